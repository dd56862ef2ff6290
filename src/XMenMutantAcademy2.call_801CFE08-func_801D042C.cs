/*
 * Slot values live in a word array at 0x800B0000-21948, one word per index. Each slot value picks
 * a word from the table at 0x801E0000-6988. Index A0 also picks a 20-byte record at
 * 0x801E0000-6840, whose words at offsets 32, 36 and 44 hold flag masks. func_801CFED0 walks a
 * slot through a step table, func_801D0074 switches a slot between 9/16 and 0/17 by a mask bit,
 * and func_801D01D4 picks a mode, checks it, then calls func_801D0368 and func_801D1468 and
 * records it. Arguments arrive in A0/A1 and results leave in V0; methods that call others save RA
 * and their S registers in a frame below SP and restore them before returning. The short readers
 * at the top return single bits of a byte array at 0x801F0000+30176 indexed by A0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Returns in V0 bit 2 (value 4) of the byte at 0x801F0000+30176+A0, leaving A0 unchanged.
    /// Example: byte 0x0C gives 0x0C&gt;&gt;2 = 3, and 3&amp;1 = 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CFE08(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFE08u);
        c.V0 = 0x801F0000u;
        // 0x801F0000+30176 is the base of the byte array shared by the next five readers; A0 is a
        // byte offset into it.
        c.V0 = (uint)((int)c.V0 + 30176);
        c.V0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.V0);
        c.V0 = (uint)((int)c.V0 >> 2);
        c.V0 = (uint)((int)c.V0 & 1);
    }

    /// <summary>
    /// Same byte as call_801CFE08, bit 3 (value 8): byte 0x0C gives 0x0C&gt;&gt;3 = 1, so 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CFE28(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFE28u);
        c.V0 = 0x801F0000u;
        c.V0 = (uint)((int)c.V0 + 30176);
        c.V0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.V0);
        c.V0 = (uint)((int)c.V0 >> 3);
        c.V0 = (uint)((int)c.V0 & 1);
    }

    /// <summary>
    /// Bit 4 (value 16) of the same byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CFE48(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFE48u);
        c.V0 = 0x801F0000u;
        c.V0 = (uint)((int)c.V0 + 30176);
        c.V0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.V0);
        c.V0 = (uint)((int)c.V0 >> 4);
        c.V0 = (uint)((int)c.V0 & 1);
    }

    /// <summary>
    /// Bit 5 (value 32) of the same byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CFE68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFE68u);
        c.V0 = 0x801F0000u;
        c.V0 = (uint)((int)c.V0 + 30176);
        c.V0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.V0);
        c.V0 = (uint)((int)c.V0 >> 5);
        c.V0 = (uint)((int)c.V0 & 1);
    }

    /// <summary>
    /// Bit 7 of the same byte; the byte is read unsigned, so a shift by 7 already leaves only 0 or
    /// 1 and no mask is applied. Unlike the readers above, A0 ends up holding the byte's address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CFE90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFE90u);
        c.V0 = 0x801F0000u;
        c.V0 = (uint)((int)c.V0 + 30176);
        c.A0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.A0);
        c.V0 = (uint)((int)c.V0 >> 7);
    }

    /// <summary>
    /// Bit 6 of the same byte, with A0 also left holding the byte's address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CFEA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFEA8u);
        c.V0 = 0x801F0000u;
        c.V0 = (uint)((int)c.V0 + 30176);
        c.A0 = (uint)((int)c.A0 + (int)c.V0);
        c.V0 = m.ReadU8(c.A0);
        c.V0 = (uint)((int)c.V0 >> 6);
        c.V0 = (uint)((int)c.V0 & 1);
    }

    /// <summary>
    /// Only records its entry; registers and memory are untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CFEC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFEC8u);
    }

    /// <summary>
    /// Moves slot A0 (slot 0 when A0 is -1) through a step table in the directions set by mask bits
    /// 0x1000–0x8000, skipping entries that func_801CFD84 rejects with a nonzero result. It stores
    /// the new value and calls func_801D4480(6) only if the slot changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CFED0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CFED0u);
        c.V0 = 0x801F0000u;
        // Byte 47 of the structure whose pointer is stored at 0x801F0000+30172 selects the step
        // table: 0x801E0000-6716 when it equals 5, otherwise 0x801E0000-6644. Each table entry is
        // 4 bytes.
        c.V0 = m.ReadU32(c.V0 + 30172);
        c.SP = (uint)((int)c.SP - 48);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.V1 = m.ReadU8(c.V0 + 47);
        c.V0 = 5;
        if (c.V1 != c.V0)
        {
            c.S3 = c.A0;
        }
        else
        {
            c.S3 = c.A0;
            c.V0 = 0x801E0000u;
            c.S2 = c.V0 - 6716;
            goto L0;
        }
        c.V0 = 0x801E0000u;
        c.S2 = c.V0 - 6644;
    L0:
        c.V0 = 4294967295u;
        // A0 == -1 takes the mask from the fixed word at 0x801E0000-6764 instead of a record and
        // sets S3 to 0, so the final write goes to slot 0.
        if (c.S3 != c.V0)
        {
            c.V1 = 0x801E0000u;
        }
        else
        {
            c.V1 = 0x801E0000u;
            c.V0 = 0x801E0000u;
            c.S1 = m.ReadU32(c.V0 - 6764);
            c.V0 = 0x800B0000u;
            c.S0 = m.ReadU32(c.V0 - 21948);
            c.S3 = 0;
            goto L1;
        }
        c.V1 = c.V1 - 6840;
        // Record offset is A0*20, built as ((A0<<2)+A0)<<2; A0 = 3 gives 60, and the mask is that
        // record's word at offset 44. A0<<2 is reused below as the slot offset.
        c.A0 = (uint)((int)c.S3 << 2);
        c.V0 = (uint)((int)c.A0 + (int)c.S3);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.S1 = m.ReadU32(c.V0 + 44);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 21948;
        c.A0 = (uint)((int)c.A0 + (int)c.V0);
        c.S0 = m.ReadU32(c.A0);
    L1:
        c.V0 = c.S1 & 61440;
        if (c.V0 == 0)
        {
            c.V0 = 16;
        }
        else
        {
            c.V0 = 16;
            // S4 keeps the starting slot value, which ends the walk if the walk comes back to it.
            // A start of 16 is walked as 9, a start of 17 as 0, and any other value as itself.
            if (c.S0 != c.V0)
            {
                c.S4 = c.S0;
            }
            else
            {
                c.S4 = c.S0;
                c.S0 = 9; goto L2;
            }
            c.V0 = 17;
            if (c.S0 != c.V0)
            {
                c.V0 = 0x801E0000u; goto L3;
            }
            c.V0 = 0x801E0000u;
            c.S0 = 0;
        L2:
            c.V0 = 0x801E0000u;
        L3:
            c.S5 = c.V0 - 6988;
            c.V0 = c.S1 & 4096;
            // A pass takes up to two steps through signed entry bytes. First step: byte 2 if bit
            // 0x1000 is set, else byte 3 if 0x4000 is set. Second step: byte 0 if 0x8000 is set,
            // else byte 1 if 0x2000 is set. Example: mask 0x9000 at entry 5 moves to byte 2 of
            // entry 5, say 7, then to byte 0 of entry 7.
            while (true)
            {
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                    c.V0 = (uint)((int)c.V0 + (int)c.S2);
                    c.S0 = (uint)(sbyte)m.ReadU8(c.V0 + 2);
                    c.V0 = c.S1 & 32768;
                    goto L4;
                }
                c.V0 = c.S1 & 16384;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                    c.V0 = (uint)((int)c.V0 + (int)c.S2);
                    c.S0 = (uint)(sbyte)m.ReadU8(c.V0 + 3);
                }
                c.V0 = c.S1 & 32768;
            L4:
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                    c.V0 = (uint)((int)c.V0 + (int)c.S2);
                    c.S0 = (uint)(sbyte)m.ReadU8(c.V0);
                    c.V0 = (uint)((int)c.S0 << 2); goto L5;
                }
                c.V0 = c.S1 & 8192;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 << 2);
                    c.V0 = (uint)((int)c.V0 + (int)c.S2);
                    c.S0 = (uint)(sbyte)m.ReadU8(c.V0 + 1);
                }
                c.V0 = (uint)((int)c.S0 << 2);
            L5:
                c.V0 = (uint)((int)c.V0 + (int)c.S5);
                // A0 is the new entry's table word. Reaching the starting value ends the walk with
                // no func_801CFD84 test.
                c.A0 = m.ReadU32(c.V0);
                if (c.S0 == c.S4)
                {
                    c.V0 = 0x800B0000u; goto L6;
                }
                c.V0 = 0x800B0000u;
                c.RA = 0x801D001C;
                // A zero result accepts the entry; a nonzero one repeats the same step pattern
                // from this entry.
                func_801CFD84(c, m);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V0 = c.S1 & 4096;
            }
            c.V0 = c.S1 & 4096;
            c.V0 = 0x800B0000u;
        L6:
            c.V0 = c.V0 - 21948;
            // The stored slot word is compared with the walk's result, so an unchanged slot causes
            // no write and no func_801D4480 call.
            c.V1 = (uint)((int)c.S3 << 2);
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.V0 = m.ReadU32(c.V1);
            if (c.V0 != c.S0)
            {
                m.WriteU32(c.V1, c.S0);
                c.A0 = 6;
                c.RA = 0x801D0050;
                func_801D4480(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 48);
    }

    /// <summary>
    /// Reconciles slot A0 with bit 2 of its mask; when A0 is -1 it uses slot 0 and the word at
    /// 0x801E0000-6768, otherwise record offset 32. With the bit set, table word 9 becomes slot 16
    /// and 0 becomes 17, each only if func_801CFD84 returns 0. With the bit clear, 16 becomes 9 and
    /// 17 becomes 0. At most one write happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D0074(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D0074u);
        c.SP = (uint)((int)c.SP - 32);
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        c.V0 = 4294967295u;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        if (c.S1 != c.V0)
        {
            m.WriteU32(c.SP + 16, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.S0);
            c.S1 = 0;
            c.V0 = 0x801E0000u;
            c.S2 = m.ReadU32(c.V0 - 6768);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 21948);
            c.V1 = 0x801E0000u;
            goto L0;
        }
        c.V1 = 0x801E0000u;
        c.V1 = c.V1 - 6840;
        c.A0 = (uint)((int)c.S1 << 2);
        c.V0 = (uint)((int)c.A0 + (int)c.S1);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.S2 = m.ReadU32(c.V0 + 32);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 21948;
        c.A0 = (uint)((int)c.A0 + (int)c.V0);
        c.V1 = 0x801E0000u;
        c.V0 = m.ReadU32(c.A0);
    L0:
        c.V1 = c.V1 - 6988;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        // The cases compare this mapped table word but write raw slot values.
        c.S0 = m.ReadU32(c.V0);
        c.V0 = 9;
        if (c.S0 != c.V0)
        {
            c.V0 = 16;
        }
        else
        {
            c.V0 = 16;
            c.V0 = c.S2 & 4;
            if (c.V0 == 0)
            {
                c.V0 = 16;
            }
            else
            {
                c.V0 = 16;
                c.A0 = 16;
                c.RA = 0x801D0110;
                // Tested with the constant 16, not the table word. On a nonzero result nothing is
                // written, and the later cases cannot match because S0 is 9.
                func_801CFD84(c, m);
                if (c.V0 != 0)
                {
                    c.V0 = 16;
                }
                else
                {
                    c.V0 = 16;
                    c.V0 = 0x800B0000u;
                    c.V0 = c.V0 - 21948;
                    c.V1 = (uint)((int)c.S1 << 2);
                    c.V1 = (uint)((int)c.V1 + (int)c.V0);
                    c.V0 = 16;
                    m.WriteU32(c.V1, c.V0); goto L1;
                }
            }
        }
        if (c.S0 != c.V0)
        {
            c.V0 = c.S2 & 4;
        }
        else
        {
            c.V0 = c.S2 & 4;
            // Bit 2 clear with mapped word 16 writes 9, with no func_801CFD84 test.
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 21948;
                c.V1 = (uint)((int)c.S1 << 2);
                c.V1 = (uint)((int)c.V1 + (int)c.V0);
                c.V0 = 9;
                m.WriteU32(c.V1, c.V0); goto L1;
            }
        }
        if (c.S0 != 0)
        {
            c.V0 = 17;
        }
        else
        {
            c.V0 = 17;
            c.V0 = c.S2 & 4;
            if (c.V0 == 0)
            {
                c.V0 = 17;
            }
            else
            {
                c.V0 = 17;
                c.A0 = 17;
                c.RA = 0x801D0178;
                // Same test with 17; a zero result writes 17 into the slot.
                func_801CFD84(c, m);
                if (c.V0 != 0)
                {
                    c.V0 = 17;
                }
                else
                {
                    c.V0 = 17;
                    c.V0 = 0x800B0000u;
                    c.V0 = c.V0 - 21948;
                    c.V1 = (uint)((int)c.S1 << 2);
                    c.V1 = (uint)((int)c.V1 + (int)c.V0);
                    c.V0 = 17;
                    m.WriteU32(c.V1, c.V0); goto L1;
                }
            }
        }
        if (c.S0 != c.V0)
        {
            c.V0 = c.S2 & 4;
        }
        else
        {
            c.V0 = c.S2 & 4;
            // Bit 2 clear with mapped word 17 zeroes the slot.
            if (c.V0 != 0)
            {
                c.V1 = 0x800B0000u;
            }
            else
            {
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 - 21948;
                c.V0 = (uint)((int)c.S1 << 2);
                c.V0 = (uint)((int)c.V0 + (int)c.V1);
                m.WriteU32(c.V0, 0);
            }
        }
    L1:
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 32);
    }

    /// <summary>
    /// Tries to apply a mode to index A0 and returns 1 in V0 on success, 0 otherwise. A nonzero
    /// func_801CFD84 for the slot's table word fails at once with func_801D4480(3). Any later
    /// failure calls func_801D4480(4).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D01D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D01D4u);
        c.SP = (uint)((int)c.SP - 48);
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A0;
        c.A1 = (uint)((int)c.S4 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 21948;
        c.V0 = (uint)((int)c.A1 + (int)c.V0);
        c.V1 = 0x801E0000u;
        c.V1 = c.V1 - 6988;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = 0;
        c.A1 = (uint)((int)c.A1 + (int)c.S4);
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = m.ReadU32(c.V0);
        c.A1 = (uint)((int)c.A1 << 2);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        // S3 is the slot's table word, looked up the same way as in func_801D0074; it is the first
        // argument of every check below.
        c.S3 = m.ReadU32(c.V0);
        c.V0 = 0x801E0000u;
        c.V0 = c.V0 - 6840;
        c.A1 = (uint)((int)c.A1 + (int)c.V0);
        // Words at offsets 32 and 36 of the record. Bit 3 (value 8) of the first chooses between
        // the two mode rules below.
        c.S2 = m.ReadU32(c.A1 + 32);
        c.S0 = m.ReadU32(c.A1 + 36);
        c.A0 = c.S3;
        c.RA = 0x801D0248;
        func_801CFD84(c, m);
        if (c.V0 == 0)
        {
            c.V0 = c.S2 & 8;
        }
        else
        {
            c.V0 = c.S2 & 8;
            c.A0 = 3;
            c.RA = 0x801D0258;
            func_801D4480(c, m);
            c.V0 = c.S5; goto L5;
        }
        if (c.V0 == 0)
        {
            c.S1 = 4294967295u;
        }
        else
        {
            // With bit 3 set, the first matching bit of the offset-36 word picks the mode: 64
            // gives 2, 128 gives 3, 32 gives 4, and none leaves -1. Example: word 0xA0 lacks 64
            // but has 128, so mode 3.
            c.S1 = 4294967295u;
            c.V0 = c.S0 & 64;
            if (c.V0 == 0)
            {
                c.V0 = c.S0 & 128;
            }
            else
            {
                c.V0 = c.S0 & 128;
                c.S1 = 2; goto L2;
            }
            if (c.V0 == 0)
            {
                c.V0 = c.S0 & 32;
            }
            else
            {
                c.V0 = c.S0 & 32;
                c.S1 = 3; goto L2;
            }
            if (c.V0 == 0)
            {
                c.V0 = 4294967295u; goto L3;
            }
            c.V0 = 4294967295u;
            c.S1 = 4; goto L3;
        }
        // With bit 3 clear and 64 set, mode S4 (the index itself) is kept if func_800511F8(word,
        // S4) returns nonzero, otherwise mode 0. Without 64, 128 gives mode 0, then 32 gives 1,
        // else -1.
        c.V0 = c.S0 & 64;
        if (c.V0 == 0)
        {
            c.A0 = c.S3; goto L1;
        }
        c.A0 = c.S3;
        c.S1 = c.S4;
        c.A1 = c.S1;
        c.RA = 0x801D02B4;
        func_800511F8(c, m);
        if (c.V0 != 0)
        {
            c.V0 = 4294967295u; goto L3;
        }
        c.V0 = 4294967295u;
    L0:
        c.S1 = 0; goto L2;
    L1:
        c.V0 = c.S0 & 128;
        if (c.V0 != 0)
        {
            c.V0 = c.S0 & 32; goto L0;
        }
        c.V0 = c.S0 & 32;
        if (c.V0 == 0)
        {
            c.V0 = 4294967295u; goto L3;
        }
        c.V0 = 4294967295u;
        c.S1 = 1;
    L2:
        c.V0 = 4294967295u;
    // Mode -1 means none was found. It takes the same func_801D4480(4) path as a failed check.
    L3:
        if (c.S1 == c.V0)
        {
            c.A0 = c.S3;
        }
        else
        {
            c.A0 = c.S3;
            c.A1 = c.S1;
            c.RA = 0x801D02F0;
            func_801CFDC0(c, m);
            if (c.V0 != 0)
            {
                c.A0 = c.S3;
            }
            else
            {
                c.A0 = c.S3;
                c.A1 = c.S1;
                c.RA = 0x801D0300;
                func_800511F8(c, m);
                // Success needs func_801CFDC0(word, mode) to return 0 and then func_800511F8(word,
                // mode) to return nonzero, tested in that order.
                if (c.V0 != 0) goto L4;
            }
        }
        c.A0 = 4;
        c.RA = 0x801D0310;
        func_801D4480(c, m);
        c.V0 = c.S5; goto L5;
    // On success the table word goes to func_801D0368 and the index to func_801D1468. The mode is
    // stored in the word at 0x800A0000+8220+76+A0*4.
    L4:
        c.S5 = 1;
        c.A0 = c.S3;
        c.RA = 0x801D0324;
        func_801D0368(c, m);
        c.A0 = c.S4;
        c.RA = 0x801D032C;
        func_801D1468(c, m);
        c.V1 = 0x800A0000u;
        c.V1 = (uint)((int)c.V1 + 8220);
        c.V0 = (uint)((int)c.S4 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        m.WriteU32(c.V0 + 76, c.S1);
        c.V0 = c.S5;
    L5:
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 48);
    }

    /// <summary>
    /// Calls func_801D4450 with 9 and this method's A0 as its second argument. Then, unless byte 47
    /// of the structure pointed to from 0x801F0000+30172 is 2, 4 or 5, it waits through VSync(0)
    /// calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D0368(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D0368u);
        c.SP = (uint)((int)c.SP - 24);
        c.A1 = c.A0;
        c.A0 = 9;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x801D0380;
        func_801D4450(c, m);
        c.V0 = 0x801F0000u;
        c.V0 = m.ReadU32(c.V0 + 30172);
        c.V1 = m.ReadU8(c.V0 + 47);
        c.V0 = 2;
        if (c.V1 == c.V0)
        {
            c.V0 = 4;
        }
        else
        {
            c.V0 = 4;
            if (c.V1 == c.V0)
            {
                c.V0 = 5;
            }
            else
            {
                c.V0 = 5;
                if (c.V1 == c.V0)
                {
                    c.S0 = 60;
                }
                else
                {
                    // S0 runs from 59 down to 0 with one VSync(0) per value, giving 60 calls. The
                    // decrement after the loop has no effect because S0 is restored.
                    c.S0 = 60;
                    c.S0 = c.S0 - 1;
                    while (true)
                    {
                        c.A0 = 0;
                        c.RA = 0x801D03B8;
                        VSync(c, m);
                        if ((int)c.S0 <= 0)
                        {
                            break;
                        }
                        else
                        {
                            c.S0 = c.S0 - 1; continue;
                        }
                    }
                    c.S0 = c.S0 - 1;
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 24);
    }

    /// <summary>
    /// Accepts A0 in -23..23 and A1 in 0..23. When both hold, it stores them as 16-bit values at
    /// 0x800B0000-21812 and +2, calls func_800705A0(512, 240) and returns 1; otherwise it returns 0
    /// with nothing written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D03D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D03D0u);
        c.SP = (uint)((int)c.SP - 24);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 0;
        c.V0 = (uint)((int)c.A0 + 23);
        // The unsigned compare covers both bounds at once. A0 = -23 gives 0 < 47 and passes, 24
        // gives 47 and fails, and -24 wraps to 0xFFFFFFFF and fails.
        c.V0 = c.V0 < 47 ? 1u : 0u;
        if (c.V0 == 0)
        {
            m.WriteU32(c.SP + 20, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 20, c.RA);
            // A negative A1 skips the store; the compare here only sets V0, and the result is
            // still S0 = 0.
            if ((int)c.A1 < 0)
            {
                c.V0 = (int)c.A1 < 24 ? 1u : 0u;
            }
            else
            {
                c.V0 = (int)c.A1 < 24 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = 0x800B0000u; goto L0;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.S0 = 1;
                    m.WriteU16(c.V0 - 21812, (ushort)c.A0);
                    c.V0 = c.V0 - 21812;
                    c.A0 = 512;
                    m.WriteU16(c.V0 + 2, (ushort)c.A1);
                    c.A1 = 240;
                    c.RA = 0x801D0418;
                    func_800705A0(c, m);
                }
            }
        }
    L0:
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 24);
    }

    /// <summary>
    /// Stores 1 in the word at 0x800B0000-21804, calls func_801D13AC, fills 90 records of 64 bytes
    /// starting at 0x801F0000+30224, then calls func_801D04A8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D042C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D042Cu);
        c.SP = (uint)((int)c.SP - 24);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 0x800B0000u;
        c.V0 = 1;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.S0 - 21804, c.V0);
        c.RA = 0x801D0448;
        func_801D13AC(c, m);
        c.V0 = 0x801F0000u;
        c.A1 = (uint)((int)c.V0 + 30224);
        c.A0 = 0;
        c.A3 = 4294967295u;
        c.A2 = 1;
        // V1 runs 48 bytes ahead of A1, so V1-46 and V1-44 address record offsets 2 and 4, and V1
        // itself addresses offset 48.
        c.V1 = (uint)((int)c.A1 + 48);
    L1:
        c.V0 = m.ReadU16(c.S0 - 21804);
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.A0 = (uint)((int)c.A0 + 1);
        m.WriteU16(c.A1, (ushort)c.V0);
        m.WriteU16(c.V1 - 46, (ushort)c.A3);
        m.WriteU8(c.V1 - 44, (byte)c.A2);
        m.WriteU32(c.V1, 0);
        c.V1 = (uint)((int)c.V1 + 64);
        // Indices 0 to 89 are filled, 90 records covering 5760 bytes.
        c.V0 = c.A0 < 90 ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.A1 = (uint)((int)c.A1 + 64); goto L1;
        }
        else
        {
            c.A1 = (uint)((int)c.A1 + 64);
        }
        c.RA = 0x801D0498;
        func_801D04A8(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)((int)c.SP + 24);
    }
}
