/*
 * Sets up and updates a group of GPU primitives at fixed addresses, timed by the counter
 * 0xF2000001. func_8006AED4 picks a 4-byte settings record by index, opens and enables an event on
 * that counter and programs it, then fills a row of flat triangles and five gouraud quads at
 * 0x800E1D98. func_8006B22C resets and starts the counter. The GetRCnt readers each scale the
 * count by the shift kept at GP+3944 and store it in their own halfword slot between GP+3948 and
 * GP+3960. func_8006B3E8 turns the slots at GP+3948, GP+3950 and GP+3952 into x edges and a tint
 * for three quads and links them into the ordering table passed in A0, so it depends on
 * func_8006AED4 having written those quads.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reads the settings record chosen by A0, sets up the counter and its event, then writes the
    /// starting geometry and colours of every triangle and quad that func_8006B3E8 later moves or
    /// recolours. RA, FP and S0–S7 are saved in a 56-byte frame and restored before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006AED4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006AED4);
        c.SP = c.SP - 56;
        // Records are 4 bytes apart starting at 0x800A24C8 (0x800A0000 + 9416), so index 3 lands
        // at 0x800A24D4.
        c.V0 = 0x800A0000;
        c.V0 = c.V0 + 9416;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.V0;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 48, c.FP);
        m.WriteU32(c.SP + 44, c.S7);
        m.WriteU32(c.SP + 40, c.S6);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // Byte 3 is the count of triangle pairs, kept at GP+3946. Byte 2 is the shift the counter
        // readers apply, kept at GP+3944. The signed halfword at offset 0 becomes c.S7, the x step
        // between pairs.
        c.V0 = (uint)m.ReadU8(c.A0 + 3);
        c.S7 = (uint)(short)m.ReadU16(c.A0);
        m.WriteU16(c.GP + 3946, (ushort)c.V0);
        c.V0 = (uint)m.ReadU8(c.A0 + 2);
        m.WriteU16(c.GP + 3944, (ushort)c.V0);
        c.S5 = 0x00000000;
        c.RA = 0x8006AF30;
        // The event and counter setup sits between EnterCriticalSection and ExitCriticalSection,
        // and OpenEvent's result is kept at GP+3940 before being passed to EnableEvent.
        EnterCriticalSection(c, m);
        c.A0 = 0xF2000000;
        c.A0 = c.A0 | 0x00000001;
        c.A1 = 0x00000002;
        c.A2 = 0x00002000;
        c.A3 = 0x00000000;
        c.RA = 0x8006AF48;
        OpenEvent(c, m);
        c.A0 = c.V0;
        m.WriteU32(c.GP + 3940, c.A0);
        c.RA = 0x8006AF58;
        EnableEvent(c, m);
        c.A0 = 0xF2000000;
        c.A0 = c.A0 | 0x00000001;
        c.A1 = 0x0000FA00;
        c.A2 = 0x00001000;
        c.RA = 0x8006AF6C;
        // Programs the counter with target 0xFA00 and mode 0x1000; func_8006B22C resets and starts
        // it separately.
        SetRCnt(c, m);
        c.RA = 0x8006AF74;
        ExitCriticalSection(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.GP + 3946);
        // A zero or negative count skips the triangle loop, so no triangle entry is written.
        if ((int)c.V0 <= 0)
        {
            c.S6 = 0x00000032;
        }
        else
        {
            // c.S0 walks one triangle array from 0x800E1E58 and c.S1 a second from 0x800E1F18, 20
            // bytes per entry. c.S2, c.S3 and c.S4 hold the three vertex x values (-129, -121 and
            // -125 as 16-bit), and c.FP holds y 75.
            c.S6 = 0x00000032;
            c.FP = 0x0000004B;
            c.V0 = 0x800E0000;
            c.S1 = c.V0 + 7960;
            c.S4 = 0xFFFFFF83;
            c.S3 = 0xFFFFFF87;
            c.S2 = 0xFFFFFF7F;
            c.V0 = 0x800E0000;
            c.S0 = c.V0 + 7768;
            while (true)
        {
            c.A0 = c.S0;
            c.RA = 0x8006AFAC;
            SetPolyF3(c, m);
            c.A0 = c.S1;
            c.T0 = 0x00000096;
            c.V0 = 0x00000055;
            // Each entry is laid out as a flat triangle, with colour bytes at 4–6 and x,y
            // halfwords at 8, 12 and 16. This one gets colour (50,50,150), a flat edge at y 75 and
            // its apex at y 85.
            m.WriteU8(c.S0 + 4, (byte)c.S6);
            m.WriteU8(c.S0 + 5, (byte)c.S6);
            m.WriteU8(c.S0 + 6, (byte)c.T0);
            m.WriteU16(c.S0 + 8, (ushort)c.S2);
            m.WriteU16(c.S0 + 10, (ushort)c.FP);
            m.WriteU16(c.S0 + 12, (ushort)c.S3);
            m.WriteU16(c.S0 + 14, (ushort)c.FP);
            m.WriteU16(c.S0 + 16, (ushort)c.S4);
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            c.RA = 0x8006AFE0;
            SetPolyF3(c, m);
            c.T0 = 0x00000096;
            c.V0 = 0x00000067;
            // The second triangle uses the same colour and x values but is flipped, with its flat
            // edge at y 103 and its apex at y 93.
            m.WriteU16(c.S1 + 10, (ushort)c.V0);
            m.WriteU16(c.S1 + 14, (ushort)c.V0);
            c.V0 = 0x0000005D;
            m.WriteU8(c.S1 + 4, (byte)c.S6);
            m.WriteU8(c.S1 + 5, (byte)c.S6);
            m.WriteU8(c.S1 + 6, (byte)c.T0);
            m.WriteU16(c.S1 + 8, (ushort)c.S2);
            m.WriteU16(c.S1 + 12, (ushort)c.S3);
            m.WriteU16(c.S1 + 16, (ushort)c.S4);
            m.WriteU16(c.S1 + 18, (ushort)c.V0);
            // All three x values move by the signed step in c.S7, so each pair sits beside the
            // last; with a step of 10, the second pair's apex is at x -115.
            c.S1 = c.S1 + 20;
            c.S4 = c.S4 + c.S7;
            c.S3 = c.S3 + c.S7;
            c.S2 = c.S2 + c.S7;
            // The count is re-read from GP+3946 on each pass and compared signed, so a count of n
            // writes exactly n pairs.
            c.V0 = (uint)(short)m.ReadU16(c.GP + 3946);
            c.S5 = c.S5 + 1;
            c.V0 = ((int)c.S5 < (int)c.V0 ? 1u : 0u);
            if (c.V0 == 0)
            {
                break;
            }
            c.S0 = c.S0 + 20;
        }
        c.S0 = c.S0 + 20;
        }
        // Five gouraud quads follow at 0x800E1D98, 36 bytes apart, with colour bytes at 4, 12, 20
        // and 28 and x,y halfwords at 8, 16, 24 and 32. c.S6 and c.S3 hold the left and right x
        // (-125 and 100), and c.FP and c.S7 hold y 80 and 85.
        c.S0 = 0x800E0000;
        c.S0 = c.S0 + 7576;
        c.A0 = c.S0;
        c.RA = 0x8006B044;
        SetPolyG4(c, m);
        c.S2 = c.S0 + 72;
        c.A0 = c.S2;
        c.V1 = 0x0000004B;
        c.V0 = 0x00000037;
        c.S6 = 0xFFFFFF83;
        c.FP = 0x00000050;
        c.S3 = 0x00000064;
        c.S7 = 0x00000055;
        // The first quad spans y 80–85, with all four corners coloured (0,75,55).
        m.WriteU8(c.S0 + 4, (byte)0);
        m.WriteU8(c.S0 + 5, (byte)c.V1);
        m.WriteU8(c.S0 + 6, (byte)c.V0);
        m.WriteU8(c.S0 + 12, (byte)0);
        m.WriteU8(c.S0 + 13, (byte)c.V1);
        m.WriteU8(c.S0 + 14, (byte)c.V0);
        m.WriteU8(c.S0 + 20, (byte)0);
        m.WriteU8(c.S0 + 21, (byte)c.V1);
        m.WriteU8(c.S0 + 22, (byte)c.V0);
        m.WriteU8(c.S0 + 28, (byte)0);
        m.WriteU8(c.S0 + 29, (byte)c.V1);
        m.WriteU8(c.S0 + 30, (byte)c.V0);
        m.WriteU16(c.S0 + 8, (ushort)c.S6);
        m.WriteU16(c.S0 + 10, (ushort)c.FP);
        m.WriteU16(c.S0 + 16, (ushort)c.S3);
        m.WriteU16(c.S0 + 18, (ushort)c.FP);
        m.WriteU16(c.S0 + 24, (ushort)c.S6);
        m.WriteU16(c.S0 + 26, (ushort)c.S7);
        m.WriteU16(c.S0 + 32, (ushort)c.S3);
        m.WriteU16(c.S0 + 34, (ushort)c.S7);
        c.RA = 0x8006B0B8;
        SetPolyG4(c, m);
        c.S1 = c.S0 + 36;
        c.A0 = c.S1;
        c.S5 = 0x000000C8;
        c.S4 = 0x00000096;
        // The quad at +72 has the same corners as the first one. Its left corners start green
        // (0,200,0) and its right corners red (150,0,0); func_8006B3E8 later moves its x edges and
        // recolours its right corners.
        m.WriteU8(c.S2 + 4, (byte)0);
        m.WriteU8(c.S2 + 5, (byte)c.S5);
        m.WriteU8(c.S2 + 6, (byte)0);
        m.WriteU8(c.S2 + 12, (byte)c.S4);
        m.WriteU8(c.S2 + 13, (byte)0);
        m.WriteU8(c.S2 + 14, (byte)0);
        m.WriteU8(c.S2 + 20, (byte)0);
        m.WriteU8(c.S2 + 21, (byte)c.S5);
        m.WriteU8(c.S2 + 22, (byte)0);
        m.WriteU8(c.S2 + 28, (byte)c.S4);
        m.WriteU8(c.S2 + 29, (byte)0);
        m.WriteU8(c.S2 + 30, (byte)0);
        m.WriteU16(c.S2 + 8, (ushort)c.S6);
        m.WriteU16(c.S2 + 10, (ushort)c.FP);
        m.WriteU16(c.S2 + 16, (ushort)c.S3);
        m.WriteU16(c.S2 + 18, (ushort)c.FP);
        m.WriteU16(c.S2 + 24, (ushort)c.S6);
        m.WriteU16(c.S2 + 26, (ushort)c.S7);
        m.WriteU16(c.S2 + 32, (ushort)c.S3);
        m.WriteU16(c.S2 + 34, (ushort)c.S7);
        c.RA = 0x8006B11C;
        SetPolyG4(c, m);
        c.S2 = c.S0 + 108;
        c.A0 = c.S2;
        // The +36 quad gets the same green-to-red colouring as the +72 quad. c.S5 and c.S4 are
        // read here before they are reused as y 88 and 93.
        m.WriteU8(c.S1 + 5, (byte)c.S5);
        m.WriteU8(c.S1 + 21, (byte)c.S5);
        c.S5 = 0x00000058;
        m.WriteU8(c.S1 + 12, (byte)c.S4);
        m.WriteU8(c.S1 + 28, (byte)c.S4);
        c.S4 = 0x0000005D;
        m.WriteU8(c.S1 + 4, (byte)0);
        m.WriteU8(c.S1 + 6, (byte)0);
        m.WriteU8(c.S1 + 13, (byte)0);
        m.WriteU8(c.S1 + 14, (byte)0);
        m.WriteU8(c.S1 + 20, (byte)0);
        m.WriteU8(c.S1 + 22, (byte)0);
        m.WriteU8(c.S1 + 29, (byte)0);
        m.WriteU8(c.S1 + 30, (byte)0);
        m.WriteU16(c.S1 + 8, (ushort)c.S6);
        m.WriteU16(c.S1 + 10, (ushort)c.S5);
        m.WriteU16(c.S1 + 16, (ushort)c.S3);
        m.WriteU16(c.S1 + 18, (ushort)c.S5);
        m.WriteU16(c.S1 + 24, (ushort)c.S6);
        m.WriteU16(c.S1 + 26, (ushort)c.S4);
        m.WriteU16(c.S1 + 32, (ushort)c.S3);
        m.WriteU16(c.S1 + 34, (ushort)c.S4);
        c.RA = 0x8006B180;
        SetPolyG4(c, m);
        c.S0 = c.S0 + 144;
        c.A0 = c.S0;
        // The +108 quad gets the y 88–93 coordinates only; none of its colour bytes are written in
        // this method.
        m.WriteU16(c.S2 + 8, (ushort)c.S6);
        m.WriteU16(c.S2 + 10, (ushort)c.S5);
        m.WriteU16(c.S2 + 16, (ushort)c.S3);
        m.WriteU16(c.S2 + 18, (ushort)c.S5);
        m.WriteU16(c.S2 + 24, (ushort)c.S6);
        m.WriteU16(c.S2 + 26, (ushort)c.S4);
        m.WriteU16(c.S2 + 32, (ushort)c.S3);
        m.WriteU16(c.S2 + 34, (ushort)c.S4);
        c.RA = 0x8006B1AC;
        SetPolyG4(c, m);
        // The quad at +144 is (100,100,0) at every corner and again spans x -125 to 100 and y
        // 80–85; func_8006B3E8 later moves both of its x edges.
        m.WriteU8(c.S0 + 4, (byte)c.S3);
        m.WriteU8(c.S0 + 5, (byte)c.S3);
        m.WriteU8(c.S0 + 6, (byte)0);
        m.WriteU8(c.S0 + 12, (byte)c.S3);
        m.WriteU8(c.S0 + 13, (byte)c.S3);
        m.WriteU8(c.S0 + 14, (byte)0);
        m.WriteU8(c.S0 + 20, (byte)c.S3);
        m.WriteU8(c.S0 + 21, (byte)c.S3);
        m.WriteU8(c.S0 + 22, (byte)0);
        m.WriteU8(c.S0 + 28, (byte)c.S3);
        m.WriteU8(c.S0 + 29, (byte)c.S3);
        m.WriteU8(c.S0 + 30, (byte)0);
        m.WriteU16(c.S0 + 8, (ushort)c.S6);
        m.WriteU16(c.S0 + 10, (ushort)c.FP);
        m.WriteU16(c.S0 + 16, (ushort)c.S3);
        m.WriteU16(c.S0 + 18, (ushort)c.FP);
        m.WriteU16(c.S0 + 24, (ushort)c.S6);
        m.WriteU16(c.S0 + 26, (ushort)c.S7);
        m.WriteU16(c.S0 + 32, (ushort)c.S3);
        m.WriteU16(c.S0 + 34, (ushort)c.S7);
        c.RA = (uint)m.ReadU32(c.SP + 52);
        c.FP = (uint)m.ReadU32(c.SP + 48);
        c.S7 = (uint)m.ReadU32(c.SP + 44);
        c.S6 = (uint)m.ReadU32(c.SP + 40);
        c.S5 = (uint)m.ReadU32(c.SP + 36);
        c.S4 = (uint)m.ReadU32(c.SP + 32);
        c.S3 = (uint)m.ReadU32(c.SP + 28);
        c.S2 = (uint)m.ReadU32(c.SP + 24);
        c.S1 = (uint)m.ReadU32(c.SP + 20);
        c.S0 = (uint)m.ReadU32(c.SP + 16);
        c.SP = c.SP + 56;
        return;
    }

    /// <summary>
    /// Resets the counter 0xF2000001 and starts it, so the readers below measure from this point.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B22C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B22C);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B240;
        ResetRCnt(c, m);
        c.A0 = 0xF2000000;
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B24C;
        StartRCnt(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Reads the counter, shifts it right arithmetically by the signed halfword at GP+3944 and
    /// stores the low 16 bits at GP+3948. V0 returns the same value sign-extended from 16 bits.
    /// With a count of 4660 and a shift of 2, it stores 1165.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B25C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B25C);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B270;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        // Only the low five bits of the shift are used, so a stored shift of 33 acts like a shift
        // of 1.
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3948, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Same read and scale as func_8006B25C, but stored at GP+3950, which func_8006B3E8 combines
    /// with GP+3952 to place the first quad edge.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B290(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B290);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B2A4;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3950, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Same read and scale as func_8006B25C, stored at GP+3954.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B2C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B2C4);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B2D8;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3954, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Same read and scale as func_8006B25C, stored at GP+3956.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B2F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B2F8);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B30C;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3956, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Stores the scaled count at GP+3958, but returns in V0 the signed halfword at GP+3960, which
    /// is the slot func_8006B35C fills, rather than the value it just stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B32C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B32C);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B340;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = (uint)(short)m.ReadU16(c.GP + 3960);
        m.WriteU16(c.GP + 3958, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Same read and scale as func_8006B25C, stored at GP+3960.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B35C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B35C);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B370;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3960, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Same read and scale as func_8006B25C, stored at GP+3952, the amount func_8006B3E8 subtracts
    /// when placing the first quad edge.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B390(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B390);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B3A4;
        GetRCnt(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3944);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.V1 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.GP + 3952, (ushort)c.V1);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Reads the counter without scaling or storing it, leaving the result of GetRCnt in place for
    /// the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B3C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B3C4);
        c.SP = c.SP - 24;
        c.A0 = 0xF2000000;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 | 0x00000001;
        c.RA = 0x8006B3D8;
        GetRCnt(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Moves and recolours three of the quads written by func_8006AED4 using the slots at GP+3948,
    /// GP+3950 and GP+3952, then links them into the ordering table given in A0, which is kept in
    /// c.S1 across the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B3E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B3E8);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        c.A3 = 0x000000FF;
        c.V1 = 0x800E0000;
        c.A1 = (uint)(short)m.ReadU16(c.GP + 3952);
        c.A0 = (uint)(short)m.ReadU16(c.GP + 3950);
        c.A2 = (uint)(short)m.ReadU16(c.GP + 3948);
        c.V1 = c.V1 + 7576;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        // With 300, 200 and 50 in the slots at 3948, 3950 and 3952, the first edge is
        // 200-50-125=25. It becomes the right x of the +0 quad and the left x of the +72 quad.
        c.V0 = c.A0 - c.A1;
        c.V0 = c.V0 - 125;
        c.A0 = c.A2 - c.A0;
        m.WriteU16(c.V1 + 16, (ushort)c.V0);
        m.WriteU16(c.V1 + 32, (ushort)c.V0);
        m.WriteU16(c.V1 + 80, (ushort)c.V0);
        m.WriteU16(c.V1 + 96, (ushort)c.V0);
        // Adding 3948 minus 3950 gives 3948-3952-125, which is 125 in the example. It becomes the
        // right x of the +72 quad and the left x of the +144 quad.
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.V1 + 88, (ushort)c.V0);
        m.WriteU16(c.V1 + 104, (ushort)c.V0);
        m.WriteU16(c.V1 + 152, (ushort)c.V0);
        m.WriteU16(c.V1 + 168, (ushort)c.V0);
        // Adding the 3952 slot back gives 3948-125, which is 175 in the example, the right x of
        // the +144 quad, so the three quads meet edge to edge.
        c.V0 = c.V0 + c.A1;
        m.WriteU16(c.V1 + 160, (ushort)c.V0);
        m.WriteU16(c.V1 + 176, (ushort)c.V0);
        // Red for the +72 quad's top-right corner is 255, unless the 3948 slot is below 256, in
        // which case its low byte is used.
        c.V0 = ((int)c.A2 < 256 ? 1u : 0u);
        if (c.V0 == 0)
        {
            c.V1 = c.V1 + 72;
        }
        else
        {
            c.V1 = c.V1 + 72;
            c.A3 = (uint)m.ReadU8(c.GP + 3948);
        }
        // Green is 255 minus that value, or 0 once the slot exceeds 255; the bitwise NOT of the
        // low byte b stores as 255-b. For 100 the corner becomes (100,155,0), and for 300 it
        // becomes (255,0,0).
        c.V0 = 0x000000FF;
        c.V0 = c.V0 - c.A2;
        if ((int)c.V0 < 0)
        {
            m.WriteU8(c.V1 + 12, (byte)c.A3);
            c.V0 = 0x00000000;
        }
        else
        {
            m.WriteU8(c.V1 + 12, (byte)c.A3);
            c.V0 = (uint)m.ReadU8(c.GP + 3948);
            c.V0 = ~(0x00000000u | c.V0);
        }
        c.A0 = 0x000000FF;
        m.WriteU8(c.V1 + 13, (byte)c.V0);
        c.V0 = 0x800E0000;
        // 7648 is the quad base plus 72, so the same clamp now sets the bottom-right corner of the
        // same quad and zeroes the blue bytes of both right corners.
        c.A1 = (uint)(short)m.ReadU16(c.GP + 3948);
        c.V1 = c.V0 + 7648;
        c.V0 = ((int)c.A1 < 256 ? 1u : 0u);
        if (c.V0 == 0)
        {
            m.WriteU8(c.V1 + 14, (byte)0x00000000);
        }
        else
        {
            m.WriteU8(c.V1 + 14, (byte)0x00000000);
            c.A0 = (uint)m.ReadU8(c.GP + 3948);
        }
        c.V0 = 0x000000FF;
        c.V0 = c.V0 - c.A1;
        if ((int)c.V0 < 0)
        {
            m.WriteU8(c.V1 + 28, (byte)c.A0);
            c.V0 = 0x00000000;
        }
        else
        {
            m.WriteU8(c.V1 + 28, (byte)c.A0);
            c.V0 = (uint)m.ReadU8(c.GP + 3948);
            c.V0 = ~(0x00000000u | c.V0);
        }
        c.A0 = c.S1;
        c.S0 = 0x800E0000;
        c.S0 = c.S0 + 7648;
        c.A1 = c.S0 - 72;
        m.WriteU8(c.V1 + 29, (byte)c.V0);
        m.WriteU8(c.S0 + 30, (byte)0x00000000);
        c.RA = 0x8006B4E0;
        // Only the +0, +72 and +144 quads are linked here; the +36 and +108 quads and the
        // triangles are not added.
        AddPrim(c, m);
        c.A0 = c.S1;
        c.A1 = c.S0;
        c.RA = 0x8006B4EC;
        AddPrim(c, m);
        c.A0 = c.S1;
        c.A1 = c.S0 + 72;
        c.RA = 0x8006B4F8;
        AddPrim(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 24);
        c.S1 = (uint)m.ReadU32(c.SP + 20);
        c.S0 = (uint)m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }
}
