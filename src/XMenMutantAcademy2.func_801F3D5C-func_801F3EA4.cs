/*
 * Draws a layout of entries by calling func_8006C268 repeatedly. Each call gets an x offset in A0,
 * a y offset in A1, a value in A2, zero in A3, and a fifth argument on the stack taken from a word
 * table. func_801F3D5C branches on one word. When that word is zero, it draws every 12-byte record
 * of a list and then runs func_801F3EA4. Otherwise it draws one fixed item and only the last
 * record. func_801F3EA4 walks groups numbered by the word at offset 21324, up to group 7, placing
 * them in 12-unit rows until 13 rows are used. It then clears a flag word and puts the group word
 * back to its starting value. Both methods keep RA and the saved registers in their own stack
 * frame and restore them before returning.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // ReSharper disable UnusedParameter.Global
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F3D5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3D5Cu);
        c.V0 = 2149515264u;
        c.V0 = m.ReadU32(c.V0 + 23180u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        if (c.V0 == 0u)
        {
            c.V0 = 2149515264u;
            // The record count is compared as signed, so a count of zero or below skips the loop
            // and goes straight to func_801F3EA4.
            c.V0 = m.ReadU32(c.V0 + 21396u);
            c.S1 = 0u;
            if ((int)c.V0 > 0)
            {
                c.V0 = 2149515264u;
                c.S2 = c.V0 + 21160u;
                c.V0 = 2149515264u;
                c.S0 = c.V0 + 21360u;
                c.A2 = 80u;
                do
                {
                    c.A3 = 0u;
                    // Each record holds three words: x, y, and an index into the word table at
                    // offset 21160. S0 advances 12 bytes per record. x and y are shifted by -276
                    // and -130, so a record (300, 150, 2) draws at (24, 20) with table entry 2.
                    c.A0 = m.ReadU32(c.S0);
                    c.A1 = m.ReadU32(c.S0 + 4u);
                    c.V0 = m.ReadU32(c.S0 + 8u);
                    c.S0 = c.S0 + 12u;
                    c.A0 = c.A0 - 276u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S2;
                    c.V0 = m.ReadU32(c.V0);
                    c.A1 = c.A1 - 130u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.RA = 0x801F3DD4u;
                    func_8006C268(c, m);
                    // The count is re-read after every call rather than kept, so the loop follows
                    // any change made during the call. A2 is set again because argument registers
                    // are not preserved across a call.
                    c.V0 = 2149515264u;
                    c.V0 = m.ReadU32(c.V0 + 21396u);
                    c.S1 = c.S1 + 1u;
                    c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                    c.A2 = 80u;
                } while (c.V0 != 0u);
            }
            c.RA = 0x801F3DF4u;
            func_801F3EA4(c, m);
        }
        else
        {
            // The fixed item is drawn at offsets -195 and -78. Its stack argument comes from the
            // table at offset 22304, indexed by the word at -20560 from the second base.
            c.A0 = 4294967101u;
            c.A1 = 4294967218u;
            c.A2 = 80u;
            c.V1 = 2149515264u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20560u);
            c.V1 = c.V1 + 22304u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801F3E30u;
            func_8006C268(c, m);
            c.A2 = 80u;
            c.A0 = 2149515264u;
            c.V0 = 2149515264u;
            c.A0 = c.A0 + 21360u;
            c.A3 = 0u;
            c.A1 = 2149515264u;
            c.V0 = m.ReadU32(c.V0 + 21396u);
            c.A1 = c.A1 + 21160u;
            // Forms (count-1)*12 as ((n*2)+n)*4 to address the last record; a count of 4 gives
            // byte offset 36.
            c.V0 = c.V0 - 1u;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            c.A0 = m.ReadU32(c.V1);
            c.V0 = m.ReadU32(c.V1 + 8u);
            c.A0 = c.A0 - 276u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A1 = m.ReadU32(c.V1 + 4u);
            c.V0 = m.ReadU32(c.V0);
            c.A1 = c.A1 - 130u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801F3E8Cu;
            func_8006C268(c, m);
        }
        // Restores the registers from the slots written in the prologue and releases the 40-byte
        // frame.
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// S3 is the next free row (0 to 12). S7 keeps the starting value of the group word at offset
    /// 21324. S5 and S6 are bases for that word and for the count word at 21332, and FP points at
    /// the word table at 21160. The word at 21320 stays 1 during the layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F3EA4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3EA4u);
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = 0u;
        m.WriteU32(c.SP + 48u, c.S6);
        c.S6 = 2149515264u;
        c.V0 = 2149515264u;
        m.WriteU32(c.SP + 44u, c.S5);
        c.S5 = c.V0;
        c.V0 = 2149515264u;
        m.WriteU32(c.SP + 56u, c.FP);
        c.FP = c.V0 + 21160u;
        c.V1 = 2149515264u;
        m.WriteU32(c.SP + 52u, c.S7);
        c.S7 = m.ReadU32(c.S5 + 21324u);
        c.V0 = 1u;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU32(c.V1 + 21320u, c.V0);
        do
        {
            c.RA = 0x801F3F00u;
            // func_801F3154 runs at the top of each pass. If the count word is then zero, nothing
            // is drawn and the pass repeats with S3 unchanged, using the row test from just
            // before.
            func_801F3154(c, m);
            c.V1 = m.ReadU32(c.S6 + 21332u);
            c.V0 = ((int)c.S3 < 13) ? 1u : 0u;
            if (c.V1 != 0u)
            {
                // The header is centred on its group: A2 = S3*12 + (count-1)*12/2 - 80. For S3 = 0
                // and count 3 this is 0 + 12 - 80 = -68, the y of the middle item row. If S3 plus
                // half the count reaches 13, 64 is used instead.
                c.V0 = (uint)((int)c.V1 >> 1);
                c.V0 = c.V0 + c.S3;
                c.V0 = ((int)c.V0 < 13) ? 1u : 0u;
                c.A3 = 4294967120u;
                if (c.V0 == 0u)
                {
                    c.A2 = 64u;
                }
                else
                {
                    c.A0 = c.S3 << 1;
                    c.A0 = c.A0 + c.S3;
                    c.A0 = c.A0 << 2;
                    c.V1 = c.V1 - 1u;
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = (uint)((int)c.V0 >> 1);
                    c.V0 = c.V0 - 80u;
                    c.A2 = c.A0 + c.V0;
                }
                c.V0 = m.ReadU32(c.S5 + 21324u);
                // The first group, still equal to the saved starting value, gets 110 in A2; later
                // groups get 80 or 50.
                if (c.S7 == c.V0)
                {
                    c.V0 = 2148204544u;
                    c.S1 = 110u;
                }
                else
                {
                    c.V0 = 2148204544u;
                    c.A1 = 954400768u;
                    c.T0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 20508u);
                    c.T0 = c.T0 - 11472u;
                    // Multiplies the index word by 1620 through shifts (7, 28, 27, 405, 1620) to
                    // reach a record. That record's 16-bit field at +1030 is sign-extended and
                    // halved by the shift pair.
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.V0 = (uint)m.ReadU16(c.V0 + 1030u);
                    c.A1 = c.A1 | 36409u;
                    c.V0 = c.V0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 17);
                    c.V0 = c.V0 << 16;
                    c.A0 = (uint)((int)c.V0 >> 16);
                    { long p = (long)(int)c.A0 * (long)(int)c.A1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                    c.V0 = (uint)((int)c.V0 >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 2);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 1;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 16;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    c.T0 = 2148401152u;
                    c.T0 = c.T0 + 4104u;
                    c.A0 = c.A0 + c.T0;
                    c.V0 = (uint)m.ReadU8(c.A0);
                    // A later group gets 80 only when the starting group value is below that byte;
                    // otherwise it gets 50.
                    c.V0 = ((int)c.S7 < (int)c.V0) ? 1u : 0u;
                    c.S1 = 50u;
                    if (c.V0 != 0u)
                    {
                        c.S1 = 80u;
                    }
                }
                c.A0 = c.A3;
                c.A1 = c.A2;
                // The header's stack argument is table entry group+8, so group 2 uses word 10 at
                // FP.
                c.V0 = m.ReadU32(c.S5 + 21324u);
                c.A2 = c.S1;
                c.V0 = c.V0 + 8u;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.FP;
                c.V0 = m.ReadU32(c.V0);
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801F4030u;
                func_8006C268(c, m);
                c.A0 = 0u;
                c.RA = 0x801F4038u;
                func_801F3290(c, m);
                c.V0 = m.ReadU32(c.S6 + 21332u);
                c.S0 = 0u;
                if ((int)c.V0 > 0)
                {
                    c.V0 = 2148335616u;
                    c.S4 = c.V0 + 28296u;
                    c.S2 = 2148204544u;
                    // Items take consecutive rows from S3 at x = -6 and y = row*12 - 80. Drawing
                    // stops at row 13 even if the group has more items. After each item is drawn,
                    // func_801F10D4 and then func_801EFE08 are called with the word at -20560.
                    c.V1 = c.S0 + c.S3;
                    while (true)
                    {
                        c.V0 = ((int)c.V1 < 13) ? 1u : 0u;
                        c.A0 = 4294967290u;
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.A1 = c.V1 << 1;
                        c.A1 = c.A1 + c.V1;
                        c.A1 = c.A1 << 2;
                        c.A1 = c.A1 - 80u;
                        c.V0 = m.ReadU32(c.S2 - 20560u);
                        c.A2 = c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S4;
                        c.V0 = m.ReadU32(c.V0);
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x801F4094u;
                        func_8006C268(c, m);
                        c.A0 = m.ReadU32(c.S2 - 20560u);
                        c.S0 = c.S0 + 1u;
                        c.RA = 0x801F40A0u;
                        func_801F10D4(c, m);
                        c.A0 = m.ReadU32(c.S2 - 20560u);
                        c.RA = 0x801F40ACu;
                        func_801EFE08(c, m);
                        c.V0 = m.ReadU32(c.S6 + 21332u);
                        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                        c.V1 = c.S0 + c.S3;
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                    }
                }
                // The layout ends once the group word reaches 8. Otherwise S3 skips the group's
                // items plus one spare row: from 0 with three items it goes to 4.
                c.V1 = m.ReadU32(c.S5 + 21324u);
                c.V0 = 8u;
                c.V1 = c.V1 + 1u;
                m.WriteU32(c.S5 + 21324u, c.V1);
                if (c.V1 == c.V0)
                {
                    break;
                }
                c.V1 = m.ReadU32(c.S6 + 21332u);
                c.V0 = c.S3 + 1u;
                c.S3 = c.V0 + c.V1;
                c.V0 = ((int)c.S3 < 13) ? 1u : 0u;
            }
        } while (c.V0 != 0u);
        // Clears the flag word and restores the group word to its starting value before the final
        // call to func_801F3154.
        c.V0 = 2149515264u;
        m.WriteU32(c.V0 + 21320u, 0u);
        c.V0 = 2149515264u;
        m.WriteU32(c.V0 + 21324u, c.S7);
        c.RA = 0x801F4100u;
        func_801F3154(c, m);
        c.RA = m.ReadU32(c.SP + 60u);
        c.FP = m.ReadU32(c.SP + 56u);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 64u;
    }
    // ReSharper restore UnusedParameter.Global
}
