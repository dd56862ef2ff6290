/*
 * Runs a double-buffered streaming playback around a shared state block at 0x801F48F0.
 * func_801CC058 fills that block from a parameter record, sets up either two display environments
 * or two sprite and texture-page pairs, registers ptr_801CBF54 through func_801DB828, and starts
 * the ring-buffer stream. func_801CC480 seeks and starts a read with retries. func_801CC530
 * fetches the next streamed item and flags mismatches, and func_801CC5F8 passes an item to
 * func_801DBC4C with one of two alternating buffers before freeing its ring slot. ptr_801CBF54
 * uploads one strip per call with LoadImage, alternating two more buffers and moving the strip
 * across the current target rectangle until it sets a done flag; func_801CC680 stops the ring,
 * issues a CD control command and unregisters the callback.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Glue;
using Recompiled;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
/// <summary>
/// Clears two stacked 240-line frame-buffer rectangles to black. Both start at x 0 and take their
/// width from func_801CBE50 applied to state +0x2; the first is at y 0 and the second at y 240. One
/// stack rectangle is reused, and only its y changes between the two ClearImage calls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CBE80(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CBE80u);
    c.SP -= 32u;
    c.V0 = 0x801F0000u;
    c.V0 += 0x48F0u;
    m.WriteU32(c.SP + 0x1Cu, c.RA);
    m.WriteU32(c.SP + 0x18u, c.S0);
    c.A0 = m.ReadU16(c.V0 + 0x2u);
    m.WriteU16(c.SP + 0x10u, 0);
    m.WriteU16(c.SP + 0x12u, 0);
    c.RA = 0x801CBEA4u;
    func_801CBE50(c, m);
    c.A0 = c.SP + 0x10u;
    c.A1 = 0u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.S0 = 0xF0u;
    m.WriteU16(c.SP + 0x14u, (ushort)(c.V0 & 0xFFFFu));
    m.WriteU16(c.SP + 0x16u, (ushort)c.S0);
    c.RA = 0x801CBEC4u;
    ClearImage(c, m);
    c.A0 = c.SP + 0x10u;
    c.A1 = 0u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    // S0 still holds 240 because it is a saved register across ClearImage, so the second clear
    // covers the band just below the first.
    m.WriteU16(c.SP + 0x12u, (ushort)c.S0);
    c.RA = 0x801CBEDCu;
    ClearImage(c, m);
    c.RA = m.ReadU32(c.SP + 0x1Cu);
    c.S0 = m.ReadU32(c.SP + 0x18u);
    c.SP += 32u;
    return;
}

/// <summary>
/// Returns in V0 a size based on the height at state +0xA. The height is rounded up to whole
/// 16-unit blocks as (h-1)/16+1, with division truncating toward zero. That count is multiplied by
/// 128 when the mode at state +0x0 is zero and by 192 otherwise. For h = 240 the count is 14+1 =
/// 15, giving 1920 or 2880; for h = 0 it is (0+14)&gt;&gt;4 = 0 plus 1, one block.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CBEEC(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CBEECu);
    c.V0 = 0x801F0000u;
    c.V1 = c.V0 + 0x48F0u;
    c.V1 = m.ReadU16(c.V1 + 0xAu);
    c.V0 = m.ReadU16(c.V0 + 0x48F0u);
    if (c.V0 == 0)
    {
        c.V0 = c.V1 & 0xFFFFu;
    }
    else
    {
        c.V0 = c.V1 & 0xFFFFu;
        c.V1 = c.V0 - 0x1u;
        // An arithmetic shift rounds negatives downward, so a negative h-1 is replaced by h+14
        // before shifting, which truncates toward zero.
        if ((int)c.V1 >= 0)
        {
            c.V1 = (uint)((int)c.V1 >> 4);
        }
        else
        {
            c.V1 = (uint)((int)c.V1 >> 4);
            c.V1 = c.V0 + 0xEu;
            c.V1 = (uint)((int)c.V1 >> 4);
        }
        c.V1 = c.V1 + 0x1u;
        // The count times 3, shifted left 6, is the count times 192.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 6;
        return;
    }
    c.V1 = c.V1 & 0xFFFFu;
    c.V0 = c.V1 - 0x1u;
    if ((int)c.V0 < 0)
    {
        c.V0 = c.V1 + 0xEu;
    }
    c.V0 = (uint)((int)c.V0 >> 4);
    c.V0 = c.V0 + 0x1u;
    c.V0 = c.V0 << 7;
    return;
}

/// <summary>
/// Callback that uploads one strip and schedules the next. If the mode is nonzero and the word at
/// 0x80103F64 is set, it calls StCdInterrupt and clears that word. It loads the rectangle at state
/// +0x24 from the buffer chosen by the toggle at +0x34, flips the toggle and moves the strip right
/// by its width at +0x28. If the strip is still inside the target rectangle picked by +0x30,
/// func_801DB808 is started on the other buffer; otherwise the done flag at +0x2E is set.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801CBF54(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CBF54u);
    c.V0 = 0x801F0000u;
    c.V0 = m.ReadU16(c.V0 + 0x48F0u);
    c.SP -= 24u;
    m.WriteU32(c.SP + 0x14u, c.RA);
    if (c.V0 == 0)
    {
        m.WriteU32(c.SP + 0x10u, c.S0);
    }
    else
    {
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = 0x80100000u;
        c.V0 = m.ReadU32(c.S0 + 0x3F64u);
        if (c.V0 == 0)
        {
            c.A0 = 0x801F0000u;
        }
        else
        {
            c.A0 = 0x801F0000u;
            c.RA = 0x801CBF88u;
            StCdInterrupt(c, m);
            m.WriteU32(c.S0 + 0x3F64u, 0u);
        }
    }
    c.A0 = 0x801F0000u;
    c.A0 += 0x4914u;
    // S0 is the block base, and A0 stays on the +0x24 rectangle that LoadImage reads.
    c.S0 = c.A0 - 0x24u;
    c.V0 = m.ReadU16(c.S0 + 0x34u);
    // Shifting left 16 and arithmetically right 14 sign-extends the 16-bit toggle and scales it by
    // 4, so it indexes the pointer pair at +0x40.
    c.V0 <<= 16;
    c.V0 = (uint)((int)c.V0 >> 14);
    c.V0 += c.S0;
    c.A1 = m.ReadU32(c.V0 + 0x40u);
    c.RA = 0x801CBFB8u;
    LoadImage(c, m);
    c.V0 = m.ReadU16(c.S0 + 0x34u);
    c.A0 = m.ReadU16(c.S0 + 0x24u);
    c.V1 = m.ReadU16(c.S0 + 0x28u);
    c.V0 ^= 0x1u;
    c.A0 += c.V1;
    m.WriteU16(c.S0 + 0x24u, (ushort)(c.A0 & 0xFFFFu));
    c.A0 <<= 16;
    m.WriteU16(c.S0 + 0x34u, (ushort)(c.V0 & 0xFFFFu));
    c.V1 = m.ReadU16(c.S0 + 0x30u);
    c.V0 = m.ReadU16(c.S0 + 0x30u);
    // This shift pair scales the index at +0x30 by 8, one rectangle, so +0x14 and +0x18 give the
    // chosen target's x and width.
    c.V1 <<= 16;
    c.V1 = (uint)((int)c.V1 >> 13);
    c.V1 += c.S0;
    c.V0 <<= 16;
    c.V0 = (uint)((int)c.V0 >> 13);
    c.V0 += c.S0;
    c.V1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x14u));
    c.V0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x18u));
    c.A0 = (uint)((int)c.A0 >> 16);
    c.V1 += c.V0;
    // Signed test of the new strip x against target x plus width. For example, with a target at x
    // 0 and width 320 and a strip width of 16, loading the strip at 304 moves x to 320; the test
    // then fails and the done flag is set.
    c.A0 = ((int)c.A0 < (int)c.V1) ? 1u : 0;
    if (c.A0 == 0)
    {
        c.V0 = 0x1u;
    }
    else
    {
        c.V0 = 0x1u;
        c.RA = 0x801CC01Cu;
        func_801CBEEC(c, m);
        // The toggle is read after flipping, so the next transfer fills the buffer that was not
        // just uploaded; the size from func_801CBEEC goes in A1.
        c.V1 = m.ReadU16(c.S0 + 0x34u);
        c.V1 <<= 16;
        c.V1 = (uint)((int)c.V1 >> 14);
        c.V1 += c.S0;
        c.A0 = m.ReadU32(c.V1 + 0x40u);
        c.A1 = c.V0;
        c.RA = 0x801CC03Cu;
        func_801DB808(c, m);
        goto L1;
    }
    m.WriteU16(c.S0 + 0x2Eu, (ushort)(c.V0 & 0xFFFFu));
    L1:
    c.RA = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP += 24u;
    return;
}

/// <summary>
/// Starts playback from the record at A0. Record halfwords +0x2 to +0xE and the word at +0x10 go to
/// state +0x0 to +0xC. The counter, flags and toggles are zeroed, along with the halfword at
/// 0x801DE374. When A1 is zero it builds and shows display environments; any other A1 builds
/// sprites and texture-page commands instead. Both paths set the target rectangles and the first
/// strip before the shared tail starts the stream.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CC058(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CC058u);
    c.SP -= 0x48u;
    m.WriteU32(c.SP + 0x30u, c.S4);
    c.S4 = c.A0;
    m.WriteU32(c.SP + 0x44u, c.RA);
    m.WriteU32(c.SP + 0x40u, c.FP);
    m.WriteU32(c.SP + 0x3Cu, c.S7);
    m.WriteU32(c.SP + 0x38u, c.S6);
    m.WriteU32(c.SP + 0x34u, c.S5);
    m.WriteU32(c.SP + 0x2Cu, c.S3);
    m.WriteU32(c.SP + 0x28u, c.S2);
    m.WriteU32(c.SP + 0x24u, c.S1);
    m.WriteU32(c.SP + 0x20u, c.S0);
    c.S7 = m.ReadU16(c.S4 + 0x8u);
    c.S6 = m.ReadU16(c.S4 + 0xAu);
    c.T0 = m.ReadU16(c.S4 + 0xCu);
    c.S3 = 0x801F0000u;
    // T0 is parked at sp+0x18 and reloaded there, because calls may change scratch registers.
    m.WriteU16(c.SP + 0x18u, (ushort)(c.T0 & 0xFFFFu));
    c.S5 = m.ReadU16(c.S4 + 0xEu);
    c.S0 = m.ReadU16(c.S4 + 0x6u);
    c.V0 = m.ReadU16(c.S4 + 0x2u);
    c.S2 = c.S3 + 0x48F0u;
    m.WriteU16(c.S3 + 0x48F0u, (ushort)(c.V0 & 0xFFFFu));
    m.WriteU16(c.S2 + 0x2u, (ushort)(c.S0 & 0xFFFFu));
    m.WriteU16(c.S2 + 0x4u, (ushort)(c.S7 & 0xFFFFu));
    m.WriteU16(c.S2 + 0x6u, (ushort)(c.S6 & 0xFFFFu));
    m.WriteU16(c.S2 + 0x8u, (ushort)(c.T0 & 0xFFFFu));
    m.WriteU16(c.S2 + 0xAu, (ushort)(c.S5 & 0xFFFFu));
    c.V1 = m.ReadU32(c.S4 + 0x10u);
    // 0x801E0000 - 0x1C8C is 0x801DE374, the halfword that func_801CC5F8 only ever raises.
    c.V0 = 0x801E0000u;
    m.WriteU16(c.V0 - 0x1C8Cu, 0);
    m.WriteU32(c.S2 + 0xCu, c.V1);
    m.WriteU32(c.S2 + 0x10u, 0u);
    m.WriteU16(c.S2 + 0x2Cu, 0);
    m.WriteU16(c.S2 + 0x2Eu, 0);
    m.WriteU16(c.S2 + 0x30u, 0);
    m.WriteU16(c.S2 + 0x32u, 0);
    m.WriteU16(c.S2 + 0x34u, 0);
    if (c.A1 != 0u)
    {
        // FP holds 0x80, which the sprite path writes into each sprite's three colour bytes.
        c.FP = 0x80u;
    }
    else
    {
        c.FP = 0x80u;
        c.A0 = c.S2 + 0x48u;
        c.A1 = 0u;
        c.A2 = 0xF0u;
        // The sign-extended record width at +0x6 sizes both display environments, each 240 high;
        // the first starts at y 240 and the second at y 0.
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.A3 = c.S0;
        c.S1 = c.A2;
        m.WriteU32(c.SP + 0x10u, c.S1);
        c.RA = 0x801CC118u;
        SetDefDispEnv(c, m);
        c.A0 = c.S2 + 0x5Cu;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.S0;
        m.WriteU32(c.SP + 0x10u, c.S1);
        c.RA = 0x801CC130u;
        SetDefDispEnv(c, m);
        // Both environments get the same 8 bytes from 0x800AAACC at offset 8. The left and right
        // word accesses copy them without needing alignment.
        c.V0 = 0x800B0000u;
        c.T0 = c.V0 - 0x5534u;
        c.T1 = m.ReadWordLeft(c.T1, c.T0 + 3u);
        c.T1 = m.ReadWordRight(c.T1, c.T0);
        c.T2 = m.ReadWordLeft(c.T2, c.T0 + 7u);
        c.T2 = m.ReadWordRight(c.T2, c.T0 + 4u);
        m.WriteWordLeft(c.S2 + 0x53u, c.T1);
        m.WriteWordRight(c.S2 + 0x50u, c.T1);
        m.WriteWordLeft(c.S2 + 0x57u, c.T2);
        m.WriteWordRight(c.S2 + 0x54u, c.T2);
        c.T0 = c.V0 - 0x5534u;
        c.T1 = m.ReadWordLeft(c.T1, c.T0 + 3u);
        c.T1 = m.ReadWordRight(c.T1, c.T0);
        c.T2 = m.ReadWordLeft(c.T2, c.T0 + 7u);
        c.T2 = m.ReadWordRight(c.T2, c.T0 + 4u);
        m.WriteWordLeft(c.S2 + 0x67u, c.T1);
        m.WriteWordRight(c.S2 + 0x64u, c.T1);
        m.WriteWordLeft(c.S2 + 0x6Bu, c.T2);
        m.WriteWordRight(c.S2 + 0x68u, c.T2);
        // The byte at offset 0x11 of each environment becomes 1 only when the mode equals 1. XOR
        // with 1 yields zero only for 1, and the unsigned below-1 test turns that zero into 1.
        c.V0 = m.ReadU16(c.S4 + 0x2u);
        c.V0 ^= 0x1u;
        c.V0 = ((c.V0) < 1u) ? 1u : 0u;
        m.WriteU8(c.S2 + 0x6Du, (byte)(c.V0 & 0xFFu));
        m.WriteU8(c.S2 + 0x59u, (byte)(c.V0 & 0xFFu));
        // The clear and DrawSync are skipped only when record +0x4 and the mode are both zero.
        c.V0 = m.ReadU16(c.S4 + 0x4u);
        if (c.V0 == 0)
        {
            c.V0 = m.ReadU16(c.S3 + 0x48F0u);
            if (c.V0 == 0)
            {
                goto L0;
            }
        }
        c.RA = 0x801CC1BCu;
        func_801CBE80(c, m);
        c.A0 = 0u;
        c.RA = 0x801CC1C4u;
        DrawSync(c, m);
        L0:
        c.A0 = 0u;
        c.RA = 0x801CC1CCu;
        VSync(c, m);
        c.S1 = 0x801F0000u;
        c.S1 += 0x48F0u;
        // The index at +0x30 is multiplied by 20 (times 4, plus itself, times 4) to select the
        // environment at +0x48 or +0x5C. The index was just zeroed, so the first one is shown.
        c.V0 = m.ReadU16(c.S1 + 0x30u);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = c.V0 << 2;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.S1 + 0x48u;
        c.A0 = c.A0 + c.V0;
        c.RA = 0x801CC1FCu;
        PutDispEnv(c, m);
        // The rectangle at +0x14 gets x from func_801CBE50(record +0x8), y from record +0xA, width
        // from func_801CBE50(record +0xC) and height from record +0xE. The one at +0x1C is the
        // same, but 240 lower.
        c.S2 = c.S7 & 0xFFFFu;
        c.A0 = c.S2;
        c.RA = 0x801CC208u;
        func_801CBE50(c, m);
        c.S3 = m.ReadU16(c.SP + 0x18u);
        c.S0 = c.S1 + 0x14u;
        m.WriteU16(c.S1 + 0x14u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x2u, (ushort)(c.S6 & 0xFFFFu));
        c.A0 = c.S3;
        c.RA = 0x801CC220u;
        func_801CBE50(c, m);
        c.A0 = c.S2;
        m.WriteU16(c.S0 + 0x4u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x6u, (ushort)(c.S5 & 0xFFFFu));
        c.RA = 0x801CC230u;
        func_801CBE50(c, m);
        c.A0 = c.S3;
        c.S0 = c.S1 + 0x1Cu;
        m.WriteU16(c.S1 + 0x1Cu, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = c.S6 + 0xF0u;
        m.WriteU16(c.S0 + 0x2u, (ushort)(c.V0 & 0xFFFFu));
        c.RA = 0x801CC248u;
        func_801CBE50(c, m);
        c.V1 = m.ReadU16(c.S1 + 0x30u);
        c.A0 = 0x10u;
        m.WriteU16(c.S0 + 0x4u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 0x6u, (ushort)(c.S5 & 0xFFFFu));
        // The target picked by +0x30 is copied to +0x24 as the first strip. Its width at +0x28
        // then becomes func_801CBE50's result for A0 = 16, the value that the shift step leaves in
        // A0.
        c.V1 = c.V1 << (int)(c.A0 & 0x1Fu);
        c.V1 = (uint)((int)c.V1 >> 13);
        c.V1 = c.V1 + c.S1;
        c.T1 = m.ReadWordLeft(c.T1, c.V1 + 0x17u);
        c.T1 = m.ReadWordRight(c.T1, c.V1 + 0x14u);
        c.T2 = m.ReadWordLeft(c.T2, c.V1 + 0x1Bu);
        c.T2 = m.ReadWordRight(c.T2, c.V1 + 0x18u);
        m.WriteWordLeft(c.S1 + 0x27u, c.T1);
        m.WriteWordRight(c.S1 + 0x24u, c.T1);
        m.WriteWordLeft(c.S1 + 0x2Bu, c.T2);
        m.WriteWordRight(c.S1 + 0x28u, c.T2);
        c.RA = 0x801CC28Cu;
        func_801CBE50(c, m);
        m.WriteU16(c.S1 + 0x28u, (ushort)(c.V0 & 0xFFFFu));
        goto L1;
    }
    // For i = 0 and 1 it fills a sprite at 0x801F4960 + i*0x14 and a texture-page command at
    // 0x801F4988 + i*8. Both are based on the origin halfwords at 0x801F499C (x) and 0x801F499E
    // (y), and band i starts at y + i*h, where h is record +0xE.
    c.S4 = 0u;
    c.S7 = 0x801F0000u;
    c.S6 = 0x801F0000u;
    c.S3 = c.S2 + 0x14u;
    c.S2 = 0x801F0000u;
    c.S2 += 0x4960u;
    while (true)
    {
        c.A0 = c.S2;
        c.S1 = c.S4 << 3;
        c.T1 = 0x801F0000u;
        c.T1 += 0x4988u;
        c.S1 = c.S1 + c.T1;
        c.RA = 0x801CC2C4u;
        SetSprt(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.RA = 0x801CC2D0u;
        SetSemiTrans(c, m);
        c.A0 = c.S2;
        c.A1 = 0x1u;
        c.RA = 0x801CC2DCu;
        SetShadeTex(c, m);
        c.A0 = 0x2u;
        c.S0 = c.S5 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // LO holds the signed product i*h; with y 0 and h 240, band 1 starts at y 240. Only the
        // low byte of the sum becomes the sprite's v byte, while GetTPage and the target rectangle
        // get the full value.
        var _lo = (long)(int)c.S4 * (long)(int)c.S0;
        c.LO = (uint)_lo;
        c.HI = (uint)(_lo >> 32);
        m.WriteU8(c.S2 + 0x4u, (byte)(c.FP & 0xFFu));
        m.WriteU8(c.S2 + 0x5u, (byte)(c.FP & 0xFFu));
        m.WriteU8(c.S2 + 0x6u, (byte)(c.FP & 0xFFu));
        c.V0 = m.ReadU8(c.S7 + 0x499Cu);
        c.A1 = 0u;
        // Only the low six bits of x go into the sprite's u byte; GetTPage receives the full x.
        c.V0 = c.V0 & 0x3Fu;
        m.WriteU8(c.S2 + 0xCu, (byte)(c.V0 & 0xFFu));
        c.V0 = m.ReadU8(c.S6 + 0x499Eu);
        c.T0 = m.ReadU16(c.SP + 0x18u);
        // S4 is advanced here, so the test below compares the new count with 2 and ends after two
        // passes.
        c.S4 = c.S4 + 0x1u;
        m.WriteU16(c.S2 + 0x12u, (ushort)(c.S5 & 0xFFFFu));
        m.WriteU16(c.S2 + 0x10u, (ushort)(c.T0 & 0xFFFFu));
        c.S0 = c.LO;
        c.V0 = c.V0 + c.S0;
        m.WriteU8(c.S2 + 0xDu, (byte)(c.V0 & 0xFFu));
        c.S2 = c.S2 + 0x14u;
        c.A3 = m.ReadU16(c.S6 + 0x499Eu);
        c.A2 = m.ReadU16(c.S7 + 0x499Cu);
        c.A3 = c.A3 + c.S0;
        c.RA = 0x801CC33Cu;
        GetTPage(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1u;
        c.A2 = 0u;
        c.A3 = c.V0 & 0xFFFFu;
        c.RA = 0x801CC350u;
        SetDrawTPage(c, m);
        c.V1 = m.ReadU16(c.S7 + 0x499Cu);
        c.V0 = m.ReadU16(c.S6 + 0x499Eu);
        c.A0 = m.ReadU16(c.SP + 0x18u);
        c.V0 = c.V0 + c.S0;
        // Target rectangle i at state +0x14 + i*8 covers the band: x, y + i*h, width
        // func_801CBE50(record +0xC) and height h.
        m.WriteU16(c.S3, (ushort)(c.V1 & 0xFFFFu));
        m.WriteU16(c.S3 + 0x2u, (ushort)(c.V0 & 0xFFFFu));
        c.RA = 0x801CC36Cu;
        func_801CBE50(c, m);
        m.WriteU16(c.S3 + 0x4u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S3 + 0x6u, (ushort)(c.S5 & 0xFFFFu));
        c.V0 = ((int)c.S4 < 2) ? 1u : 0u;
        if (c.V0 == 0)
        {
            break;
        }
        c.S3 = c.S3 + 0x8u;
    }
    c.S3 = c.S3 + 0x8u;
    c.T1 = 0x801F0000u;
    c.T1 += 0x4988u;
    // S0 is again the block base. As in the display path, the target picked by +0x30 becomes the
    // first strip, with width func_801CBE50(16).
    c.S0 = c.T1 - 0x98u;
    c.V0 = m.ReadU16(c.S0 + 0x30u);
    c.A0 = 0x10u;
    c.V0 = c.V0 << (int)(c.A0 & 0x1Fu);
    c.V0 = (uint)((int)c.V0 >> 13);
    c.V0 = c.V0 + c.S0;
    c.T2 = m.ReadWordLeft(c.T2, c.V0 + 0x17u);
    c.T2 = m.ReadWordRight(c.T2, c.V0 + 0x14u);
    c.T3 = m.ReadWordLeft(c.T3, c.V0 + 0x1Bu);
    c.T3 = m.ReadWordRight(c.T3, c.V0 + 0x18u);
    m.WriteWordLeft(c.S0 + 0x27u, c.T2);
    m.WriteWordRight(c.S0 + 0x24u, c.T2);
    m.WriteWordLeft(c.S0 + 0x2Bu, c.T3);
    m.WriteWordRight(c.S0 + 0x28u, c.T3);
    c.RA = 0x801CC3C8u;
    func_801CBE50(c, m);
    m.WriteU16(c.S0 + 0x28u, (ushort)(c.V0 & 0xFFFFu));
    // The pointers at 0x801F49A4, 0x801F49A8, 0x801F49B0 and 0x801F49B4 form the two pairs at
    // state +0x38 and +0x40. func_801CC5F8 and ptr_801CBF54 alternate between these pairs.
    L1:
    c.A0 = 0u;
    c.S0 = 0x801F0000u;
    c.V0 = 0x801F0000u;
    c.V1 = 0x801F0000u;
    c.A1 = 0x801F0000u;
    c.A2 = 0x801F0000u;
    c.A3 = m.ReadU32(c.V0 + 0x49A4u);
    c.V1 = m.ReadU32(c.V1 + 0x49A8u);
    c.A1 = m.ReadU32(c.A1 + 0x49B0u);
    c.A2 = m.ReadU32(c.A2 + 0x49B4u);
    c.V0 = c.S0 + 0x48F0u;
    m.WriteU32(c.V0 + 0x38u, c.A3);
    m.WriteU32(c.V0 + 0x3Cu, c.V1);
    m.WriteU32(c.V0 + 0x40u, c.A1);
    m.WriteU32(c.V0 + 0x44u, c.A2);
    c.RA = 0x801CC40Cu;
    func_801DB74C(c, m);
    c.A0 = 0u;
    c.RA = 0x801CC414u;
    func_801DBC1C(c, m);
    // 0x801D0000 - 0x40AC is 0x801CBF54, the address of ptr_801CBF54, so that routine is handed to
    // func_801DB828. func_801CC680 later passes 0 there.
    c.A0 = 0x801D0000u;
    c.A0 -= 0x40ACu;
    c.RA = 0x801CC420u;
    func_801DB828(c, m);
    c.V0 = 0x801F0000u;
    c.A0 = m.ReadU32(c.V0 + 0x49A0u);
    c.A1 = 0x20u;
    c.RA = 0x801CC430u;
    StSetRing(c, m);
    c.A1 = 0u;
    c.A2 = 0xFFFFFFFFu;
    // StSetStream receives the sign-extended mode, the frame bounds 0 and 0xFFFFFFFF, and zero for
    // both remaining arguments; the fifth argument goes on the stack at sp+0x10.
    c.A0 = m.ReadU16(c.S0 + 0x48F0u);
    c.A3 = c.A1;
    m.WriteU32(c.SP + 0x10u, 0u);
    c.A0 = c.A0 << 16;
    c.A0 = (uint)((int)c.A0 >> 16);
    c.RA = 0x801CC450u;
    StSetStream(c, m);
    c.RA = m.ReadU32(c.SP + 0x44u);
    c.FP = m.ReadU32(c.SP + 0x40u);
    c.S7 = m.ReadU32(c.SP + 0x3Cu);
    c.S6 = m.ReadU32(c.SP + 0x38u);
    c.S5 = m.ReadU32(c.SP + 0x34u);
    c.S4 = m.ReadU32(c.SP + 0x30u);
    c.S3 = m.ReadU32(c.SP + 0x2Cu);
    c.S2 = m.ReadU32(c.SP + 0x28u);
    c.S1 = m.ReadU32(c.SP + 0x24u);
    c.S0 = m.ReadU32(c.SP + 0x20u);
    c.SP += 0x48u;
    return;
}

/// <summary>
/// Seeks to the location at A0 and starts a read. V0 returns 1 once CdRead2 succeeds and 0 when the
/// routine gives up. Five CdControl failures in a row end it. Each CdControl success resets that
/// failure count and adds one to a success count; the sixth success returns 0, so CdRead2 runs at
/// most five times.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CC480(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CC480u);
    c.SP -= 0x28u;
    m.WriteU32(c.SP + 0x1Cu, c.S3);
    c.S3 = c.A0;
    m.WriteU32(c.SP + 0x10u, c.S0);
    c.S0 = 0u;
    m.WriteU32(c.SP + 0x14u, c.S1);
    c.S1 = c.S0;
    m.WriteU32(c.SP + 0x18u, c.S2);
    c.S2 = 0x5u;
    m.WriteU32(c.SP + 0x20u, c.RA);
    c.A0 = 0x15u;
    while (true)
    {
        c.A1 = c.S3;
        c.A2 = 0u;
        c.RA = 0x801CC4B8u;
        CdControl(c, m);
        if (c.V0 != 0)
        {
            c.V0 = c.S0 + 0x1u;
        }
        else
        {
            c.V0 = c.S0 + 0x1u;
            c.S0 = c.V0;
            // Both counts are compared as 16-bit signed values, which is why the shift pair comes
            // first.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (c.V0 != c.S2)
            {
                c.A0 = 0x15u;
                continue;
            }
            c.A0 = 0x15u;
            c.V0 = 0u;
            goto L1;
        }
        c.V0 = c.S1 + 0x1u;
        c.S1 = c.V0;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V1 = 0x6u;
        if (c.V0 == c.V1)
        {
            c.S0 = 0u;
            goto L0;
        }
        c.S0 = 0u;
        c.A0 = 0x1E0u;
        c.RA = 0x801CC500u;
        CdRead2(c, m);
        if (c.V0 != 0)
        {
            break;
        }
        c.A0 = 0x15u;
    }
    c.A0 = 0x15u;
    c.V0 = 0x1u;
    goto L1;
    L0:
    c.V0 = 0u;
    L1:
    c.RA = m.ReadU32(c.SP + 0x20u);
    c.S3 = m.ReadU32(c.SP + 0x1Cu);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP += 0x28u;
    return;
}

/// <summary>
/// Calls StGetNext up to 0x800000 times while it returns nonzero, then returns the address stored
/// at sp+0x10, or 0 when the count runs out. On success it increments the counter at state +0x10
/// and checks the header at sp+0x14. Flag +0x2C is set to 1 if header +0x8 exceeds state +0xC or is
/// below the new counter, or if header +0x10 or +0x12 differs from state +0x8 or +0xA. The address
/// is returned in every success case.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CC530(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CC530u);
    c.SP -= 0x20u;
    m.WriteU32(c.SP + 0x18u, c.S0);
    c.S0 = 0x800000u;
    m.WriteU32(c.SP + 0x1Cu, c.RA);
    c.A0 = c.SP + 0x10u;
    while (true)
    {
        c.A1 = c.SP + 0x14u;
        c.RA = 0x801CC54Cu;
        StGetNext(c, m);
        if (c.V0 == 0)
        {
            c.S0 = c.S0 - 0x1u;
            goto L0;
        }
        c.S0 = c.S0 - 0x1u;
        if (c.S0 == 0)
        {
            break;
        }
        c.A0 = c.SP + 0x10u;
    }
    c.A0 = c.SP + 0x10u;
    c.V0 = 0u;
    goto L2;
    L0:
    c.V0 = 0x801F0000u;
    c.A0 = c.V0 + 0x48F0u;
    c.V0 = m.ReadU32(c.A0 + 0x10u);
    c.A1 = m.ReadU32(c.SP + 0x14u);
    c.V0 = c.V0 + 0x1u;
    m.WriteU32(c.A0 + 0x10u, c.V0);
    c.V1 = m.ReadU32(c.A1 + 0x8u);
    c.V0 = m.ReadU32(c.A0 + 0xCu);
    // These compares are unsigned. With a limit of 100, a header value of 101 sets the flag. With
    // the counter at 5, a value of 4 also sets it, while 5 passes.
    c.V0 = ((c.V0) < (c.V1)) ? 1u : 0u;
    if (c.V0 == 0)
    {
        c.V0 = m.ReadU32(c.A0 + 0x10u);
        c.V0 = ((c.V1) < (c.V0)) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.V1 = m.ReadU16(c.A0 + 0x8u);
            c.V0 = m.ReadU16(c.A1 + 0x10u);
            if (c.V0 == c.V1)
            {
                c.V1 = m.ReadU16(c.A0 + 0xAu);
                c.V0 = m.ReadU16(c.A1 + 0x12u);
                if (c.V0 == c.V1)
                {
                    goto L1;
                }
            }
        }
    }
    c.V0 = m.ReadU32(c.SP + 0x10u);
    c.V1 = 0x1u;
    m.WriteU16(c.A0 + 0x2Cu, (ushort)(c.V1 & 0xFFFFu));
    goto L2;
    L1:
    c.V0 = m.ReadU32(c.SP + 0x10u);
    L2:
    c.RA = m.ReadU32(c.SP + 0x1Cu);
    c.S0 = m.ReadU32(c.SP + 0x18u);
    c.SP += 0x20u;
    return;
}

/// <summary>
/// Does nothing when A0 is 0. Otherwise it raises the halfword at 0x801DE374 to func_801DB780's
/// result times 4 plus 0x400 whenever that is larger. It then flips the toggle at +0x32 and passes
/// A0 and the buffer selected from the +0x38 pair to func_801DBC4C. Last, StFreeRing releases A0.
/// For example, a result of 0x100 gives 0x800, which replaces a stored 0x600 but not 0x900.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CC5F8(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CC5F8u);
    c.SP -= 0x18u;
    m.WriteU32(c.SP + 0x10u, c.S0);
    c.S0 = c.A0;
    if (c.S0 == 0)
    {
        m.WriteU32(c.SP + 0x14u, c.RA);
    }
    else
    {
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.RA = 0x801CC614u;
        func_801DB780(c, m);
        c.V0 = c.V0 << 2;
        c.A0 = 0x801E0000u;
        c.V1 = m.ReadU16(c.A0 - 0x1C8Cu);
        c.V0 = c.V0 + 0x400u;
        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
        if (c.V1 == 0)
        {
            c.V1 = 0x801F0000u;
        }
        else
        {
            c.V1 = 0x801F0000u;
            // Only the low 16 bits of the new value are stored.
            m.WriteU16(c.A0 - 0x1C8Cu, (ushort)(c.V0 & 0xFFFFu));
        }
        c.V1 = c.V1 + 0x48F0u;
        c.V0 = m.ReadU16(c.V1 + 0x32u);
        c.V0 ^= 0x1u;
        m.WriteU16(c.V1 + 0x32u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = m.ReadU16(c.V1 + 0x32u);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 14);
        c.V0 += c.V1;
        c.A1 = m.ReadU32(c.V0 + 0x38u);
        c.A0 = c.S0;
        c.RA = 0x801CC668u;
        func_801DBC4C(c, m);
        c.A0 = c.S0;
        c.RA = 0x801CC670u;
        StFreeRing(c, m);
    }
    c.RA = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP += 0x18u;
    return;
}

/// <summary>
/// Stops streaming in three steps: StUnSetRing, then CdControlB with 9 and zero for A1 and A2, then
/// func_801DB828(0) in place of the address that func_801CC058 passed to it.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801CC680(CpuContext c, IMemory m)
{
    CallRing.Enter(0x801CC680u);
    c.SP -= 0x18u;
    m.WriteU32(c.SP + 0x10u, c.RA);
    c.RA = 0x801CC690u;
    StUnSetRing(c, m);
    c.A0 = 0x9u;
    c.A1 = 0u;
    c.A2 = c.A1;
    c.RA = 0x801CC6A0u;
    CdControlB(c, m);
    c.A0 = 0u;
    c.RA = 0x801CC6A8u;
    func_801DB828(c, m);
    c.RA = m.ReadU32(c.SP + 0x10u);
    c.SP += 0x18u;
    return;
}

}
