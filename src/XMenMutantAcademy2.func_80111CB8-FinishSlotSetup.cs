/*
 * Sets up one 1580-byte record in a table at 0x800B3288. func_80111CB8 gets a record index from
 * func_80057280, clears the record, and runs setup calls fed by a table with a 1620-byte stride at
 * 0x800AD330, indexed by its first argument plus one. Its second argument, when below 8, picks a
 * case through a jump table at 0x80114A48; most cases call func_80058DEC twice and leave an angle
 * in S2, while the rest hand off to other routines and return. FinishSlotSetup then stores the
 * indices, places the record using rcos/rsin of that angle, and runs the epilogue.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111CB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111CB8u);
        // Reserves a 0x90-byte frame. S0–S7 and RA are spilled at 0x68–0x88 and restored only at
        // the end of FinishSlotSetup, so every path that reaches it must have run this prologue.
        c.SP = (uint)(c.SP - 0x90);
        m.WriteU32(c.SP + 0x7C, c.S5);
        // The arguments move into callee-saved registers so they survive the nested calls: S5 is
        // the table index, S4 the case selector and S7 an angle override, where 0xFFFFFFFF means
        // none.
        c.S5 = c.A0;
        m.WriteU32(c.SP + 0x78, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x84, c.S7);
        c.S7 = c.A2;
        m.WriteU32(c.SP + 0x88, c.RA);
        m.WriteU32(c.SP + 0x80, c.S6);
        m.WriteU32(c.SP + 0x74, c.S3);
        m.WriteU32(c.SP + 0x70, c.S2);
        m.WriteU32(c.SP + 0x6C, c.S1);
        m.WriteU32(c.SP + 0x68, c.S0);
        // RA is set to the call site's return address before each call, as every call here does.
        c.RA = 0x80111CF0u; func_80057280(c, m);
        // S3 keeps the whole return value; only its low 16 bits, sign-extended, serve as the
        // record index.
        c.S3 = c.V0;
        c.S0 = (uint)((int)c.S3 << 16);
        c.S0 = (uint)((int)c.S0 >> 16);
        // Shift-and-add multiply by 1580 (0x62C): 3i, plus 96i gives 99i, times 4 is 396i, minus i
        // is 395i, times 4 is 1580i. For index 2 the record sits at 0x800B3288 + 3160.
        c.V0 = (uint)((int)c.S0 << 1);
        c.V0 = (uint)(c.V0 + c.S0);
        c.V1 = (uint)((int)c.V0 << 5);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.S0);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V1 = 0x800B0000u;
        c.V1 = (uint)(c.V1 + 0x3288u);
        c.S1 = (uint)(c.V0 + c.V1);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0x62Cu;
        // Zeroes exactly one record, since 0x62C equals the stride.
        c.RA = 0x80111D34u; memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x80111D3Cu; func_80111618(c, m);
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0u);
        // Multiplies n = S5+1 by 1620: 8n-n is 7n, times 4 is 28n, minus n is 27n, 16*27n-27n is
        // 405n, times 4 is 1620n. For S5 = 0 the entry is at 0x800AD984.
        c.V0 = (uint)(c.S5 + 1u);
        c.V1 = (uint)((int)c.V0 << 3);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)((int)c.V1 << 2);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V0 = (uint)((int)c.V1 << 4);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V0 = m.ReadU16(c.V0 + 0x10u);
        // Low 12 bits of the halfword at +0x10, minus 0x800: S6 is positive for 0x801..0xFFF and
        // zero or negative for 0..0x800. Its sign later picks the side the record is placed on in
        // FinishSlotSetup.
        c.V0 = (uint)(c.V0 & 0xFFFu);
        c.S6 = (uint)(c.V0 - 0x800u);
        // Only A2 differs between the branches (0x800 when S6 <= 0, else 0). The default angle S2
        // starts at 0 on both paths.
        if ((int)c.S6 <= 0)
        {
            c.S2 = 0u;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 0x800u;
        }
        else
        {
            c.S2 = 0u;
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.A2 = c.S2;
        }
        c.A3 = 0u;
        c.RA = 0x80111DA4u; func_800584E4(c, m);
        // Same 1620-byte stride applied to S5 itself, against base 0x800AD984 = 0x800AD330 + 1620,
        // so this addresses the same entry as above.
        c.V0 = (uint)((int)c.S5 << 3);
        c.V0 = (uint)(c.V0 - c.S5);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.S5);
        c.V1 = (uint)((int)c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)((int)c.V1 << 2);
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x267Cu);
        c.A0 = (uint)(c.V1 + c.A0);
        // func_8007FB10 gets the entry, a pointer to SP+0x28 in this frame, A2 = 0x16 and zero
        // stack arguments. The signed halfwords found afterwards at SP+0x30..0x34 go to
        // func_800584D4.
        c.A1 = (uint)(c.SP + 0x28u);
        c.A2 = 0x16u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 0x10, 0u);
        m.WriteU32(c.SP + 0x14, 0u);
        c.RA = 0x80111DE4u; func_8007FB10(c, m);
        // Rebuilds the record address from S3, since A0 was overwritten for the call.
        c.V1 = (uint)((int)c.S3 << 16);
        c.V1 = (uint)((int)c.V1 >> 16);
        c.A0 = (uint)((int)c.V1 << 1);
        c.A0 = (uint)(c.A0 + c.V1);
        c.V0 = (uint)((int)c.A0 << 5);
        c.A0 = (uint)(c.A0 + c.V0);
        c.A0 = (uint)((int)c.A0 << 2);
        c.A0 = (uint)(c.A0 - c.V1);
        c.A0 = (uint)((int)c.A0 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = (uint)(c.V0 + 0x3288u);
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x32);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
        c.A0 = (uint)(c.A0 + c.V0);
        c.RA = 0x80111E24u; func_800584D4(c, m);
        // The unsigned compare sends selectors 8 and above, including values that read as
        // negative, straight to FinishSlotSetup with S2 = 0.
        c.V0 = (uint)(c.S4 < 0x8u ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x80110000u;
        }
        else
        {
            c.V0 = 0x80110000u;
            // Loads a 32-bit target from the table, four bytes per selector, and maps each known
            // target to its C# body.
            c.V0 = (uint)(c.V0 + 0x4A48u);
            c.V1 = (uint)((int)c.S4 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V1);
            switch (c.V0)
            {
                case 0x80111E4Cu:
                    PrepareSlotArgs(c);
                    // The ApplySlotPair cases differ only in this value, which becomes the angle
                    // S2: -275 here, then -400, -600, -800 and 1024 below.
                    c.S1 = 0xFFFFFEEDu;
                    ApplySlotPair(c, m);
                    break;
                case 0x80111E94u:
                    PrepareSlotArgs(c);
                    m.WriteU32(c.SP + 0x10, 0u);
                    m.WriteU32(c.SP + 0x14, 0u);
                    // Same two func_80058DEC calls as ApplySlotPair but with zero in the second
                    // stack slot, so S2 stays 0.
                    c.RA = 0x80111EE0u; func_80058DEC(c, m);
                    c.A0 = c.S0;
                    c.A1 = 1u;
                    c.A2 = 0u;
                    c.A3 = c.A2;
                    m.WriteU32(c.SP + 0x10, 0u);
                    m.WriteU32(c.SP + 0x14, 0u);
                    c.RA = 0x80111EFCu; func_80058DEC(c, m);
                    c.S2 = 0u;
                    break;
                case 0x80111F04u:
                    PrepareSlotArgs(c);
                    c.S1 = 0xFFFFFE70u;
                    ApplySlotPair(c, m);
                    break;
                case 0x80111F4Cu:
                    PrepareSlotArgs(c);
                    c.S1 = 0xFFFFFDA8u;
                    ApplySlotPair(c, m);
                    break;
                case 0x80111F94u:
                    PrepareSlotArgs(c);
                    c.S1 = 0xFFFFFCE0u;
                    ApplySlotPair(c, m);
                    break;
                case 0x80111FDCu:
                    PrepareSlotArgs(c);
                    c.S1 = 0x400u;
                    ApplySlotPair(c, m);
                    break;
                case 0x80112050u:
                    PrepareSlotArgs(c);
                    m.WriteU32(c.SP + 0x10, 0u);
                    m.WriteU32(c.SP + 0x14, 0u);
                    c.RA = 0x8011209Cu; func_80058DEC(c, m);
                    c.A0 = c.S0;
                    c.A1 = 1u;
                    c.A2 = 0u;
                    c.A3 = c.A2;
                    m.WriteU32(c.SP + 0x10, 0u);
                    m.WriteU32(c.SP + 0x14, 0u);
                    c.RA = 0x801120B8u; func_80058DEC(c, m);
                    c.S2 = 0u;
                    c.V0 = 0x80110000u;
                    c.V0 = (uint)(c.V0 + 0x1C20u);
                    // Also stores 0x80111C20 at record offset 0x5F8, which no other case does.
                    m.WriteU32(c.S0 + 0x5F8u, c.V0);
                    break;
                // These targets continue in other routines and return at once, so FinishSlotSetup
                // does not run on these paths.
                case 0x80112C0Cu:
                    call_80112C0C(c, m);
                    return;
                case 0x80112CECu:
                    func_80112CEC(c, m);
                    return;
                case 0x80112DDCu:
                    ptr_80112DDC(c, m);
                    return;
                case 0x80112ECCu:
                    call_80112ECC(c, m);
                    return;
                case 0x80112FBCu:
                    call_80112FBC(c, m);
                    return;
                case 0x801130ACu:
                    call_801130AC(c, m);
                    return;
                case 0x8011319Cu:
                    call_8011319C(c, m);
                    return;
                case 0x80113290u:
                    call_80113290(c, m);
                    return;
                default:
                    // Targets not listed go through the runtime dispatcher by address.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        FinishSlotSetup(c, m);
    }

    /// <summary>
    /// Entry for jump target 0x80111E4C: repeats that case, then finishes. It has no prologue, so
    /// it relies on func_80111CB8's frame and on S3, S5, S6 and S7 already holding that function's
    /// values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111E4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111E4Cu);
        PrepareSlotArgs(c);
        c.S1 = 0xFFFFFEEDu;
        ApplySlotPair(c, m);
        FinishSlotSetup(c, m);
    }

    /// <summary>
    /// Recomputes the record address (0x800B3288 + 1580 * sign-extended S3) into S0 and A0, and
    /// zeroes A1–A3 for the first func_80058DEC call.
    /// </summary>
    private static void PrepareSlotArgs(CpuContext c)
    {
        c.V1 = (uint)((int)c.S3 << 16);
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = (uint)((int)c.V1 << 1);
        c.S0 = (uint)(c.S0 + c.V1);
        c.V0 = (uint)((int)c.S0 << 5);
        c.S0 = (uint)(c.S0 + c.V0);
        c.S0 = (uint)((int)c.S0 << 2);
        c.S0 = (uint)(c.S0 - c.V1);
        c.S0 = (uint)((int)c.S0 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = (uint)(c.V0 + 0x3288u);
        c.S0 = (uint)(c.S0 + c.V0);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
    }

    /// <summary>
    /// Calls func_80058DEC on the record twice, with A1 = 0 then A1 = 1, each time with 0 and S1 in
    /// the stack slots at SP+0x10 and SP+0x14. A0 is reloaded from callee-saved S0 for the second
    /// call. S1 is then copied to S2 as the angle for FinishSlotSetup.
    /// </summary>
    private static void ApplySlotPair(CpuContext c, IMemory m)
    {
        m.WriteU32(c.SP + 0x10, 0u);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x8011202Cu; func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0u);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.RA = 0x80112048u; func_80058DEC(c, m);
        c.S2 = c.S1;
    }

    /// <summary>
    /// Also pops the frame built by func_80111CB8, so it must be the last step on any path that
    /// uses it.
    /// </summary>
    private static void FinishSlotSetup(CpuContext c, IMemory m)
    {
        c.A1 = 0x800B0000u;
        c.A1 = (uint)(c.A1 + 0x3288u);
        c.A0 = (uint)((int)c.S3 << 16);
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = (uint)((int)c.A0 << 1);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V1 = (uint)((int)c.V0 << 5);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V0 = (uint)((int)c.V0 << 2);
        c.S0 = (uint)(c.V0 + c.A1);
        c.V0 = 0xFFFFFFFFu;
        // Stores the table index at +0x5F2 and the record index at +0x5F0; the second store is the
        // same in both branches.
        m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S5);
        // An override of 0xFFFFFFFF keeps the case angle in S2; any other value replaces it.
        if (c.S7 == c.V0)
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
        }
        else
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
            c.S2 = c.S7;
        }
        // rcos/rsin return values where 4096 means 1.0. The shifts multiply by 250 (31x, 124x,
        // 125x, 250x), and >>12 yields 250*cos and 250*sin. At angle 0 rcos gives 4096, so X is
        // the halfword at +0x5D4 plus 250, and S4 = 200.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8011211Cu; rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xC8u;
            c.V1 = (uint)((int)c.V0 << 5);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << 1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = (uint)(c.V1 + c.V0);
            c.RA = 0x80112148u; rsin(c, m);
            c.V1 = (uint)((int)c.V0 << 5);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << 1);
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80112168u; rcos(c, m);
            c.A0 = c.S2;
            // This side negates the cosine term and uses S4 = -200. The sine term is negated
            // twice, so it keeps the same sign as in the other branch.
            c.S4 = 0xFFFFFF38u;
            c.V1 = (uint)((int)c.V0 << 5);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << 1);
            c.V1 = (uint)(0 - c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = (uint)(c.V1 + c.V0);
            c.RA = 0x80112198u; rsin(c, m);
            c.V0 = (uint)(0 - c.V0);
            c.V1 = (uint)((int)c.V0 << 5);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 << 1);
            c.V1 = (uint)(0 - c.V1);
        }
        // A2 is the halfword at +0x5D6 plus the sine offset; A1 is the offset X held in S1.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D6u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = (uint)(c.V1 + c.V0);
        c.A1 = c.S1;
        c.V1 = 0x800B0000u;
        c.V1 = (uint)(c.V1 + 0x3288u);
        // Rebuilds the record address in S0; S1 keeps the sign-extended index.
        c.S1 = (uint)((int)c.S3 << 16);
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = (uint)((int)c.S1 << 1);
        c.S0 = (uint)(c.S0 + c.S1);
        c.V0 = (uint)((int)c.S0 << 5);
        c.S0 = (uint)(c.S0 + c.V0);
        c.S0 = (uint)((int)c.S0 << 2);
        c.S0 = (uint)(c.S0 - c.S1);
        c.S0 = (uint)((int)c.S0 << 2);
        c.S0 = (uint)(c.S0 + c.V1);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        c.A0 = c.S5;
        // func_80112774 gets the table index, offset X and Y, the halfword at +0x5D8 and the angle
        // in the first stack slot.
        m.WriteU32(c.SP + 0x10, c.S2);
        c.RA = 0x80112204u; func_80112774(c, m);
        c.A0 = c.S5;
        // 0x1770 (6000) goes in both A3 and the first stack slot, followed by 0xFF, 0x40, 0xD2, 5
        // and -50. A1 is the halfword at +0x5D4 shifted by S4 (±200).
        c.A3 = 0x1770u;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0xFFu;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = 0x40u;
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = 0xD2u;
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = 0x5u;
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = 0xFFFFFFCEu;
        m.WriteU32(c.SP + 0x24, c.V0);
        c.A1 = (uint)(c.A1 + c.S4);
        c.RA = 0x8011224Cu; func_8005E630(c, m);
        c.V0 = c.S1;
        c.A1 = 0x800B0000u;
        c.A1 = (uint)(c.A1 - 0x2CD0u);
        // Reads the halfword at +0x34 of the same 1620-byte entry used for the +0x10 test, copies
        // it to record +0x5FC, and sets the byte at +0x621 to 1.
        c.V1 = (uint)(c.S5 + 1u);
        c.A0 = (uint)((int)c.V1 << 3);
        c.A0 = (uint)(c.A0 - c.V1);
        c.A0 = (uint)((int)c.A0 << 2);
        c.A0 = (uint)(c.A0 - c.V1);
        c.V1 = (uint)((int)c.A0 << 4);
        c.V1 = (uint)(c.V1 - c.A0);
        c.V1 = (uint)((int)c.V1 << 2);
        c.V1 = (uint)(c.V1 + c.A1);
        c.A0 = m.ReadU16(c.V1 + 0x34u);
        c.V1 = 0x1u;
        m.WriteU8(c.S0 + 0x621u, (byte)c.V1);
        m.WriteU16(c.S0 + 0x5FCu, (ushort)c.A0);
        // Restores the registers saved by func_80111CB8 and releases its 0x90-byte frame.
        c.RA = m.ReadU32(c.SP + 0x88);
        c.S7 = m.ReadU32(c.SP + 0x84);
        c.S6 = m.ReadU32(c.SP + 0x80);
        c.S5 = m.ReadU32(c.SP + 0x7C);
        c.S4 = m.ReadU32(c.SP + 0x78);
        c.S3 = m.ReadU32(c.SP + 0x74);
        c.S2 = m.ReadU32(c.SP + 0x70);
        c.S1 = m.ReadU32(c.SP + 0x6C);
        c.S0 = m.ReadU32(c.SP + 0x68);
        c.SP = (uint)(c.SP + 0x90);
    }
}
