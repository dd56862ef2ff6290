/*
 * Builds gray semi-transparent quads for menu panels, blanks the display once a watched word holds
 * one value long enough, waits for input bits to clear, draws a menu backdrop once, and runs a
 * wrapping option menu whose chosen index comes back in V0. Each method works on the shared
 * CpuContext registers and IMemory. Arguments arrive in A0–A3, with a fifth at SP+0x10, and
 * results return in V0. Each method restores whatever registers it saved before returning.
 * func_80051F9C drives the rest: it calls func_80051E54, which draws its panel through
 * func_800519FC, then loops once per frame, polling func_80051C84 and, on its first pass,
 * func_80051D1C. State that lasts between calls lives in GP-relative words (slot toggles at
 * GP+1392 and GP+1396, start tick at GP+3748, one-shot flag at GP+1388, status word at GP+2076)
 * and in the word at 0x800DEC00, which several methods read and func_80051C84 clears.
 */
using Silk.NET.Input;
using ImGuiNET;
namespace Recompiled;
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Queues a gray quad (180,180,180) with semi-transparency on, then a draw-mode primitive, both
    /// at S3+0x28, where S3 is what func_8006D1A8 returns. It then passes the widened box to
    /// func_800513D8. Inputs are x in A0, y in A1, width in A2 and height in A3. The quad spans
    /// x-10 to x+w+12 and y to y+h. Example: x=10, y=20, w=100, h=30 gives S2=5 and S4=110, so the
    /// left edge is 0, the right edge 5+110+7=122, and the rows run 20 to 50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800519FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800519FCU);
        // The slot toggle is read first and flipped only after both primitives are queued, so the
        // next call builds into the other slot.
        c.V0 = m.ReadU32(c.GP + 1392U);
        c.SP -= 0x38U;
        m.WriteU32(c.SP + 0x2CU, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x30U, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 0x20U, c.S2);
        // S2 and S4 widen the box: the reference x moves 5 left and the width grows by 10. These
        // adjusted values are also what func_800513D8 receives.
        c.S2 = c.A0 - 0x5U;
        m.WriteU32(c.SP + 0x28U, c.S4);
        c.S4 = c.A2 + 0xAU;
        m.WriteU32(c.SP + 0x34U, c.RA);
        m.WriteU32(c.SP + 0x24U, c.S3);
        m.WriteU32(c.SP + 0x1CU, c.S1);
        m.WriteU32(c.SP + 0x18U, c.S0);
        // S0 = 0x800DF018 + idx*24 holds a 24-byte quad, and S1 = 0x800DF048 + idx*12 holds a
        // 12-byte draw-mode record. Example: idx=1 gives S0=0x800DF030 and S1=0x800DF054.
        c.S1 = c.V0 << 1;
        c.S1 += c.V0;
        c.S0 = c.S1 << 3;
        c.V0 = 0x800E0000U;
        c.V0 -= 0xFE8U;
        c.S0 += c.V0;
        c.S1 <<= 2;
        c.V0 = 0x800E0000U;
        c.V0 -= 0xFB8U;
        c.S1 += c.V0;
        c.RA = 0x80051A60U;
        // func_8006D1A8 runs before SetPolyF4 and its result is kept in S3 for both AddPrim calls.
        func_8006D1A8(c, m);
        c.A0 = c.S0;
        c.S3 = c.V0;
        c.RA = 0x80051A6CU;
        SetPolyF4(c, m);
        c.A0 = c.S0;
        c.A1 = 1U;
        // Vertices are x,y pairs at offsets 8 to 0x16. Vertices 0 and 2 take the right edge
        // S2+S4+7 and vertices 1 and 3 the left edge S2-5. Vertices 0 and 1 sit at y, vertices 2
        // and 3 at y+h.
        c.V0 = c.S2 + c.S4;
        c.V0 += 7U;
        c.V1 = c.S2 - 5U;
        m.WriteU16(c.S0 + 0x8U, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x10U, (ushort)c.V0);
        c.V0 = c.S5 + c.S6;
        m.WriteU16(c.S0 + 0x12U, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x16U, (ushort)c.V0);
        // 0xB4 fills the three colour bytes at offsets 4 to 6. They are written after SetPolyF4,
        // so they are not reset by it.
        c.V0 = 0xB4U;
        m.WriteU16(c.S0 + 0xAU, (ushort)c.S5);
        m.WriteU16(c.S0 + 0xCU, (ushort)c.V1);
        m.WriteU16(c.S0 + 0xEU, (ushort)c.S5);
        m.WriteU16(c.S0 + 0x14U, (ushort)c.V1);
        m.WriteU8(c.S0 + 0x4U, (byte)c.V0);
        m.WriteU8(c.S0 + 0x5U, (byte)c.V0);
        m.WriteU8(c.S0 + 0x6U, (byte)c.V0);
        c.RA = 0x80051AB8U;
        SetSemiTrans(c, m);
        // Both primitives go to the same ordering-table position. AddPrim links each new primitive
        // ahead of what is already there, so the draw mode queued second is processed before the
        // quad and its blend setting applies to it.
        c.S3 += 0x28U;
        c.A0 = c.S3;
        c.A1 = c.S0;
        c.RA = 0x80051AC8U;
        AddPrim(c, m);
        // GetTPage(0, 2, 0, 0) requests 4-bit mode, semi-transparency rate 2, and the page at VRAM
        // 0,0. Only its low 16 bits are handed to SetDrawMode.
        c.A0 = 0U;
        c.A1 = 2U;
        c.A2 = c.A0;
        c.A3 = c.A0;
        c.RA = 0x80051ADCU;
        GetTPage(c, m);
        c.A0 = c.S1;
        c.A1 = 0U;
        c.A2 = c.A1;
        c.A3 = c.V0 & 0xFFFFU;
        // SetDrawMode's fifth argument, the texture-window pointer, goes in the stack slot at
        // SP+0x10 and is 0 here. The dither and draw-area flags in A1 and A2 are 0 as well.
        m.WriteU32(c.SP + 0x10U, 0U);
        c.RA = 0x80051AF4U;
        SetDrawMode(c, m);
        c.A0 = c.S3;
        c.A1 = c.S1;
        c.RA = 0x80051B00U;
        AddPrim(c, m);
        c.A0 = c.S2;
        c.A1 = c.S5;
        c.A2 = c.S4;
        // (v+1)&1 turns 0 into 1 and 1 into 0, and folds any other stored value into 0..1.
        c.V0 = m.ReadU32(c.GP + 1392U);
        c.V0 += 1U;
        c.V0 &= 1U;
        m.WriteU32(c.GP + 1392U, c.V0);
        c.A3 = c.S6;
        c.RA = 0x80051B28U;
        // func_800513D8 receives the widened box (x-5, y, w+10, h), not the caller's values.
        func_800513D8(c, m);
        c.RA = m.ReadU32(c.SP + 0x34U);
        c.S6 = m.ReadU32(c.SP + 0x30U);
        c.S5 = m.ReadU32(c.SP + 0x2CU);
        c.S4 = m.ReadU32(c.SP + 0x28U);
        c.S3 = m.ReadU32(c.SP + 0x24U);
        c.S2 = m.ReadU32(c.SP + 0x20U);
        c.S1 = m.ReadU32(c.SP + 0x1CU);
        c.S0 = m.ReadU32(c.SP + 0x18U);
        c.SP += 0x38U;
    }
    /// <summary>
    /// Queues a gray semi-transparent quad covering x to x+w and y+1 to y+h-1 (x in A0, y in A1, w
    /// in A2, h in A3), plus its draw mode, at the position 4 past func_8006D1A8's result. It uses
    /// the same two slot addresses as func_800519FC but chooses between them with its own toggle at
    /// GP+1396, and it does not call func_800513D8. Example: x=10, y=20, w=100, h=30 gives columns
    /// 10 to 110 and rows 21 to 49.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80051B50(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80051B50U);
        c.V0 = m.ReadU32(c.GP + 1396U);
        c.SP -= 0x38U;
        m.WriteU32(c.SP + 0x30U, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 0x28U, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x1CU, c.S1);
        // S1=y+1 and S2=h-2 pull the top and bottom edges in by one row each.
        c.S1 = c.A1 + 0x1U;
        m.WriteU32(c.SP + 0x20U, c.S2);
        c.S2 = c.A3 - 0x2U;
        m.WriteU32(c.SP + 0x34U, c.RA);
        m.WriteU32(c.SP + 0x2CU, c.S5);
        m.WriteU32(c.SP + 0x24U, c.S3);
        m.WriteU32(c.SP + 0x18U, c.S0);
        c.S3 = c.V0 << 1;
        c.S3 += c.V0;
        c.S0 = c.S3 << 3;
        c.V0 = 0x800E0000U;
        c.V0 -= 0xFE8U;
        c.S0 += c.V0;
        c.S3 <<= 2;
        c.V0 = 0x800E0000U;
        c.V0 -= 0xFB8U;
        c.S3 += c.V0;
        c.RA = 0x80051BB4U;
        func_8006D1A8(c, m);
        c.A0 = c.S0;
        c.S5 = c.V0;
        c.RA = 0x80051BC0U;
        SetPolyF4(c, m);
        c.A0 = c.S0;
        c.A1 = 1U;
        // S4 becomes the right edge x+w. S1 later becomes the bottom edge y+1+h-2 = y+h-1.
        c.S4 = c.S6 + c.S4;
        m.WriteU16(c.S0 + 0xAU, (ushort)c.S1);
        m.WriteU16(c.S0 + 0xEU, (ushort)c.S1);
        c.S1 += c.S2;
        c.V0 = 0xB4U;
        m.WriteU16(c.S0 + 0x8U, (ushort)c.S4);
        m.WriteU16(c.S0 + 0xCU, (ushort)c.S6);
        m.WriteU16(c.S0 + 0x10U, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x12U, (ushort)c.S1);
        m.WriteU16(c.S0 + 0x14U, (ushort)c.S6);
        m.WriteU16(c.S0 + 0x16U, (ushort)c.S1);
        m.WriteU8(c.S0 + 0x4U, (byte)c.V0);
        m.WriteU8(c.S0 + 0x5U, (byte)c.V0);
        m.WriteU8(c.S0 + 0x6U, (byte)c.V0);
        c.RA = 0x80051C04U;
        SetSemiTrans(c, m);
        // This links at S5+4 rather than +0x28. The draw mode again follows the quad, so it is
        // processed first.
        c.S5 += 0x4U;
        c.A0 = c.S5;
        c.A1 = c.S0;
        c.RA = 0x80051C14U;
        AddPrim(c, m);
        c.A0 = 0U;
        c.A1 = 2U;
        c.A2 = c.A0;
        c.A3 = c.A0;
        c.RA = 0x80051C28U;
        GetTPage(c, m);
        c.A0 = c.S3;
        c.A1 = 0U;
        c.A2 = c.A1;
        c.A3 = c.V0 & 0xFFFFU;
        m.WriteU32(c.SP + 0x10U, 0U);
        c.RA = 0x80051C40U;
        SetDrawMode(c, m);
        c.A0 = c.S5;
        c.A1 = c.S3;
        c.RA = 0x80051C4CU;
        AddPrim(c, m);
        // The toggle is flipped at the very end, and V0 is left holding its new value, 0 or 1.
        c.V0 = m.ReadU32(c.GP + 1396U);
        c.RA = m.ReadU32(c.SP + 0x34U);
        c.S6 = m.ReadU32(c.SP + 0x30U);
        c.S5 = m.ReadU32(c.SP + 0x2CU);
        c.S4 = m.ReadU32(c.SP + 0x28U);
        c.S3 = m.ReadU32(c.SP + 0x24U);
        c.S2 = m.ReadU32(c.SP + 0x20U);
        c.S1 = m.ReadU32(c.SP + 0x1CU);
        c.S0 = m.ReadU32(c.SP + 0x18U);
        c.V0 += 0x1U;
        c.V0 &= 0x1U;
        m.WriteU32(c.GP + 1396U, c.V0);
        c.SP += 0x38U;
    }
    /// <summary>
    /// Returns 1 in V0 once the word at 0x800AB2F8 has equalled 0x900 for at least 61 VSync(-1)
    /// ticks since the start tick in GP+3748; otherwise it returns 0. A call that finds GP+3748
    /// zero only records the tick. Any call that sees another value clears GP+3748, so timing
    /// restarts. On firing, it turns the display off with SetDispMask(0), clears the word at
    /// 0x800DEC00 and sets GP+2076 to 1. GP+3748 stays set, so later calls fire again while the
    /// value holds. Example: start 1000 and now 1060 gives 60 &lt; 61, so 0 is returned; now 1061
    /// returns 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80051C84(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80051C84U);
        c.SP -= 0x18U;
        c.V0 = m.ReadU32(c.GP + 3748U);
        c.V1 = 0x900U;
        if (c.V0 == 0U)
        {
            m.WriteU32(c.SP + 0x10U, c.RA);
            c.A0 = 0xFFFFFFFFU;
            c.RA = 0x80051D04U;
            // VSync(-1) returns the vertical-blank count without waiting, and that count is stored
            // as the start tick.
            VSync(c, m);
            m.WriteU32(c.GP + 3748U, c.V0);
            c.V0 = 0U;
        }
        else
        {
            m.WriteU32(c.SP + 0x10U, c.RA);
            c.V0 = 0x800B0000U;
            c.V0 = m.ReadU32(c.V0 - 0x4D08U);
            if (c.V0 == c.V1)
            {
                c.A0 = 0xFFFFFFFFU;
                c.RA = 0x80051CB4U;
                VSync(c, m);
                c.V1 = m.ReadU32(c.GP + 3748U);
                c.V0 -= c.V1;
                // The difference is compared as a signed value against 61 (0x3D).
                c.V0 = (int)c.V0 < 0x3D ? 1U : 0U;
                if (c.V0 != 0U)
                {
                    c.V0 = 0U;
                }
                else
                {
                    c.V0 = 0U;
                    c.A0 = 0U;
                    c.RA = 0x80051CD4U;
                    SetDispMask(c, m);
                    c.V0 = 1U;
                    c.V1 = 0x800E0000U;
                    m.WriteU32(c.V1 - 0x1400U, 0U);
                    c.V1 = c.V0;
                    m.WriteU32(c.GP + 2076U, c.V1);
                }
            }
            else
            {
                // Any other value clears the start tick, so the next call records a fresh one.
                m.WriteU32(c.GP + 3748U, 0U);
                c.V0 = 0U;
            }
        }
        c.RA = m.ReadU32(c.SP + 0x10U);
        c.SP += 0x18U;
    }
    /// <summary>
    /// Blocks until input bits 0x850 read back clear, or until func_80051C84 returns nonzero. A0
    /// indexes the word table at 0x800A06CC, or is -1 to poll entries 0 and 1 and OR their results.
    /// Each poll calls func_8006A2F0 (8 for one entry, 9 for both), then func_8006A6CC(table word,
    /// 1).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80051D1C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80051D1CU);
        c.SP -= 0x28U;
        c.V0 = 0xFFFFFFFFU;
        m.WriteU32(c.SP + 0x24U, c.RA);
        m.WriteU32(c.SP + 0x20U, c.S4);
        m.WriteU32(c.SP + 0x1CU, c.S3);
        m.WriteU32(c.SP + 0x18U, c.S2);
        m.WriteU32(c.SP + 0x14U, c.S1);
        if (c.A0 != c.V0)
        {
            m.WriteU32(c.SP + 0x10U, c.S0);
            c.V0 = 0x800A0000U;
            c.V0 = c.V0 + 0x6CCU;
            // S0 = 0x800A06CC + A0*4. Example: A0=1 reads the word at 0x800A06D0.
            c.V1 = c.A0 << 2;
            c.S0 = c.V1 + c.V0;
            do
            {
                c.RA = 0x80051E0CU;
                func_80051C84(c, m);
                // A nonzero func_80051C84 result ends the wait even while bits are still set.
                if (c.V0 != 0U) break;
                c.A0 = 0x8U;
                c.RA = 0x80051E1CU;
                func_8006A2F0(c, m);
                c.A0 = m.ReadU32(c.S0);
                c.A1 = 0x1U;
                c.RA = 0x80051E28U;
                func_8006A6CC(c, m);
                c.V0 = c.V0 & 0x850U;
            } while (c.V0 != 0U);
        }
        else
        {
            m.WriteU32(c.SP + 0x10U, c.S0);
            c.V0 = 0x800B0000U;
            // S4 = 0x800AD330 is the base of records spaced 0x654 bytes apart.
            c.S4 = c.V0 - 0x2CD0U;
            do
            {
                c.A0 = 9U;
                c.RA = 0x80051D50U;
                func_8006A2F0(c, m);
                c.RA = 0x80051D58U;
                func_80051C84(c, m);
                if (c.V0 != 0U)
                {
                    c.S3 = 0U;
                    break;
                }
                c.S3 = 0U;
                c.S0 = c.S3;
                c.V0 = 0x800A0000U;
                c.S2 = c.V0 + 0x6CCU;
                // S1 restarts at 0x654 on each pass, so entry 0 is read at S4+0x654 and entry 1 at
                // S4+0xCA8.
                c.S1 = 0x654U;
                while (true)
                {
                    c.V1 = c.S1 + c.S4;
                    // An entry counts only when its word at +0x140 is nonzero and its byte at
                    // +0x592 is zero. Otherwise it adds nothing to S3.
                    c.V0 = m.ReadU32(c.V1 + 0x140U);
                    if (c.V0 == 0U)
                    {
                        c.A0 = c.S0 + 0x1U;
                    }
                    else
                    {
                        c.A0 = c.S0 + 0x1U;
                        c.V0 = (uint)m.ReadU8(c.V1 + 0x592U);
                        if (c.V0 != 0U)
                        {
                            c.V0 = 0x800E0000U;
                        }
                        else
                        {
                            c.V0 = 0x800E0000U;
                            c.V1 = m.ReadU32(c.V0 - 0x1400U);
                            c.V0 = 0x4U;
                            bool skip = false;
                            // When the word at 0x800DEC00 is 4, the entry whose number plus one
                            // equals the word at 0x800AAFE8 is also skipped. Example: that word
                            // being 2 skips entry 1.
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000U;
                                c.V0 = m.ReadU32(c.V0 - 0x5018U);
                                skip = c.A0 == c.V0;
                            }
                            if (!skip)
                            {
                                c.A0 = m.ReadU32(c.S2);
                                c.A1 = 0x1U;
                                c.RA = 0x80051DC4U;
                                func_8006A6CC(c, m);
                                c.V0 = c.V0 & 0xFFFFU;
                                // The low 16 bits of each counted result are ORed into S3, so a
                                // bit set by either entry keeps the wait going.
                                c.S3 = c.S3 | c.V0;
                            }
                        }
                    }
                    c.S2 += 0x4U;
                    c.S0 += 0x1U;
                    // S0 runs through 0 and 1, then the inner loop ends.
                    c.V0 = (int)c.S0 < 0x2 ? 1U : 0U;
                    if (c.V0 == 0U) break;
                    c.S1 += 0x654U;
                }
                c.S1 += 0x654U;
                // If no entry counted, S3 stays 0 and the outer loop ends at once.
                c.V0 = c.S3 & 0x850U;
            } while (c.V0 != 0U);
        }
        c.RA = m.ReadU32(c.SP + 0x24U);
        c.S4 = m.ReadU32(c.SP + 0x20U);
        c.S3 = m.ReadU32(c.SP + 0x1CU);
        c.S2 = m.ReadU32(c.SP + 0x18U);
        c.S1 = m.ReadU32(c.SP + 0x14U);
        c.S0 = m.ReadU32(c.SP + 0x10U);
        c.SP += 0x28U;
    }
    /// <summary>
    /// Does nothing while the flag at GP+1388 is nonzero. Otherwise it runs three setup calls and
    /// may call func_800684EC and func_80036304, depending on the words at 0x800DEC00 and
    /// 0x800AB2F0. It then waits for drawing to finish, draws a panel through func_800519FC, copies
    /// a VRAM rectangle with MoveImage, and sets GP+1388 to 1 so later calls skip all of this while
    /// the flag stays set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80051E54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80051E54U);
        c.V0 = m.ReadU32(c.GP + 1388U);
        c.SP -= 0x20U;
        m.WriteU32(c.SP + 0x1CU, c.RA);
        m.WriteU32(c.SP + 0x18U, c.S2);
        m.WriteU32(c.SP + 0x14U, c.S1);
        if (c.V0 != 0U)
        {
            m.WriteU32(c.SP + 0x10U, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x10U, c.S0);
            c.A0 = 0x800A0000U;
            c.A0 -= 0x6A0CU;
            c.RA = 0x80051E7CU;
            func_8001F130(c, m);
            c.RA = 0x80051E84U;
            func_800699E8(c, m);
            c.RA = 0x80051E8CU;
            func_80023CC8(c, m);
            c.V0 = 0x800E0000U;
            c.V1 = m.ReadU32(c.V0 - 0x1400U);
            c.V0 = 0x4U;
            // With 0x800DEC00 equal to 4, func_800684EC runs only when 0x800AB2F0 holds 3, and
            // func_80036304 is never called.
            if (c.V1 == c.V0)
            {
                c.V0 = 0x3U;
                c.V1 = 0x800B0000U;
                c.V1 = m.ReadU32(c.V1 - 0x4D10U);
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x800E0000U;
                }
                else
                {
                    c.V0 = 0x800E0000U;
                    c.RA = 0x80051F0CU;
                    func_800684EC(c, m);
                    c.V0 = 0x800E0000U;
                }
            }
            else
            {
                // Otherwise, values 3, 6 and 15 at 0x800AB2F0 call func_800684EC and the word is
                // read again. If it then equals 9, func_80036304 runs. Example: 9 on entry skips
                // the first call and takes the second.
                c.V0 = 0x3U;
                c.V1 = 0x800B0000U;
                c.V1 = m.ReadU32(c.V1 - 0x4D10U);
                bool known = true;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x6U;
                }
                else
                {
                    c.V0 = 0x6U;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0xFU;
                    }
                    else
                    {
                        c.V0 = 0xFU;
                        known = c.V1 == c.V0;
                        c.V0 = 0x9U;
                    }
                }
                if (known)
                {
                    c.RA = 0x80051ECCU;
                    func_800684EC(c, m);
                    c.V1 = 0x800B0000U;
                    c.V1 = m.ReadU32(c.V1 - 0x4D10U);
                    c.V0 = 0x9U;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x800E0000U;
                }
                else
                {
                    c.V0 = 0x800E0000U;
                    c.RA = 0x80051EE8U;
                    func_80036304(c, m);
                    c.V0 = 0x800E0000U;
                }
            }
            // Mode 7 picks a taller panel: top -60 and height 140, instead of top -40 and height
            // 100.
            c.V1 = m.ReadU32(c.V0 - 0x1400U);
            c.V0 = 0x7U;
            if (c.V1 != c.V0)
            {
                c.S1 = 0xFFFFFFD8U;
                c.S2 = 0x64U;
            }
            else
            {
                c.S1 = 0xFFFFFFD8U;
                c.S1 = 0xFFFFFFC4U;
                c.S2 = 0x8CU;
            }
            c.A0 = 0U;
            c.RA = 0x80051F38U;
            // DrawSync(0) waits for queued drawing to complete before the panel is built and the
            // image is moved.
            DrawSync(c, m);
            c.S0 = 0x1U;
            c.At = 0x800B0000U;
            // S0 is 1 here and is written to 0x800AB3C4 before func_8006E564. The same value is
            // later written to the one-shot flag.
            m.WriteU32(c.At - 0x4C3CU, c.S0);
            c.RA = 0x80051F4CU;
            func_8006E564(c, m);
            // The panel box is x -125 (0xFFFFFF83), y S1, width 250, height S2. func_800519FC
            // widens it to span -135 to 137 horizontally.
            c.A0 = 0xFFFFFF83U;
            c.A1 = c.S1;
            c.A2 = 0xFAU;
            c.A3 = c.S2;
            c.RA = 0x80051F60U;
            func_800519FC(c, m);
            c.RA = 0x80051F68U;
            func_8006EA18(c, m);
            // MoveImage copies the rectangle described at 0x800AA934 to the signed 16-bit position
            // stored at GP+1400/GP+1402, 256 lines below the stored y.
            c.A1 = (uint)(short)m.ReadU16(c.GP + 1400U);
            c.A2 = (uint)(short)m.ReadU16(c.GP + 1402U);
            c.A0 = 0x800B0000U;
            c.A0 -= 0x56CCU;
            m.WriteU32(c.GP + 1388U, c.S0);
            c.A2 += 0x100U;
            c.RA = 0x80051F84U;
            MoveImage(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1CU);
        c.S2 = m.ReadU32(c.SP + 0x18U);
        c.S1 = m.ReadU32(c.SP + 0x14U);
        c.S0 = m.ReadU32(c.SP + 0x10U);
        c.SP += 0x20U;
    }
    /// <summary>
    /// Runs an option menu and returns the chosen option index in V0, or -1. A0 indexes the word
    /// table at 0x800A06CC, the same table func_80051D1C uses. A1 points to a list of A2 words,
    /// each scaled by 4 to index the pointer table at 0x8009DFB8. Entry 0 is drawn first, entries 1
    /// to A2-2 are the options, and entry A2-1 is drawn last. Each frame it redraws from the
    /// previous frame's input, reads new input and waits on VSync(0). It leaves on an input of
    /// exactly 0x40 or 0x800, returning the index, or 0x10, returning -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80051F9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80051F9CU);
        c.SP -= 0x40U;
        m.WriteU32(c.SP + 0x34U, c.S7);
        c.S7 = c.A2;
        m.WriteU32(c.SP + 0x30U, c.S6);
        c.S6 = 0x1U;
        m.WriteU32(c.SP + 0x3CU, c.RA);
        m.WriteU32(c.SP + 0x38U, c.FP);
        m.WriteU32(c.SP + 0x2CU, c.S5);
        m.WriteU32(c.SP + 0x28U, c.S4);
        m.WriteU32(c.SP + 0x24U, c.S3);
        m.WriteU32(c.SP + 0x20U, c.S2);
        m.WriteU32(c.SP + 0x1CU, c.S1);
        m.WriteU32(c.SP + 0x18U, c.S0);
        // A0 and A1 are spilled to SP+0x40 and SP+0x44 because the calls in the loop overwrite
        // A0–A3.
        m.WriteU32(c.SP + 0x40U, c.A0);
        m.WriteU32(c.SP + 0x44U, c.A1);
        c.RA = 0x80051FDCU;
        func_80051E54(c, m);
        c.S3 = 0U;
        c.S0 = c.S3;
        // FP = A2-2 is the option count. S3 is the highlighted option and S0 the previous frame's
        // input; both start at 0.
        c.FP = c.S7 - 0x2U;
        c.V1 = 0x800A0000U;
        c.V0 = 0x800B0000U;
        // The word at 0x800AB39C becomes 1 minus its old value, so 0 and 1 swap on each menu
        // entry.
        c.V0 = m.ReadU32(c.V0 - 0x4C64U);
        c.S5 = c.V1 - 0x2048U;
        c.V0 = c.S6 - c.V0;
        c.At = 0x800B0000U;
        m.WriteU32(c.At - 0x4C64U, c.V0);
        bool leave = false;
        do
        {
            c.A0 = 0x1U;
            c.RA = 0x8005200CU;
            func_80053078(c, m);
            c.RA = 0x80052014U;
            func_8001E6F4(c, m);
            // A nonzero func_8001E6F4 ends the menu at once with -1 and skips func_80052B20. A
            // nonzero func_80051C84 calls func_80052B20 first, then also returns -1.
            if (c.V0 != 0U)
            {
                c.V0 = 0xFFFFFFFFU;
                leave = true;
                break;
            }
            c.V0 = 0xFFFFFFFFU;
            c.RA = 0x80052024U;
            func_80051C84(c, m);
            if (c.V0 == 0U)
            {
                c.V0 = c.S0 & 0x4000U;
            }
            else
            {
                c.V0 = c.S0 & 0x4000U;
                c.RA = 0x80052034U;
                func_80052B20(c, m);
                c.V0 = 0xFFFFFFFFU;
                leave = true;
                break;
            }
            // Bit 0x4000 of last frame's input moves the highlight to the next index and bit
            // 0x1000 to the previous one, each calling func_80023ED8. With both bits set, the two
            // moves cancel.
            if (c.V0 == 0U)
            {
                c.V0 = c.S0 & 0x1000U;
            }
            else
            {
                c.V0 = c.S0 & 0x1000U;
                c.S3 += 0x1U;
                c.RA = 0x8005204CU;
                func_80023ED8(c, m);
                c.V0 = c.S0 & 0x1000U;
            }
            if (c.V0 != 0U)
            {
                c.S3 -= 0x1U;
                c.RA = 0x80052060U;
                func_80023ED8(c, m);
            }
            // Wrap: reaching FP returns to 0, and -1 becomes A2-3. Example with A2=5: the options
            // are 0..2, so 2+1 becomes 0 and 0-1 becomes 2.
            if (c.S3 != c.FP)
            {
                c.V0 = 0xFFFFFFFFU;
            }
            else
            {
                c.V0 = 0xFFFFFFFFU;
                c.S3 = 0U;
            }
            if (c.S3 == c.V0)
            {
                c.S3 = c.S7 - 0x3U;
            }
            // Entry 0 is drawn at y -35, or at -39 when func_8008143C(pointer, 10) returns
            // nonzero. 0x78 and 1 are passed as the third and fourth arguments and the pointer as
            // the fifth.
            c.T0 = m.ReadU32(c.SP + 0x44U);
            c.V0 = m.ReadU32(c.T0);
            c.S1 = 0xFFFFFFDDU;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S5;
            c.S0 = m.ReadU32(c.V0);
            c.A1 = 0xAU;
            c.A0 = c.S0;
            c.RA = 0x800520A0U;
            func_8008143C(c, m);
            if (c.V0 != 0U)
            {
                c.S1 = 0xFFFFFFD9U;
            }
            m.WriteU32(c.SP + 0x10U, c.S0);
            c.A0 = 0U;
            c.A1 = c.S1;
            c.A2 = 0x78U;
            c.A3 = 0x1U;
            c.RA = 0x800520C4U;
            func_8006BFF0(c, m);
            // Options start at y -7 and step by 14, so three options sit at -7, 7 and 21. The
            // highlighted one gets 0xFF000100 as its third argument and the others 0xFFB9BA00.
            c.S2 = 0xFFFFFFF9U;
            if (unchecked((int)c.FP) <= 0)
            {
                c.S0 = 0U;
            }
            else
            {
                c.S0 = 0U;
                c.S4 = c.S7 - 0x2U;
                c.S1 = m.ReadU32(c.SP + 0x44U);
                c.A2 = 0xFFB90000U;
                while (true)
                {
                    if (c.S3 != c.S0)
                    {
                        c.A2 = c.A2 | 0xBA00U;
                    }
                    else
                    {
                        c.A2 = c.A2 | 0xBA00U;
                        c.A2 = 0xFF000000U;
                        c.A2 = c.A2 | 0x100U;
                    }
                    c.A0 = 0U;
                    c.A1 = c.S2;
                    c.A3 = 0x1U;
                    c.S2 += 0xEU;
                    // S1 walks the list from entry 1 up to entry A2-2.
                    c.V0 = m.ReadU32(c.S1 + 0x4U);
                    c.S1 += 0x4U;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S5;
                    c.V0 = m.ReadU32(c.V0);
                    c.S0 += c.A3;
                    m.WriteU32(c.SP + 0x10U, c.V0);
                    c.RA = 0x8005211CU;
                    func_8006BFF0(c, m);
                    c.V0 = (int)c.S0 < (int)c.S4 ? 1U : 0U;
                    if (c.V0 == 0U) break;
                    c.A2 = 0xFFB90000U;
                }
                c.A2 = 0xFFB90000U;
            }
            // The last list entry, at A1+(A2-1)*4, is drawn at y 40 with 0x78 and a fourth
            // argument of 0.
            c.A0 = 0U;
            c.A1 = 0x28U;
            c.T0 = m.ReadU32(c.SP + 0x44U);
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.T0;
            c.V0 = m.ReadU32(c.V0 - 0x4U);
            c.A2 = 0x78U;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S5;
            c.V0 = m.ReadU32(c.V0);
            c.A3 = c.A0;
            m.WriteU32(c.SP + 0x10U, c.V0);
            c.RA = 0x8005215CU;
            func_8006BFF0(c, m);
            // Only on the first pass, after the menu has been drawn once, func_80051D1C waits for
            // bits 0x850 on the same table entry to clear. Bits already held when the menu opens
            // are therefore waited out before input is read.
            if (c.S6 != 0U)
            {
                c.A0 = m.ReadU32(c.SP + 0x40U);
                c.S6 = 0U;
                c.RA = 0x80052170U;
                func_80051D1C(c, m);
            }
            // func_8006A2F0(17) runs, then func_8006A6CC(table word, 17). Its low 16 bits go to S0
            // for this frame's exit test and the next frame's movement.
            c.A0 = 0x11U;
            c.RA = 0x80052178U;
            func_8006A2F0(c, m);
            c.V0 = 0x800A0000U;
            c.T0 = m.ReadU32(c.SP + 0x40U);
            c.V0 = c.V0 + 0x6CCU;
            c.V1 = c.T0 << 2;
            c.V1 = c.V1 + c.V0;
            c.A0 = m.ReadU32(c.V1);
            c.A1 = 0x11U;
            c.RA = 0x80052198U;
            func_8006A6CC(c, m);
            // When GP+2028 is nonzero, bit 0x100 of the input sets GP+2076 to 3 and returns -1
            // without calling func_80023ED8 or func_80052B20.
            c.V1 = m.ReadU32(c.GP + 2028U);
            if (c.V1 == 0U)
            {
                c.S0 = c.V0 & 0xFFFFU;
            }
            else
            {
                c.S0 = c.V0 & 0xFFFFU;
                c.V0 = c.S0 & 0x100U;
                if (c.V0 == 0U)
                {
                    c.V0 = 0x3U;
                }
                else
                {
                    c.V0 = 0x3U;
                    m.WriteU32(c.GP + 2076U, c.V0);
                    c.V0 = 0xFFFFFFFFU;
                    leave = true;
                    break;
                }
            }
            c.A0 = 0U;
            c.RA = 0x800521C8U;
            VSync(c, m);
            c.V0 = m.ReadU32(c.GP + 2040U);
            if (c.V0 != 0U)
            {
                c.V0 = 0x40U;
            }
            else
            {
                c.V0 = 0x40U;
                Bios.Break(c, m);
                c.V0 = 0x40U;
            }
            // The exit tests compare the whole 16-bit value, so 0x40 together with any other bit
            // does not end the menu.
            if (c.S0 == c.V0)
            {
                c.V0 = 0x10U;
                break;
            }
            c.V0 = 0x10U;
            if (c.S0 == c.V0)
            {
                c.V0 = 0x800U;
                break;
            }
            c.V0 = 0x800U;
        } while (c.S0 != c.V0);
        // A normal exit calls func_80023ED8 and func_80052B20, then returns -1 for 0x10 and the
        // highlighted index otherwise.
        if (!leave)
        {
            c.RA = 0x80052200U;
            func_80023ED8(c, m);
            c.RA = 0x80052208U;
            func_80052B20(c, m);
            c.V1 = 0x10U;
            if (c.S0 == c.V1)
            {
                c.V0 = 0xFFFFFFFFU;
            }
            else
            {
                c.V0 = 0xFFFFFFFFU;
                c.V0 = c.S3;
            }
        }
        c.RA = m.ReadU32(c.SP + 0x3CU);
        c.FP = m.ReadU32(c.SP + 0x38U);
        c.S7 = m.ReadU32(c.SP + 0x34U);
        c.S6 = m.ReadU32(c.SP + 0x30U);
        c.S5 = m.ReadU32(c.SP + 0x2CU);
        c.S4 = m.ReadU32(c.SP + 0x28U);
        c.S3 = m.ReadU32(c.SP + 0x24U);
        c.S2 = m.ReadU32(c.SP + 0x20U);
        c.S1 = m.ReadU32(c.SP + 0x1CU);
        c.S0 = m.ReadU32(c.SP + 0x18U);
        c.SP += 0x40U;
    }
}
