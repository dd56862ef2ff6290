/*
 * Sets up and reads a record addressed by A0. Its halfwords at 0xC and 0xE hold a start point
 * picked by func_80062060, 0x10 is a third coordinate, and 0x12 to 0x16 are three angles.
 * func_80061E58 fills the record: it picks the start point, picks a second point the same way, and
 * stores scaled per-axis differences toward it, a signed amount at 0x22 and masked angles.
 * func_800622F0 later turns those angles and that position into a transformed point written to A1.
 * The other methods set or test the bytes at GP+0xF1C and GP+0x60C; func_800622B4 clears the 0x60C
 * flag that func_800621D8 and func_800622A4 raise, so its work runs once per raise.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills the record at A0, which S3 keeps across calls. Every varying value is a draw from
    /// func_8003246C that is masked before use, so the order of the calls decides which draw lands
    /// in which field.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80061E58(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80061E58u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        c.A0 = c.S3 + 0xCu;
        c.A1 = c.S3 + 0xEu;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x80061e80u;
        func_80062060(c, m);
        // SH
        m.WriteU16(c.S3 + 0x1E, (ushort)(0u & 0xFFFFu));
        // LH
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 0x1E);
        // 0x1B58 is 7000; it becomes the coordinate at 0x10 that func_800622F0 reads together with
        // the two at 0xC and 0xE.
        c.V0 = 0x1B58u;
        // SH
        m.WriteU16(c.S3 + 0x10, (ushort)(c.V0 & 0xFFFFu));
        if (c.V1 != 0)
        {
            // SH
            m.WriteU16(c.S3 + 0x20, (ushort)(0u & 0xFFFFu));
        }
        else
        {
            // SH
            m.WriteU16(c.S3 + 0x20, (ushort)(0u & 0xFFFFu));
            // The second point goes into stack halfwords SP+0x10 and SP+0x12. A0 is set again
            // before every repeat because func_80062060 overwrites A0 in both of its branches.
            c.A0 = c.SP + 0x10u;
            while (true)
            {
                c.A1 = c.SP + 0x12u;
                c.RA = 0x80061ea4u;
                func_80062060(c, m);
                // LHU
                c.V0 = (uint)m.ReadU16(c.SP + 0x10);
                // LHU
                c.V1 = (uint)m.ReadU16(c.S3 + 0xC);
                // Differences are cut to 16 bits and sign-extended, so a start of -2900 (0xF4AC)
                // and a target of 1000 give 1000 - 62636, which wraps to 3900.
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 16;
                c.S1 = (uint)((int)c.V0 >> 16);
                {long mulResult = (long)(int)c.S1 * (long)(int)c.S1; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
                // LHU
                c.V0 = (uint)m.ReadU16(c.SP + 0x12);
                // LHU
                c.V1 = (uint)m.ReadU16(c.S3 + 0xE);
                c.V0 = c.V0 - c.V1;
                c.A0 = c.LO;
                c.V0 = c.V0 << 16;
                c.S2 = (uint)((int)c.V0 >> 16);
                {long mulResult = (long)(int)c.S2 * (long)(int)c.S2; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
                c.V1 = c.LO;
                // A0 = dx² + dy², the squared distance handed to SquareRoot0; for dx 300 and dy
                // 400 it is 250000, and the root is 500.
                c.A0 = c.A0 + c.V1;
                c.RA = 0x80061eecu;
                SquareRoot0(c, m);
                c.S0 = c.V0;
                c.V0 = c.V0 << 16;
                // A root whose low 16 bits are zero would make the divisor below zero, so it is
                // replaced by (draw & 0x1F4) + 0x1F4, which lies between 500 and 1000.
                if (c.V0 == 0)
                {
                    c.RA = 0x80061f04u;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 0x1F4u;
                    c.S0 = c.V0 + 0x1F4u;
                }
                // Only the low 16 bits of the divisor are kept; the shift back at 84 sign-extends
                // them.
                c.S0 = c.S0 << 16;
                c.RA = 0x80061f14u;
                func_8003246C(c, m);
                // The x amount is dx times (draw & 0x36), a factor from 0 to 54, divided by the
                // distance with truncation toward zero. With dx 300, factor 32 and distance 500
                // the quotient is 19, and 29 is stored after adding 10.
                c.V0 = c.V0 & 0x36u;
                {long mulResult = (long)(int)c.S1 * (long)(int)c.V0; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
                c.V1 = c.LO;
                c.S0 = (uint)((int)c.S0 >> 16);
                // The division runs only for a nonzero divisor and treats 0x80000000 / -1
                // separately, so the host never faults; Break is called in those two cases, and LO
                // then holds the quotient.
                if (c.S0 != 0)
                {
                    if (c.V1 == 0x80000000u && c.S0 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.V1 / (int)c.S0);
                        c.HI = (uint)((int)c.V1 % (int)c.S0);
                    }
                }
                if (c.S0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.S0 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = c.LO;
                c.V0 = c.V0 + 0xAu;
                // SH
                m.WriteU16(c.S3 + 0x1E, (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80061f64u;
                func_8003246C(c, m);
                // The y amount uses the same scheme with dy and a factor (draw & 0x33) from 0 to
                // 51, and is stored at 0x20.
                c.V0 = c.V0 & 0x33u;
                {long mulResult = (long)(int)c.S2 * (long)(int)c.V0; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
                c.V1 = c.LO;
                if (c.S0 != 0)
                {
                    if (c.V1 == 0x80000000u && c.S0 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.V1 / (int)c.S0);
                        c.HI = (uint)((int)c.V1 % (int)c.S0);
                    }
                }
                if (c.S0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.S0 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.S0 = c.LO;
                // LH
                c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x1E);
                c.S0 = c.S0 + 0xAu;
                // The loop ends once the x amount at 0x1E or the low 16 bits of the y amount is
                // nonzero. When both are zero, a new second point is drawn and both amounts are
                // recomputed.
                if (c.V0 != 0)
                {
                    // SH
                    m.WriteU16(c.S3 + 0x20, (ushort)(c.S0 & 0xFFFFu));
                    break;
                }
                // SH
                m.WriteU16(c.S3 + 0x20, (ushort)(c.S0 & 0xFFFFu));
                c.V0 = c.S0 << 16;
                if (c.V0 != 0)
                {
                    c.A0 = c.SP + 0x10u;
                    break;
                }
                c.A0 = c.SP + 0x10u;
            }
        }
        // 0x22 is zero when bit 1 of a draw is set. Otherwise it is draw & 0x1F (0 to 31), negated
        // when bit 0 of a further draw is set, so it ranges from -31 to 31.
        c.RA = 0x80061fc8u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x2u;
        if (c.V0 != 0)
        {
            // SH
            m.WriteU16(c.S3 + 0x22, (ushort)(0u & 0xFFFFu));
        }
        else
        {
            c.RA = 0x80061fe4u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1Fu;
            // SH
            m.WriteU16(c.S3 + 0x22, (ushort)(c.V0 & 0xFFFFu));
            c.RA = 0x80061ff0u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1u;
            if (c.V0 != 0)
            {
                // LHU
                c.V0 = (uint)m.ReadU16(c.S3 + 0x22);
                c.V0 = 0u - c.V0;
                // SH
                m.WriteU16(c.S3 + 0x22, (ushort)(c.V0 & 0xFFFFu));
            }
        }
        // Each angle at 0x12, 0x14 and 0x16 gets its own draw masked to 0..4095, and the three
        // halfwords at 0x18 to 0x1C are all set to 0x800.
        c.RA = 0x80062014u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFFFu;
        // SH
        m.WriteU16(c.S3 + 0x12, (ushort)(c.V0 & 0xFFFFu));
        c.RA = 0x80062020u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFFFu;
        // SH
        m.WriteU16(c.S3 + 0x14, (ushort)(c.V0 & 0xFFFFu));
        c.RA = 0x8006202cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFFFu;
        // SH
        m.WriteU16(c.S3 + 0x16, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 0x800u;
        // SH
        m.WriteU16(c.S3 + 0x18, (ushort)(c.V0 & 0xFFFFu));
        // SH
        m.WriteU16(c.S3 + 0x1A, (ushort)(c.V0 & 0xFFFFu));
        // SH
        m.WriteU16(c.S3 + 0x1C, (ushort)(c.V0 & 0xFFFFu));
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 0x30;
    }

    /// <summary>
    /// Writes a point as two halfwords, the first to A0 and the second to A1, and chooses between
    /// two layouts by bit 0 of a draw from func_8003246C. S1 and S0 keep the two addresses across
    /// the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062060(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062060u);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 24, c.RA);
        c.S0 = c.A1;
        c.RA = 0x8006207cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0x1u;
        if (c.V0 != 0)
        {
            c.RA = 0x80062090u;
            func_8003246C(c, m);
            c.V1 = 0x13460000u;
            c.V1 = c.V1 | 0x79ADu;
            {long mulResult = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
            // A0 ends as a quotient q, and the shifts and adds rebuild 6800·q (3q, 24q, 25q, then
            // 25q + 400q = 425q, times 16). V0 thus becomes the draw minus 6800·q, and then 2900
            // is subtracted; a draw of 10000 with q of 1 gives 3200 - 2900 = 300.
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A2 = c.HI;
            c.A0 = (uint)((int)c.A2 >> 9);
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.A0;
            c.A0 = c.V1 << 4;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 - 0xB54u;
            m.WriteU16(c.S1, (ushort)(c.V0 & 0xFFFFu));
            c.RA = 0x800620d8u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1u;
            // The second halfword is 0xF1F0, read back as -3600, when bit 0 of the next draw is
            // clear, and 0 when it is set.
            if (c.V0 == 0)
            {
                c.V0 = 0xFFFFF1F0u;
                // SH
                m.WriteU16(c.S0, (ushort)(c.V0 & 0xFFFFu));
            }
            else
            {
                c.V0 = 0xFFFFF1F0u;
                m.WriteU16(c.S0, (ushort)(0u & 0xFFFFu));
            }
        }
        else
        {
            c.RA = 0x800620fcu;
            func_8003246C(c, m);
            c.V1 = 0x91A20000u;
            c.V1 = c.V1 | 0xB3C5u;
            {long mulResult = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)mulResult; c.HI = (uint)(mulResult >> 32); };
            // Same pattern with 3600: 8q - q = 7q, times 32 plus q gives 225q, times 16 gives
            // 3600q. The second halfword is 50 minus the remainder, so a draw of 4000 with q of 1
            // stores 50 - 400 = -350.
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A2 = c.HI;
            c.A0 = c.A2 + c.V0;
            c.A0 = (uint)((int)c.A0 >> 11);
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V1 = 0x32u;
            c.V1 = c.V1 - c.V0;
            // SH
            m.WriteU16(c.S0, (ushort)(c.V1 & 0xFFFFu));
            c.RA = 0x80062144u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1u;
            // The first halfword becomes 0xF2B8, read as -3400, when bit 0 of the draw is set, and
            // 0xD48 (3400) when it is clear.
            if (c.V0 != 0)
            {
                c.V0 = 0xFFFFF2B8u;
            }
            else
            {
                c.V0 = 0xFFFFF2B8u;
                c.V0 = 0xD48u;
            }
            // SH
            m.WriteU16(c.S1, (ushort)(c.V0 & 0xFFFFu));
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 0x20;
    }

    /// <summary>
    /// Calls func_8006218C, which sets the byte at GP+0xF1C to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006216C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006216cu);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8006217cu;
        func_8006218C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 0x18;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006218C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006218cu);
        c.SP = c.SP - 0x10u;
        c.V0 = 1u;
        m.WriteU8(c.GP + 0xF1C, (byte)(c.V0 & 0xFFu));
        c.SP = c.SP + 0x10u;
    }

    /// <summary>
    /// Makes the same store as func_8006218C without touching the stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800621A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800621a0u);
        c.V0 = 1u;
        m.WriteU8(c.GP + 0xF1C, (byte)(c.V0 & 0xFFu));
    }

    /// <summary>
    /// Does nothing beyond CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800621B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800621b0u);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800621B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800621b8u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x800621c8u;
        func_800621D8(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// Raises the byte flag at GP+0x60C and then makes two passes. A0 points to a word counter that
    /// each pass uses as an index and then advances by one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800621D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800621d8u);
        c.SP = c.SP - 0x30u;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        c.V0 = 1u;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0u;
        m.WriteU8(c.GP + 0x60C, (byte)(c.V0 & 0xFFu));
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 0x2BA8u;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 0x2678u;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 0x124u;
        c.V0 = 0x800A0000u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 + 0x1F50u;
        m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            // Each pass takes the next word of the table at 0x800A1F50 as the first argument to
            // func_80058018.
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 0x4u;
            c.S2 = c.S2 + 0x1u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 0x4D60u;
            // A2 = S5 + 44 × counter (built as 2v, 3v, 12v, 11v, 44v), a 44-byte slot in the block
            // at 0x800B2BA8; a counter of 3 addresses 0x800B2BA8 + 132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x80062258u;
            func_80058018(c, m);
            // LW
            c.V1 = m.ReadU32(c.S3);
            // The counter is read again after the call, and that value goes to the word at
            // 0x800DD988 + 0x124 on the first pass and + 0x128 on the second.
            c.V0 = c.S1 + c.S4;
            // SW
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 0x1u;
            m.WriteU32(c.S3, c.V0);
            // S2 counts passes; the loop exits after the second.
            c.V0 = (uint)((int)c.S2 < 0x2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = c.S1 + 0x4u;
        }
        c.S1 = c.S1 + 0x4u;
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 0x30;
    }

    /// <summary>
    /// Raises the same GP+0x60C flag as func_800621D8 without its table work.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800622A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800622a4u);
        c.V0 = 1u;
        m.WriteU8(c.GP + 0x60C, (byte)(c.V0 & 0xFFu));
    }

    /// <summary>
    /// Acts only when the byte at GP+0x60C is exactly 1: it clears the byte, then hands
    /// func_80057280's result, sign-extended from 16 bits, to func_800623DC. Any other value leaves
    /// everything unchanged, and because the clear comes first, repeated calls act once per raise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800622B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800622b4u);
        c.SP = c.SP - 0x18u;
        // LBU
        c.V1 = (uint)m.ReadU8(c.GP + 0x60C);
        c.V0 = 1u;
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 16, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.RA);
            // SB
            m.WriteU8(c.GP + 0x60C, (byte)(0u & 0xFFu));
            c.RA = 0x800622d4u;
            func_80057280(c, m);
            c.V0 = c.V0 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.RA = 0x800622e0u;
            func_800623DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// Turns the record at A0 into a point written as three halfwords at A1, building a matrix in
    /// stack space with the libgte matrix calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800622F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800622f0u);
        c.SP = c.SP - 0x68u;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0x12);
        c.S2 = c.A1;
        // The angles at 0x12, 0x14 and 0x16 are copied into an SVECTOR at SP+0x50, from which
        // RotMatrix fills the matrix at SP+0x10.
        m.WriteU16(c.SP + 80, (ushort)(c.V0 & 0xFFFFu));
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
        c.A0 = c.SP + 0x50u;
        m.WriteU16(c.SP + 82, (ushort)(c.V0 & 0xFFFFu));
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0x16);
        c.A1 = c.SP + 0x10u;
        m.WriteU16(c.SP + 84, (ushort)(c.V0 & 0xFFFFu));
        c.RA = 0x80062330u;
        RotMatrix(c, m);
        // LH
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xC);
        // The position halfwords, sign-extended to words, form the VECTOR at SP+0x30 that
        // TransMatrix places in the matrix.
        c.A0 = c.SP + 0x10u;
        m.WriteU32(c.SP + 48, c.V0);
        // LH
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xE);
        c.S1 = c.SP + 0x30u;
        m.WriteU32(c.SP + 52, c.V0);
        // LH
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x10);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 56, c.V0);
        c.RA = 0x80062358u;
        TransMatrix(c, m);
        c.A0 = c.SP + 0x10u;
        c.A1 = c.SP + 0x40u;
        // The scale is 0x1000 on each axis, which is 1.0 in the 4.12 fixed point that the libgte
        // matrix functions use.
        c.V0 = 0x1000u;
        m.WriteU32(c.SP + 64, c.V0);
        m.WriteU32(c.SP + 68, c.V0);
        m.WriteU32(c.SP + 72, c.V0);
        c.RA = 0x80062374u;
        ScaleMatrix(c, m);
        c.A0 = c.SP + 0x10u;
        // ApplyMatrix multiplies the rotation part by the vector at 0x800AA9CC and writes the
        // result over SP+0x30. It leaves the translation out, so the position is added back below.
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 0x5634u;
        c.A2 = c.S1;
        c.RA = 0x80062388u;
        ApplyMatrix(c, m);
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0xC);
        // LHU
        c.V1 = (uint)m.ReadU16(c.SP + 48);
        // Each output halfword is the position plus the rotated component, cut to 16 bits; a
        // position of 1000 and a component of -300 give 700.
        c.V0 = c.V0 + c.V1;
        // SH
        m.WriteU16(c.S2, (ushort)(c.V0 & 0xFFFFu));
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0xE);
        // LHU
        c.V1 = (uint)m.ReadU16(c.SP + 52);
        c.V0 = c.V0 + c.V1;
        // SH
        m.WriteU16(c.S2 + 0x2, (ushort)(c.V0 & 0xFFFFu));
        // LHU
        c.V0 = (uint)m.ReadU16(c.S0 + 0x10);
        // LHU
        c.V1 = (uint)m.ReadU16(c.SP + 56);
        c.V0 = c.V0 + c.V1;
        // SH
        m.WriteU16(c.S2 + 0x4, (ushort)(c.V0 & 0xFFFFu));
        c.RA = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 0x68;
    }
}
