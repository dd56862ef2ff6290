/*
 * Applies a caller's attribute record to a block of 16-bit registers whose base address is read
 * from the global word at 0x800B0000 - 24372, and runs a fixed chain of card setup and patch
 * routines. In SpuSetCommonAttr, the first word of the record is a mask, and each mask bit applies
 * one field. A mask of zero applies every field. In InitCARD, the card setup calls fixed-number
 * table calls and copies three adjacent source ranges to fixed or looked-up destinations, with a
 * cache flush after the copies. MemCardStart resets a state block at 0x801064B8, and MemCardExist
 * treats the first word of that block as a busy flag.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// The record at A0 holds the mask at +0x0, left/right values at +0x4/+0x6, left/right mode
    /// indices at +0x8/+0xA, four more 16-bit values at +0x10, +0x12, +0x1C and +0x1E, and four
    /// on/off words at +0x14, +0x18, +0x20 and +0x24. Each section either writes its field or falls
    /// through to the next one, so the sections run in a fixed order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuSetCommonAttr(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008E588u);
        c.A2 = 0x0u;
        // T1 keeps the mask for the whole routine.
        c.T1 = m.ReadU32(c.A0);
        // T2 is 1 only when the mask is zero, and every later section checks T2 first so that a
        // zero mask applies every field.
        c.T2 = (uint)((c.T1 < 0x1u) ? 1 : 0);
        if (c.T2 != 0u)
        {
            c.T0 = 0x0u;
        }
        else
        {
            c.T0 = 0x0u;
            // Bit 0x1 gates the left value and bit 0x4 gates the use of its mode. With 0x1 set and
            // 0x4 clear, the raw value is written with no mode bits.
            c.V0 = (uint)(c.T1 & 0x1u);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(c.T1 & 0x4u);
                goto L_Right;
            }
            c.V0 = (uint)(c.T1 & 0x4u);
            if (c.V0 == 0u) goto L_LeftDirect;
        }
        // The mode index is read as a signed halfword, so a negative index becomes a large
        // unsigned value and fails the below-8 test, falling back to the direct write just like
        // indices 8 and above.
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x8u);
        c.V0 = (uint)((c.V1 < 0x8u) ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = c.V1 << 2;
            goto L_LeftDirect;
        }
        c.V0 = c.V1 << 2;
        // The table entry for mode n is read from 0x800A0000 + 4n - 18832, so there are eight
        // entries for indices 0 to 7.
        c.At = 0x800A0000u;
        c.At = c.At + c.V0;
        c.V0 = m.ReadU32(c.At - 18832u);
        {
            // The entry read from the table is compared with fixed values. Each match selects the
            // mode bits ORed into the written halfword, from 0x8000 to 0xE000, or the direct path.
            uint target = c.V0;
            if (target <= 2148066840u) {
                if (target <= 2148066808u) {
                    if (target <= 2148066792u) {
                        if (target == 2148066784u) goto L_LeftMode8000;
                        if (target == 2148066792u) goto L_LeftMode9000;
                    } else {
                        if (target == 2148066800u) goto L_LeftModeA000;
                        if (target == 2148066808u) goto L_LeftModeB000;
                    }
                } else {
                    if (target <= 2148066824u) {
                        if (target == 2148066816u) goto L_LeftModeC000;
                        if (target == 2148066824u) goto L_LeftModeD000;
                    } else {
                        if (target == 2148066832u) goto L_LeftModeE000;
                        if (target == 2148066840u) goto L_LeftDirect;
                    }
                }
            } else {
                if (target <= 2148067000u) {
                    if (target <= 2148066984u) {
                        if (target == 2148066976u) goto L_RightMode8000;
                        if (target == 2148066984u) goto L_RightMode9000;
                    } else {
                        if (target == 2148066992u) goto L_RightModeA000;
                        if (target == 2148067000u) goto L_RightModeB000;
                    }
                } else {
                    if (target <= 2148067016u) {
                        if (target == 2148067008u) goto L_RightModeC000;
                        if (target == 2148067016u) goto L_RightModeD000;
                    } else {
                        if (target == 2148067024u) goto L_RightModeE000;
                        if (target == 2148067032u) goto L_RightDirect;
                    }
                }
            }
        }
        // An entry that matches none of the fixed values is called through the dispatcher, and the
        // routine then returns without applying any later section.
        Dispatcher.Call(c, m, c.V0);
        return;
        L_LeftMode8000:;
        c.A1 = 0x8000u;
        goto L_LeftWrite;
        L_LeftMode9000:;
        c.A1 = 0x9000u;
        goto L_LeftWrite;
        L_LeftModeA000:;
        c.A1 = 0xA000u;
        goto L_LeftWrite;
        L_LeftModeB000:;
        c.A1 = 0xB000u;
        goto L_LeftWrite;
        L_LeftModeC000:;
        c.A1 = 0xC000u;
        goto L_LeftWrite;
        L_LeftModeD000:;
        c.A1 = 0xD000u;
        goto L_LeftWrite;
        L_LeftModeE000:;
        c.A1 = 0xE000u;
        goto L_LeftWrite;
        // In direct mode the stored halfword is used as it is, and A1 = 0 adds no mode bits.
        L_LeftDirect:;
        c.A2 = (uint)m.ReadU16(c.A0 + 0x4u);
        c.A1 = 0x0u;
        L_LeftWrite:;
        // With no mode bits the value is masked to 15 bits so that it cannot set bit 15.
        if (c.A1 == 0x0u)
        {
            c.V0 = (uint)(c.A2 & 0x7FFF);
        }
        else
        {
            c.V0 = (uint)(c.A2 & 0x7FFF);
            // With a mode, the signed value is clamped to the range 0 to 0x7F. For example, 200
            // becomes 0x7F and mode 0x8000 gives 0x807F, -5 becomes 0 and gives 0x8000, and 0x50
            // is kept and gives 0x8050.
            c.A3 = (uint)(short)m.ReadU16(c.A0 + 0x4u);
            c.V1 = (uint)m.ReadU16(c.A0 + 0x4u);
            c.V0 = (uint)(((int)c.A3 < 0x80) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A2 = 0x7Fu;
            }
            else
            {
                c.A2 = 0x7Fu;
                if ((int)c.A3 < 0)
                {
                    c.A2 = 0x0u;
                }
                else
                {
                    c.A2 = 0x0u;
                    c.A2 = c.V1;
                }
            }
            c.V0 = (uint)(c.A2 & 0x7FFF);
        }
        // The register base is loaded again from the global pointer before each write, rather than
        // being held across sections.
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = c.V0 | c.A1;
        // The left result goes to base + 384, and the right result goes to base + 386.
        m.WriteU16(c.V1 + 384u, (ushort)c.V0);
        // The right section mirrors the left one, using bit 0x2 as its gate and bit 0x8 for its
        // mode.
        L_Right:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x2);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x2);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(c.T1 & 0x8);
                goto L_CdVolLeft;
            }
            c.V0 = (uint)(c.T1 & 0x8);
            if (c.V0 == 0u) goto L_RightDirect;
        }
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 0xAu);
        c.V0 = (uint)((c.V1 < 0x8u) ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = c.V1 << 2;
            goto L_RightDirect;
        }
        c.V0 = c.V1 << 2;
        c.At = 0x800A0000u;
        c.At = c.At + c.V0;
        // The right table starts at -18800, which is 32 bytes after the left table. The two tables
        // are therefore adjacent blocks of eight words each.
        c.V0 = m.ReadU32(c.At - 18800u);
        {
            uint target = c.V0;
            if (target <= 2148067000u) {
                if (target <= 2148066984u) {
                    if (target == 2148066976u) goto L_RightMode8000;
                    if (target == 2148066984u) goto L_RightMode9000;
                } else {
                    if (target == 2148066992u) goto L_RightModeA000;
                    if (target == 2148067000u) goto L_RightModeB000;
                }
            } else {
                if (target <= 2148067016u) {
                    if (target == 2148067008u) goto L_RightModeC000;
                    if (target == 2148067016u) goto L_RightModeD000;
                } else {
                    if (target == 2148067024u) goto L_RightModeE000;
                    if (target == 2148067032u) goto L_RightDirect;
                }
            }
        }
        // As on the left, an unmatched right-mode entry is called through the dispatcher and the
        // routine returns, so none of the sections below are applied.
        Dispatcher.Call(c, m, c.V0);
        return;
        L_RightMode8000:;
        c.A1 = 0x8000u;
        goto L_RightWrite;
        L_RightMode9000:;
        c.A1 = 0x9000u;
        goto L_RightWrite;
        L_RightModeA000:;
        c.A1 = 0xA000u;
        goto L_RightWrite;
        L_RightModeB000:;
        c.A1 = 0xB000u;
        goto L_RightWrite;
        L_RightModeC000:;
        c.A1 = 0xC000u;
        goto L_RightWrite;
        L_RightModeD000:;
        c.A1 = 0xD000u;
        goto L_RightWrite;
        L_RightModeE000:;
        c.A1 = 0xE000u;
        goto L_RightWrite;
        L_RightDirect:;
        // T0 was cleared at the start, but it is only read after this load or after the mode
        // clamp, so the earlier value never reaches a write.
        c.T0 = (uint)m.ReadU16(c.A0 + 0x6u);
        c.A1 = 0x0u;
        L_RightWrite:;
        if (c.A1 == 0x0u)
        {
            c.V0 = (uint)(c.T0 & 0x7FFF);
        }
        else
        {
            c.V0 = (uint)(c.T0 & 0x7FFF);
            c.A2 = (uint)(short)m.ReadU16(c.A0 + 0x6u);
            c.V1 = (uint)m.ReadU16(c.A0 + 0x6u);
            c.V0 = (uint)(((int)c.A2 < 0x80) ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.T0 = 0x7Fu;
            }
            else
            {
                c.T0 = 0x7Fu;
                if ((int)c.A2 < 0)
                {
                    c.T0 = 0x0u;
                }
                else
                {
                    c.T0 = 0x0u;
                    c.T0 = c.V1;
                }
            }
            c.V0 = (uint)(c.T0 & 0x7FFF);
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = c.V0 | c.A1;
        m.WriteU16(c.V1 + 386u, (ushort)c.V0);
        // The four sections below copy one halfword each. Bit 0x40 copies +0x10 to base + 432, bit
        // 0x80 copies +0x12 to base + 434, bit 0x400 copies +0x1C to base + 436, and bit 0x800
        // copies +0x1E to base + 438.
        L_CdVolLeft:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x40);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x40);
            if (c.V0 == 0u) goto L_CdVolRight;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = (uint)m.ReadU16(c.A0 + 0x10u);
        m.WriteU16(c.V1 + 432u, (ushort)c.V0);
        L_CdVolRight:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x80);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x80);
            if (c.V0 == 0u) goto L_ExtVolLeft;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = (uint)m.ReadU16(c.A0 + 0x12u);
        m.WriteU16(c.V1 + 434u, (ushort)c.V0);
        L_ExtVolLeft:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x400);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x400);
            if (c.V0 == 0u) goto L_ExtVolRight;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = (uint)m.ReadU16(c.A0 + 0x1Cu);
        m.WriteU16(c.V1 + 436u, (ushort)c.V0);
        L_ExtVolRight:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x800);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x800);
            if (c.V0 == 0u) goto L_CdReverb;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24372u);
        c.V0 = (uint)m.ReadU16(c.A0 + 0x1Eu);
        m.WriteU16(c.V1 + 438u, (ushort)c.V0);
        // The next four sections read, modify and write the halfword at base + 426, so bits they
        // do not touch are kept. A nonzero record word sets the bit and a zero word clears it.
        L_CdReverb:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x100);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x100);
            if (c.V0 == 0u) goto L_CdMix;
        }
        // Mask bit 0x100 uses the word at +0x14 to control bit 0x4 of the halfword at base + 426.
        c.V0 = m.ReadU32(c.A0 + 0x14u);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 & 0xFFFBu;
        }
        else
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 | 0x4u;
        }
        m.WriteU16(c.V1 + 426u, (ushort)c.V0);
        L_CdMix:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x200);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x200);
            if (c.V0 == 0u) goto L_ExtReverb;
        }
        // Mask bit 0x200 uses the word at +0x18 to control bit 0x1.
        c.V0 = m.ReadU32(c.A0 + 0x18u);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 & 0xFFFEu;
        }
        else
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 | 0x1u;
        }
        m.WriteU16(c.V1 + 426u, (ushort)c.V0);
        L_ExtReverb:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x1000);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x1000);
            if (c.V0 == 0u) goto L_ExtMix;
        }
        // Mask bit 0x1000 uses the word at +0x20 to control bit 0x8.
        c.V0 = m.ReadU32(c.A0 + 0x20u);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 & 0xFFF7u;
        }
        else
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 | 0x8u;
        }
        m.WriteU16(c.V1 + 426u, (ushort)c.V0);
        L_ExtMix:;
        if (c.T2 != 0x0u)
        {
            c.V0 = (uint)(c.T1 & 0x2000);
        }
        else
        {
            c.V0 = (uint)(c.T1 & 0x2000);
            if (c.V0 == 0u) goto L_Done;
        }
        // Mask bit 0x2000 uses the word at +0x24 to control bit 0x2.
        c.V0 = m.ReadU32(c.A0 + 0x24u);
        if (c.V0 == 0u)
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 & 0xFFFDu;
        }
        else
        {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 24372u);
            c.V0 = (uint)m.ReadU16(c.V1 + 426u);
            c.V0 = c.V0 | 0x2u;
        }
        m.WriteU16(c.V1 + 426u, (ushort)c.V0);
        L_Done:;
    }

    /// <summary>
    /// Runs InitCARD, StartCARD and _bu_init in that order, saving RA in a 0x18-byte stack frame
    /// around the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008E908(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008E908u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = 0x8008E918u; InitCARD(c, m);
        c.RA = 0x8008E920u; StartCARD(c, m);
        c.RA = 0x8008E928u; _bu_init(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _bu_init(CpuContext c, IMemory m)
    {
        // Places table number 0xA0 in T2 and function number 0x70 in T1, then calls through the
        // dispatcher. The other short routines below use the same pattern with their own pairs of
        // numbers.
        CallRing.Enter(0x8008E938u);
        c.T2 = 0xA0u;
        c.T1 = 0x70u;
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// A0 is kept in S0 and passed to InitCARD2, but it is replaced with 0 when ReadInitPadFlag
    /// returns zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitCARD(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008E948u);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x0u;
        m.WriteU32(c.SP + 0x18u, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.RA = 0x8008E964u; ChangeClearPAD(c, m);
        c.A0 = 0x0u;
        c.RA = 0x8008E96Cu; VSync(c, m);
        // The value returned by EnterCriticalSection is kept in S1. ExitCriticalSection is called
        // only when that value was 1, so a caller that was already inside a critical section stays
        // inside it.
        c.RA = 0x8008E974u; EnterCriticalSection(c, m);
        c.S1 = c.V0;
        c.RA = 0x8008E97Cu; ReadInitPadFlag(c, m);
        if (c.V0 == 0u)
        {
            c.S0 = 0x0u;
        }
        c.A0 = c.S0;
        c.RA = 0x8008E990u; InitCARD2(c, m);
        // The copy into 0xDF80 comes before the two patch routines, and _patch_card writes its end
        // pointer into 0xDFFC inside that area.
        c.RA = 0x8008E998u; _copy_memcard_patch(c, m);
        c.RA = 0x8008E9A0u; _patch_card(c, m);
        c.RA = 0x8008E9A8u; _patch_card2(c, m);
        c.RA = 0x8008E9B0u; _patch_card_info(c, m);
        c.V0 = 0x1u;
        if (c.S1 == c.V0)
        {
            c.RA = 0x8008E9C4u; ExitCriticalSection(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// This routine uses the same enter and conditional exit bracket as InitCARD around StartCARD2
    /// and ChangeClearPAD(0), and always returns 0 in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StartCARD(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008E9D8u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8008E9E8u; EnterCriticalSection(c, m);
        c.S0 = c.V0;
        c.RA = 0x8008E9F0u; StartCARD2(c, m);
        c.A0 = 0x0u;
        c.RA = 0x8008E9F8u; ChangeClearPAD(c, m);
        c.V0 = 0x1u;
        if (c.S0 != c.V0)
        {
            c.V0 = 0x0u;
        }
        else
        {
            c.V0 = 0x0u;
            c.RA = 0x8008EA0Cu; ExitCriticalSection(c, m);
            c.V0 = 0x0u;
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadInitPadFlag(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EA20u);
        c.V0 = 0x800B0000u;
        // Returns the word at 0x800B0000 - 23892 in V0. InitCARD only tests whether this value is
        // zero.
        c.V0 = m.ReadU32(c.V0 - 23892u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SysEnqIntRP(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EA30u);
        c.T2 = 0xC0u;
        c.T1 = 0x2u;
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SysDeqIntRP(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EA40u);
        c.T2 = 0xC0u;
        c.T1 = 0x3u;
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InitCARD2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EA50u);
        c.T2 = 0xB0u;
        c.T1 = 0x4Au;
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StartCARD2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EA60u);
        c.T2 = 0xB0u;
        c.T1 = 0x4Bu;
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _patch_card_info(CpuContext c, IMemory m)
    {
        // RA is saved in the single word at 0x80106468 because the dispatcher call overwrites it.
        // _patch_card and _patch_card2 use the same word, so these routines must not nest.
        CallRing.Enter(0x8008EA70u);
        c.At = 0x80100000u;
        m.WriteU32(c.At + 0x6468u, c.RA);
        c.T1 = 0x57u;
        c.T2 = 0xB0u;
        c.RA = 0x8008EA88u;
        Dispatcher.Call(c, m, c.T2);
        c.T2 = 0x9u;
        // The table call returns a pointer in V0. The word at that pointer + 364 is loaded, and
        // the word 6536 bytes past that loaded address is set to 0.
        c.V0 = m.ReadU32(c.V0 + 364u);
        c.V1 = c.V0 + 6536u;
        m.WriteU32(c.V1, 0x0u);
        c.RA = 0x8008EAA0u; FlushCache(c, m);
        c.RA = 0x80100000u;
        c.RA = m.ReadU32(c.RA + 0x6468u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008EAB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EAB4u);
        // Takes V0 and V1 from its caller. It ORs V0 and 0x12 into the halfword at V1 + 0xA, then
        // busy-waits for 40 iterations of the countdown loop.
        c.T7 = (uint)m.ReadU16(c.V1 + 0xAu);
        c.T0 = 0x0u;
        c.T8 = c.T7 | c.V0;
        c.T9 = c.T8 | 0x12u;
        m.WriteU16(c.V1 + 0xAu, (ushort)c.T9);
        c.T0 = 0x28u;
        L_Delay:;
        c.T0 = c.T0 - 0x1u;
        if (c.T0 != 0u) goto L_Delay;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008EB24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EB24u);
        // The target address is fixed at 0xA000DFAC and is called through the dispatcher with no
        // arguments set up here.
        c.V0 = 0xA0010000u;
        c.V0 = c.V0 - 0x2054u;
        Dispatcher.Call(c, m, c.V0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _patch_card(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EB4Cu);
        c.At = 0x80100000u;
        m.WriteU32(c.At + 0x6468u, c.RA);
        c.RA = 0x8008EB5Cu; EnterCriticalSection(c, m);
        c.T1 = 0x56u;
        c.T2 = 0xB0u;
        c.RA = 0x8008EB6Cu;
        Dispatcher.Call(c, m, c.T2);
        // The destination address is assembled from the low halfwords of the words at +112 and
        // +116 as (first << 16) + second, then offset by 40. For example, 0x1234 and 0x5678 give
        // 0x12345678, and the destination is 0x123456A0.
        c.V0 = m.ReadU32(c.V0 + 24u);
        c.V1 = m.ReadU32(c.V0 + 112u);
        c.T1 = (uint)(c.V1 & 0xFFFF);
        c.T1 = c.T1 << 16;
        c.V1 = m.ReadU32(c.V0 + 116u);
        c.T2 = (uint)(c.V1 & 0xFFFF);
        c.V1 = c.T1 + c.T2;
        c.V0 = c.V1 + 40u;
        c.T2 = 0x80090000u;
        c.T2 = c.T2 - 5340u;
        c.T1 = 0x80090000u;
        c.T1 = c.T1 - 5320u;

        // This copies 5 words from 0x80090000 - 5340 up to - 5320. The loop ends only when the
        // source equals the end address exactly, so any such range must be a positive multiple of
        // 4 bytes.
        L_Copy:;
        c.V1 = m.ReadU32(c.T2);
        m.WriteU32(c.V0, c.V1);
        c.T2 = c.T2 + 4u;
        if (c.T2 == c.T1) goto L_CopyDone;
        c.V0 = c.V0 + 4u;
        goto L_Copy;

        L_CopyDone:;
        // After the loop V0 points one word past the last word written. That address is stored at
        // 0x10000 - 0x2004, which is 0xDFFC.
        c.V0 = c.V0 + 4u;
        c.At = 0x10000u;
        m.WriteU32(c.At - 0x2004u, c.V0);
        c.RA = 0x8008EBCCu; FlushCache(c, m);
        c.RA = 0x80100000u;
        c.RA = m.ReadU32(c.RA + 0x6468u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _patch_card2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EBE0u);
        c.At = 0x80100000u;
        m.WriteU32(c.At + 0x6468u, c.RA);
        c.RA = 0x8008EBF0u; EnterCriticalSection(c, m);
        c.T1 = 0x57u;
        c.T2 = 0xB0u;
        c.RA = 0x8008EC00u;
        Dispatcher.Call(c, m, c.T2);
        // The copy destination is the word at the table pointer + 364, plus 2504. Five words from
        // 0x80090000 - 5320 up to - 5300 are written there, with V0 advancing after each word.
        c.V0 = m.ReadU32(c.V0 + 364u);
        c.V1 = m.ReadU32(c.V0 + 2504u);
        c.T2 = 0x80090000u;
        c.T2 = c.T2 - 5320u;
        c.T1 = 0x80090000u;
        c.T1 = c.T1 - 5300u;

        L_Copy:;
        c.T0 = m.ReadU32(c.T2);
        m.WriteU32(c.V0 + 2504u, c.T0);
        c.T2 = c.T2 + 4u;
        if (c.T2 == c.T1) goto L_CopyDone;
        c.V0 = c.V0 + 4u;
        goto L_Copy;

        L_CopyDone:;
        c.V0 = c.V0 + 4u;
        c.RA = 0x8008EC3Cu; FlushCache(c, m);
        c.RA = 0x80100000u;
        c.RA = m.ReadU32(c.RA + 0x6468u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _copy_memcard_patch(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EC50u);
        // Copies 28 words from 0x80090000 - 5452 up to - 5340 to 0xDF80 onward. The source ranges
        // used by this routine, _patch_card and _patch_card2 follow each other without gaps.
        c.V0 = 0xDF80u;
        c.T2 = 0x80090000u;
        c.T2 = c.T2 - 5452u;
        c.T1 = 0x80090000u;
        c.T1 = c.T1 - 5340u;

        L_Copy:;
        c.V1 = m.ReadU32(c.T2);
        m.WriteU32(c.V0, c.V1);
        c.T2 = c.T2 + 4u;
        if (c.T2 == c.T1) goto L_CopyDone;
        c.V0 = c.V0 + 4u;
        goto L_Copy;

        L_CopyDone:;
        c.V0 = c.V0 + 4u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MemCardStart(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008EC90u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        // S0 addresses the state block at 0x801064B8, the same block MemCardExist reads.
        c.S0 = 0x80100000u;
        c.S0 = c.S0 + 0x64B8u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        // The words at +0xC and +0x44 are cleared before UserFuncInit runs. The remaining fields
        // are set after it returns.
        m.WriteU32(c.S0 + 0xCu, 0x0u);
        m.WriteU32(c.S0 + 0x44u, 0x0u);
        c.RA = 0x8008ECB0u; UserFuncInit(c, m);
        // Clearing +0x0 marks the block as not busy, so the next MemCardExist call starts a
        // request.
        m.WriteU32(c.S0 + 0x0u, 0x0u);
        m.WriteU32(c.S0 + 0x4u, 0x0u);
        m.WriteU32(c.S0 + 0x8u, 0x0u);
        m.WriteU32(c.S0 + 0x54u, 0x0u);
        // V1 rereads +0x54 right after it was cleared, so the value stored at +0x50 is 0.
        c.V1 = m.ReadU32(c.S0 + 0x54u);
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32(c.S0 + 0x14u, c.V0);
        c.V0 = 0x1u;
        m.WriteU32(c.S0 + 0x4Cu, c.V0);
        m.WriteU32(c.S0 + 0x48u, c.V0);
        m.WriteU32(c.S0 + 0x50u, c.V1);
        c.RA = 0x8008ECE0u; _card_start(c, m);
        c.A1 = 0x80090000u;
        c.A1 = c.A1 + 0x1F0u;
        // After _card_start, VSyncCallbacks is called with 7 in A0 and 0x800901F0 in A1.
        c.A0 = 0x7u;
        c.RA = 0x8008ECF0u; VSyncCallbacks(c, m);
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void MemCardExist(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008ED00u);
        c.SP = c.SP - 0x18u;
        c.V1 = 0x80100000u;
        c.V1 = c.V1 + 25784u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.V0 = m.ReadU32(c.V1 + 0x0u);
        // A positive first word means a request is already active. In that case func_8001F130 is
        // called with 0x800A0000 - 18768, and the routine returns 0.
        if ((int)c.V0 > 0)
        {
            c.A1 = c.A0;
        }
        else
        {
            c.A1 = c.A0;
            c.A0 = 0x80090000u;
            c.A0 = c.A0 - 4760u;
            c.V0 = 0x1u;
            // Marks the block busy, clears +0x4 and +0x8, stores the caller's argument at +0x10,
            // and starts UserFuncOpen with 0x80090000 - 4760. The routine then returns 1.
            m.WriteU32(c.V1 + 0x0u, c.V0);
            m.WriteU32(c.V1 + 0x4u, 0x0u);
            m.WriteU32(c.V1 + 0x8u, 0x0u);
            m.WriteU32(c.V1 + 0x10u, c.A1);
            c.RA = 0x8008ED40u; UserFuncOpen(c, m);
            c.V0 = 0x1u;
            goto L_Exit;
        }
        c.A0 = 0x800A0000u;
        c.A0 = c.A0 - 18768u;
        c.RA = 0x8008ED54u; func_8001F130(c, m);
        c.V0 = 0x0u;

        L_Exit:;
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }
}
