/*
 * Loads numbered host files in 2048-byte chunks and derives per-record values for two fixed
 * records. func_80010830 builds a path from a base string and a name table, opens it with PCopen,
 * works out a size, reads the first chunk into the caller's buffer and sets the counters at
 * GP+2168 (chunks in total) and GP+2172 (chunks read). After that, func_80010A30 reads one more
 * chunk per call, func_800109F4 reports progress and func_800109CC closes the handle kept at
 * GP+40. The wrappers func_80010B34 to func_80010BDC use these host-file routines only while the
 * word at GP+2040 is zero and call other routines otherwise. The later methods index 1620-byte
 * records through a halfword at offset 1030 and turn it into stored words or indirect calls via
 * tables held in memory.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using IMemory = RecompOne.Runtime.Memory.IMemory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Opens file number A0 and reads its first 2048 bytes into the buffer at A1, returning 2048 in
    /// V0. It must run before func_80010A30, func_800109F4 or func_800109CC, because it fills GP+40
    /// and both chunk counters that they read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010830(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010830);
        // 80010830
        c.SP = c.SP - 416u;
        m.WriteU32(c.SP + 404u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 408u, c.S2);
        c.S2 = c.A1;
        c.V1 = m.ReadU32(c.GP + 40u);
        c.V0 = /*(0x800B0000)*/2148204544u;
        m.WriteU32(c.SP + 400u, c.S0);
        c.S0 = c.V0 - /*0x5C20*/ 23584u;
        // A nonzero handle at GP+40 means a file is still open. In that case func_800324B8 is
        // called with two addresses and 715, and the open below still goes ahead and overwrites
        // the handle.
        if (c.V1 == /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 412u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 412u, c.RA);
            c.A0 = /*(0x80090000)*/2148073472u;
            c.A0 = c.A0 + /*0x4FA8*/ 20392u;
            c.A1 = /*(0x800B0000)*/2148204544u;
            c.A1 = c.A1 - /*0x5C28*/ 23592u;
            c.A2 = /*(0x80090000)*/2148073472u;
            c.A2 = c.A2 + /*0x4FBC*/ 20412u;
            c.A3 = 715u;
            c.RA = 2147551356u /*0x8001087C*/;
            func_800324B8(c, m);
        }
        // The path starts as a copy of the string at S0, and a file name is appended below.
        c.A0 = c.SP + 16u;
        c.A1 = c.S0;
        c.RA = 2147551368u /*0x80010888*/;
        strcpy(c, m);
        c.V0 = m.ReadU32(c.GP + 2196u);
        // When GP+2196 is zero, or the index is below 62, the name comes from the word table at
        // 0x800A1870. Only when GP+2196 is set and the index is 62 or more is the single word at
        // 0x800A1964 used instead.
        if (c.V0 == /*0x0*/ 0)
        {
            c.V0 = (uint) ((int)c.S1 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint) ((int)c.S1 < 62 ? 1 : 0);
            if (c.V0 != /*0x0*/ 0)
            {
                c.V1 = /*(0x800A0000)*/2148139008u;
                goto L0;
            }
            c.V1 = /*(0x800A0000)*/2148139008u;
            c.V0 = /*(0x800A0000)*/2148139008u;
            c.A1 = m.ReadU32(c.V0 + /*0x1964*/ 6500u);
            goto L1;
        }
        c.V1 = /*(0x800A0000)*/2148139008u;
        L0:
        c.V1 = c.V1 + /*0x1870*/ 6256u;
        // The index times 4 selects the table word, so index 3 reads the word at 0x800A187C.
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.V1;
        c.A1 = m.ReadU32(c.V0);
        L1:
        c.A0 = c.SP + 16u;
        c.RA = 2147551436u /*0x800108CC*/;
        strcat(c, m);
        // A second string is formatted into SP+144 from the format at 0x80094FD8 and the index,
        // then handed to func_8001F130. The open below does not use it.
        c.S0 = c.SP + 144u;
        c.A0 = c.S0;
        c.A1 = /*(0x80090000)*/2148073472u;
        c.A1 = c.A1 + /*0x4FD8*/ 20440u;
        c.A2 = c.S1;
        c.RA = 2147551460u /*0x800108E4*/;
        sprintf(c, m);
        c.A0 = c.S0;
        c.RA = 2147551468u /*0x800108EC*/;
        func_8001F130(c, m);
        c.A0 = c.SP + 16u;
        c.A1 = /*0x0*/ 0;
        c.A2 = c.A1;
        c.RA = 2147551484u /*0x800108FC*/;
        // PCopen receives the built path with both extra arguments 0. Its result becomes the
        // handle at GP+40 and stays in A0 for the seeks.
        PCopen(c, m);
        c.V1 = m.ReadU32(c.GP + 2196u);
        c.A0 = c.V0;
        m.WriteU32(c.GP + 40u, c.A0);
        // The size choice mirrors the name choice: archive-table entries are used only when
        // GP+2196 is set and the index is 62 or more.
        if (c.V1 == /*0x0*/ 0)
        {
            c.V0 = (uint) ((int)c.S1 < 62 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint) ((int)c.S1 < 62 ? 1 : 0);
            if (c.V0 != /*0x0*/ 0)
            {
                c.V0 = /*0x3D*/ 61;
                goto L2;
            }
            c.V0 = /*0x3D*/ 61;
            // Each entry at the pointer in GP+2056 is 8 bytes: a start offset passed to the seek,
            // then a byte size stored at GP+2176. For example, index 64 uses entry 2, which is
            // bytes 16–23.
            c.S1 = c.S1 - /*0x3E*/ 62;
            c.V0 = m.ReadU32(c.GP + 2056u);
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 + c.V0;
            c.A1 = m.ReadU32(c.V1);
            c.V0 = m.ReadU32(c.V1 + 4);
            m.WriteU32(c.GP + 2176u, c.V0);
            c.A2 = /*0x0*/ 0;
            goto L4;
        }
        c.V0 = /*0x3D*/ 61;
        L2:
        if (c.S1 != c.V0)
        {
            c.A1 = /*0x0*/ 0;
        }
        else
        {
            c.A1 = /*0x0*/ 0;
            c.V0 = /*0x2000*/ 8192u;
            goto L3;
        }
        c.A0 = m.ReadU32(c.GP + 40u);
        c.A2 = /*0x2*/ 2;
        c.RA = 2147551584u /*0x80010960*/;
        PClseek(c, m);
        L3:
        m.WriteU32(c.GP + 2176u, c.V0);
        c.A0 = m.ReadU32(c.GP + 40u);
        c.A1 = /*0x0*/ 0;
        c.A2 = c.A1;
        L4:
        c.RA = 2147551608u /*0x80010978*/;
        PClseek(c, m);
        c.V1 = m.ReadU32(c.GP + 2176u);
        c.V0 = /*0x1*/ 1;
        // The read counter starts at 1 because the first chunk is read at the end of this method.
        m.WriteU32(c.GP + 2172u, c.V0);
        // The size is rounded up to whole 2048-byte chunks: 5000 gives 7047 >> 11 = 3 chunks and a
        // stored size of 6144. If the sum is negative, 4094 is added instead, so the arithmetic
        // shift matches signed division.
        c.V0 = c.V1 + /*0x7FF*/ 2047u;
        if ((int)c.V0 >= /*0x0*/ 0)
        {
            c.A1 = c.S2;
        }
        else
        {
            c.A1 = c.S2;
            c.V0 = c.V1 + /*0xFFE*/ 4094u;
        }
        c.A0 = m.ReadU32(c.GP + 40u);
        c.V0 = (uint)((int)c.V0 >> 11);
        m.WriteU32(c.GP + 2168u, c.V0);
        c.V0 = c.V0 << 11;
        m.WriteU32(c.GP + 2176u, c.V0);
        c.A2 = /*0x800*/ 2048u;
        c.RA = 2147551664u /*0x800109B0*/;
        // func_8008CCEC gets the handle, the caller's buffer and a length of 2048; func_80010A30
        // makes the same call for every later chunk.
        func_8008CCEC(c, m);
        c.RA = m.ReadU32(c.SP + 412u);
        c.S2 = m.ReadU32(c.SP + 408u);
        c.S1 = m.ReadU32(c.SP + 404u);
        c.S0 = m.ReadU32(c.SP + 400u);
        c.V0 = /*0x800*/ 2048u;
        c.SP = c.SP + 416u;
        return;
    }


    /// <summary>
    /// Closes the handle at GP+40 with PCclose and zeroes it, so func_800109F4 afterwards returns
    /// -1. It returns 0 and leaves both chunk counters unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800109CC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800109CC);
        // 800109CC
        c.A0 = m.ReadU32(c.GP + 40u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2147551712u /*0x800109E0*/;
        PCclose(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.V0 = /*0x0*/ 0;
        m.WriteU32(c.GP + 40u, 0);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Reports load progress. It returns -1 when no handle is open, and the chunks-read count while
    /// that differs from the total. It returns 0 once the two match, and then resets both counters
    /// to 0, so later calls with the handle still open also return 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800109F4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800109F4);
        // 800109F4
        c.V0 = m.ReadU32(c.GP + 40u);
        if (c.V0 == /*0x0*/ 0)
        {
            c.V0 = /*-0x1*/ 0xFFFFFFFF;
            return;
        }
        c.V0 = /*-0x1*/ 0xFFFFFFFF;
        c.V1 = m.ReadU32(c.GP + 2172u);
        c.V0 = m.ReadU32(c.GP + 2168u);
        if (c.V1 != c.V0)
        {
            c.V0 = c.V1;
            return;
        }
        c.V0 = c.V1;
        m.WriteU32(c.GP + 2172u, 0);
        m.WriteU32(c.GP + 2168u, 0);
        c.V0 = /*0x0*/ 0;
        return;
    }


    /// <summary>
    /// Reads the next 2048-byte chunk into the buffer at A0, counts it and returns 2048. Once
    /// GP+2172 is no longer below GP+2168 (signed compare), it reads nothing and returns 0. After
    /// an open that found 3 chunks, the next two calls read chunks 2 and 3, and the third returns
    /// 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010A30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010A30);
        // 80010A30
        c.V0 = m.ReadU32(c.GP + 2172u);
        c.V1 = m.ReadU32(c.GP + 2168u);
        c.SP = c.SP - 24u;
        c.V0 = (uint) ((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = /*0x0*/ 0;
            goto L0;
        }
        c.A1 = c.A0;
        c.A0 = m.ReadU32(c.GP + 40u);
        c.A2 = /*0x800*/ 2048u;
        c.RA = 2147551840u /*0x80010A60*/;
        func_8008CCEC(c, m);
        c.V1 = m.ReadU32(c.GP + 2172u);
        c.V0 = /*0x800*/ 2048u;
        c.V1 = c.V1 + /*0x1*/ 1;
        m.WriteU32(c.GP + 2172u, c.V1);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Forwards A0 and A1 unchanged to func_80010140 when GP+2040 is nonzero, and to func_800106D4
    /// otherwise. V0 is whatever that call leaves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010A80(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010A80);
        // 80010A80
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147551896u /*0x80010A98*/;
            func_800106D4(c, m);
            goto L0;
        }
        c.RA = 2147551912u /*0x80010AA8*/;
        func_80010140(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Calls func_80010A80 with the original A0 and A1, then keeps calling func_8001010C until it
    /// returns zero or less, calling func_8004FDC8 after each positive result. A result of exactly
    /// -1 (held in S3) restarts the whole sequence with the same arguments. Any other result ends
    /// it and returns the V0 from the last func_80010A80 call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010AB8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010AB8);
        // 80010AB8
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = /*-0x1*/ 0xFFFFFFFF;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.A0 = c.S1;
        L0:
        c.A1 = c.S2;
        c.RA = 2147551976u /*0x80010AE8*/;
        func_80010A80(c, m);
        c.S0 = c.V0;
        L1:
        c.RA = 2147551988u /*0x80010AF4*/;
        func_8001010C(c, m);
        if ((int)c.V0 <= /*0x0*/ 0)
        {
            goto L2;
        }
        c.RA = 2147552004u /*0x80010B04*/;
        func_8004FDC8(c, m);
        goto L1;
        L2:
        if (c.V0 == c.S3)
        {
            c.A0 = c.S1;
            goto L0;
        }
        c.A0 = c.S1;
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
        return;
    }


    /// <summary>
    /// Open wrapper: calls func_80010830 with the caller's A0 and A1 when GP+2040 is zero, and
    /// func_800103CC otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010B34(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010B34);
        // 80010B34
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147552076u /*0x80010B4C*/;
            func_80010830(c, m);
            goto L0;
        }
        c.RA = 2147552092u /*0x80010B5C*/;
        func_800103CC(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Close wrapper on the same GP+2040 switch: calls func_800109CC when it is zero, and
    /// func_8001061C otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010B6C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010B6C);
        // 80010B6C
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147552132u /*0x80010B84*/;
            func_800109CC(c, m);
            goto L0;
        }
        c.RA = 2147552148u /*0x80010B94*/;
        func_8001061C(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Progress wrapper: calls func_800109F4 when GP+2040 is zero, and func_80010624 otherwise. V0
    /// is passed back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010BA4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010BA4);
        // 80010BA4
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147552188u /*0x80010BBC*/;
            func_800109F4(c, m);
            goto L0;
        }
        c.RA = 2147552204u /*0x80010BCC*/;
        func_80010624(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Chunk-read wrapper: calls func_80010A30 when GP+2040 is zero, and func_80010658 otherwise,
    /// with A0 forwarded as the buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010BDC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010BDC);
        // 80010BDC
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 != /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147552244u /*0x80010BF4*/;
            func_80010A30(c, m);
            goto L0;
        }
        c.RA = 2147552260u /*0x80010C04*/;
        func_80010658(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Writes one word for each of two 1620-byte records starting 1620 bytes past 0x800AD330. The
    /// first record's word goes to 0x800AAB7C with base GP+2020, the second's to 0x800AAB80 with
    /// base GP+1984. Each word is the base plus an offset chosen by the record's halfword at offset
    /// 1030.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010C14(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010C14);
        // 80010C14
        c.A2 = /*0x1*/ 1;
        c.T0 = c.A2;
        c.V0 = /*(0x80090000)*/2148073472u;
        c.T1 = c.V0 + /*0x526C*/ 21100u;
        c.V0 = /*(0x800B0000)*/2148204544u;
        c.V0 = c.V0 - /*0x2CD0*/ 11472u;
        c.A3 = c.V0 + /*0x654*/ 1620u;
        // A2 runs 1 then 2 while T0 stays 1, so the first pass uses GP+2020 and the second uses
        // GP+1984. A3 advances 1620 bytes per pass.
        L25:
        if (c.A2 == c.T0)
        {
            c.A0 = /*(0x800B0000)*/2148204544u;
            c.A0 = c.A0 - /*0x5484*/ 21636u;
            c.V1 = m.ReadU32(c.GP + 2020u);
        }
        else
        {
            c.A0 = /*(0x800B0000)*/2148204544u;
            c.A0 = c.A0 - /*0x5480*/ 21632u;
            c.V1 = m.ReadU32(c.GP + 1984u);
        }
        c.V0 = ((uint)m.ReadU16(c.A3 + /*0x406*/ 1030u));
        // The halfword minus 4, sign-extended, indexes the word table at 0x8009526C. The unsigned
        // compare against 31 sends values below 4 (which wrap around) and values above 34 to the
        // plain base value.
        c.V0 = c.V0 - /*0x4*/ 4;
        c.V0 = c.V0 << 16;
        c.A1 = (uint) ((int)c.V0 >> 16);
        c.V0 = (uint) (c.A1 < /*0x1F*/ 31 ? 1 : 0);
        if (c.V0 == /*0x0*/ 0)
        {
            c.V0 = c.A1 << 2;
        }
        else
        {
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.T1;
            c.V0 = m.ReadU32(c.V0);
            // The table word is matched against the label addresses below. Each label adds a fixed
            // amount (12, 9, 1, 6 and so on) to the base, while the L15 label writes the base
            // unchanged. A word matching no label goes to Dispatcher.Call and the method returns
            // at once, without handling the second record.
            switch (c.V0)
            {
                case 0x80010C8Cu:
                    goto L0;
                case 0x80010C94u:
                    goto L1;
                case 0x80010C9Cu:
                    goto L2;
                case 0x80010CA4u:
                    goto L3;
                case 0x80010CACu:
                    goto L4;
                case 0x80010CB4u:
                    goto L5;
                case 0x80010CBCu:
                    goto L6;
                case 0x80010CC4u:
                    goto L7;
                case 0x80010CCCu:
                    goto L8;
                case 0x80010CD4u:
                    goto L9;
                case 0x80010CDCu:
                    goto L10;
                case 0x80010CE4u:
                    goto L11;
                case 0x80010CECu:
                    goto L12;
                case 0x80010CF4u:
                    goto L13;
                case 0x80010CFCu:
                    goto L14;
                case 0x80010D04u:
                    goto L15;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
            L0:
            c.V0 = c.V1 + /*0xC*/ 12;
            goto L18;
            L1:
            c.V0 = c.V1 + /*0x9*/ 9;
            goto L18;
            L2:
            c.V0 = c.V1 + /*0x1*/ 1;
            goto L18;
            L3:
            c.V0 = c.V1 + /*0x6*/ 6;
            goto L18;
            L4:
            c.V0 = c.V1 + /*0xC*/ 12;
            goto L18;
            L5:
            c.V0 = c.V1 + /*0x3*/ 3;
            goto L18;
            L6:
            c.V0 = c.V1 + /*0x5*/ 5;
            goto L18;
            L7:
            c.V0 = c.V1 + /*0x2*/ 2;
            goto L18;
            L8:
            c.V0 = c.V1 + /*0x3*/ 3;
            goto L18;
            L9:
            c.V0 = c.V1 + /*0xD*/ 13;
            goto L18;
            L10:
            c.V0 = c.V1 + /*0x3*/ 3;
            goto L18;
            L11:
            c.V0 = c.V1 + /*0x6*/ 6;
            goto L18;
            L12:
            c.V0 = c.V1 + /*0x6*/ 6;
            goto L18;
            L13:
            c.V0 = c.V1 + /*0x2*/ 2;
            goto L18;
            L14:
            c.V0 = c.V1 + /*0x7*/ 7;
            goto L18;
        }
        L15:
        if (c.A2 == c.T0)
        {
            c.V0 = m.ReadU32(c.GP + 2020u);
            m.WriteU32(c.A0, c.V0);
            goto L19;
        }
        c.V0 = m.ReadU32(c.GP + 1984u);
        // Both the plain-base paths and the adjusted values end here, storing into the current
        // pass's target in A0.
        L18:
        m.WriteU32(c.A0, c.V0);
        L19:
        c.A2 = c.A2 + /*0x1*/ 1;
        c.V0 = (uint) ((int)c.A2 < /*0x3*/ 3 ? 1 : 0);
        if (c.V0 == /*0x0*/ 0)
        {
            c.A3 = c.A3 + /*0x654*/ 1620;
            return;
        }
        c.A3 = c.A3 + /*0x654*/ 1620;
        goto L25;
    }


    /// <summary>
    /// Returns the base word used by func_80010C14 plus A1: GP+2020 when A0 is 1, and GP+1984 for
    /// any other A0. With A0 = 2 and A1 = 5, it returns the word at GP+1984 plus 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010D3C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010D3C);
        // 80010D3C
        c.V0 = /*0x1*/ 1;
        if (c.A0 != c.V0)
        {
            c.V0 = m.ReadU32(c.GP + 1984u);
            c.V0 = c.V0 + c.A1;
            return;
        }
        c.V0 = m.ReadU32(c.GP + 2020u);
        c.V0 = c.V0 + c.A1;
        return;
    }


    /// <summary>
    /// When A0 is 1, reads the current CD sector into a stack buffer and, past a threshold check,
    /// records A1 and issues CD control commands. For any other A0, it only prints the string at
    /// 0x80094FE4 with FntPrint.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80010D60(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010D60);
        // 80010D60
        c.SP = c.SP - 2376u;
        m.WriteU32(c.SP + 2364u, c.S1);
        c.S1 = c.A1;
        c.V0 = /*0x1*/ 1;
        m.WriteU32(c.SP + 2368u, c.RA);
        if (c.A0 != c.V0)
        {
            m.WriteU32(c.SP + 2360u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 2360u, c.S0);
            // CdGetSector takes its size in 32-bit words. 585 words is 2340 bytes, filling SP+16
            // up to just below the saved S0 at SP+2360.
            c.A0 = c.SP + 16u;
            c.A1 = /*0x249*/ 585;
            c.RA = 2147552648u /*0x80010D88*/;
            CdGetSector(c, m);
            c.A0 = c.SP + 16u;
            c.RA = 2147552656u /*0x80010D90*/;
            func_80087ECC(c, m);
            c.S0 = c.V0;
            c.RA = 2147552664u /*0x80010D98*/;
            func_800684BC(c, m);
            c.V0 = ((uint)m.ReadU16(c.V0 + /*0x6*/ 6));
            c.V0 = c.V0 - /*0x5*/ 5;
            // If func_80087ECC's result is below the halfword at offset 6 of func_800684BC's
            // result minus 5 (signed compare), nothing else happens.
            c.S0 = (uint) ((int)c.S0 < (int)c.V0 ? 1 : 0);
            if (c.S0 != /*0x0*/ 0)
            {
                c.V0 = /*0x3*/ 3;
                goto L2;
            }
            c.V0 = /*0x3*/ 3;
            c.V1 = /*(0x800B0000)*/2148204544u;
            // The word at 0x800AB2F0 selects the argument for func_80068D90: 3 gives 4, 6 gives 7
            // and 15 gives 16. Any other value skips that call.
            c.V1 = m.ReadU32(c.V1 - /*0x4D10*/ 19728u);
            if (c.V1 != c.V0)
            {
                c.V0 = /*0x6*/ 6;
            }
            else
            {
                c.V0 = /*0x6*/ 6;
                c.A0 = /*0x4*/ 4;
                goto L0;
            }
            if (c.V1 != c.V0)
            {
                c.V0 = /*0xF*/ 15;
            }
            else
            {
                c.V0 = /*0xF*/ 15;
                c.A0 = /*0x7*/ 7;
                goto L0;
            }
            if (c.V1 != c.V0)
            {
                c.A0 = /*0x0*/ 0;
                goto L1;
            }
            c.A0 = /*0x0*/ 0;
            c.A0 = /*0x10*/ 16;
            L0:
            c.RA = 2147552752u /*0x80010DF0*/;
            func_80068D90(c, m);
            // func_8003677C always receives A0 = 0 here.
            c.A0 = /*0x0*/ 0;
            L1:
            c.V0 = /*(0x800A0000)*/2148139008u;
            c.At = /*(0x800B0000)*/2148204544u;
            // A1 is stored at 0x800AAA88, and the word at 0x800AAA84 and the halfword at
            // 0x800A0758 are cleared.
            m.WriteU32(c.At - /*0x5578*/ 21880u, c.S1);
            c.At = /*(0x800B0000)*/2148204544u;
            m.WriteU32(c.At - /*0x557C*/ 21884u, /*0x0*/ 0);
            m.WriteU16(c.V0 + /*0x758*/ 1880u, (ushort)/*0x0*/ 0);
            c.RA = 2147552784u /*0x80010E10*/;
            func_8003677C(c, m);
            c.A0 = /*0xB*/ 11;
            c.A1 = /*0x0*/ 0;
            c.RA = 2147552796u /*0x80010E1C*/;
            // Sends the libcd commands 0x0B (mute), 0x09 (pause) and 0x0C (demute) in that order,
            // each with no parameter block.
            CdControlF(c, m);
            c.A0 = /*0x9*/ 9;
            c.A1 = /*0x0*/ 0;
            c.RA = 2147552808u /*0x80010E28*/;
            CdControlF(c, m);
            c.A0 = /*0xC*/ 12;
            c.A1 = /*0x0*/ 0;
            c.RA = 2147552820u /*0x80010E34*/;
            CdControlF(c, m);
            goto L2;
        }
        c.A0 = /*(0x80090000)*/2148073472u;
        c.A0 = c.A0 + /*0x4FE4*/ 20452u;
        c.RA = 2147552840u /*0x80010E48*/;
        FntPrint(c, m);
        L2:
        c.RA = m.ReadU32(c.SP + 2368u);
        c.S1 = m.ReadU32(c.SP + 2364u);
        c.S0 = m.ReadU32(c.SP + 2360u);
        c.SP = c.SP + 2376u;
        return;
    }


    /// <summary>
    /// Calls a function pointer chosen by record A0+1 at 0x800AD330, with A0 still holding the
    /// argument. A0 = 0 gives offset 1620, the first record that func_80010C14 handles. That
    /// record's signed halfword at offset 1030 times 56 indexes 56-byte entries at 0x800D43D0, and
    /// the word at offset 20 of the entry is the call target.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010E5C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010E5C);
        // 80010E5C
        c.SP = c.SP - 24u;
        c.A2 = /*0x800D0000*/ 2148335616u;
        c.A1 = /*(0x800B0000)*/2148204544u;
        c.A1 = c.A1 - /*0x2CD0*/ 11472u;
        c.V0 = c.A0 + /*0x1*/ 1;
        // Shift-and-subtract multiply: n*8-n = 7n, then 7n*4-n = 27n, then 27n*16-27n = 405n, and
        // finally *4 = 1620n.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.V0 + /*0x406*/ 1030u);
        c.A2 = c.A2 + /*0x43D0*/ 17360u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A2;
        c.V0 = m.ReadU32(c.V0 + /*0x14*/ 20);
        c.RA = 2147552956u /*0x80010EBC*/;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }


    /// <summary>
    /// Uses record A0 at 0x800AD984, which is the same array that func_80010C14 walks at index
    /// A0+1. Its signed halfword at offset 1030, when in the range 0–34, indexes the word table at
    /// 0x800952EC. The entry matching the L0 address writes 128 to three consecutive words of a
    /// 12-byte slot. The entry matching 0x80010F48, and any negative value or value of 35 or more,
    /// leave memory unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010ECC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010ECC);
        // 80010ECC
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = /*(0x800B0000)*/2148204544u;
        c.V0 = c.V0 - /*0x267C*/ 9852u;
        c.V1 = c.V1 + c.V0;
        // A1 = A0*3*4 = 12*A0 past 0x800B7748, so A0 = 2 selects the slot at 0x800B7760.
        c.A1 = c.A0 << 1;
        c.A1 = c.A1 + c.A0;
        c.A1 = c.A1 << 2;
        c.V0 = /*(0x800B0000)*/2148204544u;
        c.V0 = c.V0 + /*0x7748*/ 30536u;
        c.V1 = (uint)(short)m.ReadU16(c.V1 + /*0x406*/ 1030u);
        c.A1 = c.A1 + c.V0;
        c.V0 = (uint) (c.V1 < /*0x23*/ 35 ? 1 : 0);
        if (c.V0 == /*0x0*/ 0)
        {
            c.V0 = /*0x80090000*/ 2148073472u;
            return;
        }
        c.V0 = /*0x80090000*/ 2148073472u;
        c.V0 = c.V0 + /*0x52EC*/ 21228u;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1);
        switch (c.V0)
        {
            case 0x80010F38u:
                goto L0;
            case 0x80010F48u:
                return;
            default:
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
        }
        L0:
        c.V0 = /*0x80*/ 128;
        m.WriteU32(c.A1, c.V0);
        m.WriteU32(c.A1 + 4, c.V0);
        m.WriteU32(c.A1 + 8, c.V0);
        return;
    }


    /// <summary>
    /// Does nothing while the word at 0x800AB350 is zero. Otherwise it passes record A1, in the
    /// same 1620-byte layout as func_80010ECC, to func_800475D4. It then calls func_8007DB00 with
    /// A1+1 and a flag that is 1 only when A0 is 32.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80010F50(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80010F50);
        // 80010F50
        c.V0 = /*(0x800B0000)*/2148204544u;
        c.V0 = m.ReadU32(c.V0 - /*0x4CB0*/ 19632u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A1;
        if (c.V0 == /*0x0*/ 0)
        {
            m.WriteU32(c.SP + 24u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.RA);
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = /*(0x800B0000)*/2148204544u;
            c.A0 = c.A0 - /*0x267C*/ 9852u;
            c.A0 = c.V1 + c.A0;
            c.RA = 2147553184u /*0x80010FA0*/;
            func_800475D4(c, m);
            c.V0 = /*0x20*/ 32;
            if (c.S1 != c.V0)
            {
                c.A0 = c.S0 + /*0x1*/ 1;
            }
            else
            {
                c.A0 = c.S0 + /*0x1*/ 1;
                c.A1 = /*0x1*/ 1;
                goto L0;
            }
            c.A1 = /*0x0*/ 0;
            L0:
            c.RA = 2147553216u /*0x80010FC0*/;
            func_8007DB00(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }
}
