/*
 * Four entry points that run the same tail on a 1580-byte record chosen by the sign-extended low
 * 16 bits of S3 in the table at 0x800B3288. Each calls func_80058DEC twice on the record, stores
 * S5 and S3 into it, and picks an angle: S7, or the entry's default when S7 is -1. It offsets the
 * record's +0x5D4 and +0x5D6 halfwords by 250 times the cosine and sine of that angle and passes
 * the result to func_80109774, then calls func_8005E630 with fixed stack arguments. The tail
 * copies a halfword from a 1620-byte entry indexed by S5+1, leaves the index in V0, and pops a
 * 0x90-byte frame the caller must already hold. The entries differ only in the default angle and
 * its matching stack word: 0, -400, -600 or -800.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Entry with default angle 0; the SP+0x14 argument of both func_80058DEC calls is also 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108E94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108E94);
        // Only the low 16 bits of S3 count, sign-extended. The chain multiplies by 1580 (3, 99,
        // 396, 395, 1580): index 2 gives 3160 = 0xC58, so the record is 0x800B3EE0. Index 0xFFFF
        // becomes -1, which gives a record 1580 bytes below the table start.
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        // Arguments five and six go at SP+0x10 and SP+0x14 of the caller's frame, past the four
        // register arguments A0–A3.
        c.A0 = c.S0;
        c.A1 = 0x00000000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, 0x00000000);
        c.RA = 0x80108EE0;
        func_80058DEC(c, m);
        // A0–A3 are reloaded because the first call may change them. Only A1 differs: 1 instead of
        // 0.
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0x00000000;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, 0x00000000);
        c.RA = 0x80108EFC;
        func_80058DEC(c, m);
        // Default angle. It survives to the trig calls unless S7 holds a real angle.
        c.S2 = 0x00000000;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 + 0x3288;
        // Recomputes the same record address into S0; every field access below is relative to it.
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        // -1 in S7 is the sentinel meaning "keep the default angle".
        c.V0 = 0xFFFFFFFF;
        // +0x5F2 gets the low 16 bits of S5 and +0x5F0 gets those of S3. Both branches write
        // +0x5F0 identically.
        m.WriteU16(c.S0 + 0x05F2, (ushort)c.S5);
        if (c.S7 == c.V0) 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
        }
        else 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.S2 = c.S7;

        }
        // Signed test: S6 of zero or any negative value takes the mirrored branch.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8010911C;
            // rcos takes its angle in A0 and returns in V0; the V0 result is scaled below.
            rcos(c, m);
            c.A0 = c.S2;
            // S4 is the X shift later added for func_8005E630: +200 on this side.
            c.S4 = 0x000000C8;
            // Shift-and-add multiplies the cosine by 250 (31, 124, 125, 250).
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            // Arithmetic shift by 12 drops the fixed-point fraction: a cosine of 4096 gives
            // 1024000 >> 12 = 250.
            c.V1 = (uint)((int)c.V1 >> 12);
            // S1 = signed +0x5D4 halfword plus the cosine offset; it becomes the X argument of
            // func_80109774.
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109148;
            // A0 was reloaded because rcos may have changed it; the sine result is scaled by 250
            // the same way.
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80109168;
            rcos(c, m);
            c.A0 = c.S2;
            // -200 (0xFFFFFF38) mirrors the X shift for func_8005E630.
            c.S4 = 0xFFFFFF38;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            // The cosine offset is negated before the shift, so rounding goes toward minus
            // infinity: a product of 100 gives 0 on the other branch but -1 here.
            c.V1 = 0x00000000 - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109198;
            rsin(c, m);
            // The sine is negated, scaled, and then negated again at the end. The two signs
            // cancel, so this branch's sine offset equals the positive branch's.
            c.V0 = 0x00000000 - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
        }
        // Y = signed +0x5D6 halfword plus the shifted sine offset, in A2.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D6);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        // Z is the +0x5D8 halfword unchanged, and S1 now holds the sign-extended index.
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.A0 = c.S5;
        // The chosen angle is the fifth argument of func_80109774, after S5 in A0 and X, Y, Z in
        // A1–A3.
        m.WriteU32(c.SP + 0x0010, c.S2);
        c.RA = 0x80109204;
        func_80109774(c, m);
        c.A0 = c.S5;
        // Third argument set: A3 = 6000, with the same 6000 stored as the fifth argument. Stack
        // words 255, 64, 210, 5 and -50 follow as arguments six to ten.
        c.A3 = 0x00001770;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
        // A2 is the +0x5D8 halfword; +0x5D6 is not passed to this call.
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x0010, c.V0);
        c.V0 = 0x000000FF;
        m.WriteU32(c.SP + 0x0014, c.V0);
        c.V0 = 0x00000040;
        m.WriteU32(c.SP + 0x0018, c.V0);
        c.V0 = 0x000000D2;
        m.WriteU32(c.SP + 0x001C, c.V0);
        c.V0 = 0x00000005;
        m.WriteU32(c.SP + 0x0020, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x0024, c.V0);
        // X is the raw +0x5D4 halfword shifted by ±200 from S4, with no trig term.
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8010924C;
        func_8005E630(c, m);
        // V0 is left holding the sign-extended record index for the caller.
        c.V0 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        // Second table at 0x800AD330 with a stride of 1620 (7, 28, 27, 405, 1620), indexed by
        // S5+1. For S5 = 0 the entry is 0x800AD984.
        c.V1 = c.S5 + 1;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        // Zero-extended halfword at entry+0x34, copied into record+0x5FC below.
        c.A0 = (uint)m.ReadU16(c.V1 + 0x0034);
        c.V1 = 0x00000001;
        // Record byte +0x621 is set to 1 after both calls have run.
        m.WriteU8(c.S0 + 0x0621, (byte)c.V1);
        m.WriteU16(c.S0 + 0x05FC, (ushort)c.A0);
        // Restores RA and S0–S7 from SP+0x68..0x88 and releases 0x90 bytes. The caller must
        // already have saved them in that frame.
        c.RA = m.ReadU32(c.SP + 0x0088);
        c.S7 = m.ReadU32(c.SP + 0x0084);
        c.S6 = m.ReadU32(c.SP + 0x0080);
        c.S5 = m.ReadU32(c.SP + 0x007C);
        c.S4 = m.ReadU32(c.SP + 0x0078);
        c.S3 = m.ReadU32(c.SP + 0x0074);
        c.S2 = m.ReadU32(c.SP + 0x0070);
        c.S1 = m.ReadU32(c.SP + 0x006C);
        c.S0 = m.ReadU32(c.SP + 0x0068);
        c.SP = c.SP + 0x90;
    }

    /// <summary>
    /// Same tail, but the default angle and the SP+0x14 argument of both func_80058DEC calls are
    /// -400 (0xFFFFFE70), held in S1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108F04(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108F04);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0x00000000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // S1 carries -400 into both calls and then into S2.
        c.S1 = 0xFFFFFE70;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x8010902C;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0x00000000;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x80109048;
        func_80058DEC(c, m);
        // The default is copied to S2 because S1 is reused below for X and then for the index.
        c.S2 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 + 0x3288;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S0 + 0x05F2, (ushort)c.S5);
        if (c.S7 == c.V0) 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
        }
        else 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.S2 = c.S7;

        }
        // Positive S6 selects +200 and the unnegated cosine; otherwise -200 and the negated one.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8010911C;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0x000000C8;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109148;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80109168;
            rcos(c, m);
            c.A0 = c.S2;
            // The -200 shift only reaches func_8005E630; func_80109774 gets the trig-offset X.
            c.S4 = 0xFFFFFF38;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109198;
            rsin(c, m);
            c.V0 = 0x00000000 - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D6);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        // S1 is now the sign-extended index; it is returned in V0 after func_8005E630.
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.A0 = c.S5;
        // With S7 = -1, func_80109774 receives -400 here as its angle.
        m.WriteU32(c.SP + 0x0010, c.S2);
        c.RA = 0x80109204;
        func_80109774(c, m);
        c.A0 = c.S5;
        c.A3 = 0x00001770;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x0010, c.V0);
        c.V0 = 0x000000FF;
        m.WriteU32(c.SP + 0x0014, c.V0);
        c.V0 = 0x00000040;
        m.WriteU32(c.SP + 0x0018, c.V0);
        c.V0 = 0x000000D2;
        m.WriteU32(c.SP + 0x001C, c.V0);
        c.V0 = 0x00000005;
        m.WriteU32(c.SP + 0x0020, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x0024, c.V0);
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8010924C;
        func_8005E630(c, m);
        c.V0 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        c.V1 = c.S5 + 1;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        // Reads the second-table halfword; the +0x34 field lies in entry S5+1, not entry S5.
        c.A0 = (uint)m.ReadU16(c.V1 + 0x0034);
        c.V1 = 0x00000001;
        m.WriteU8(c.S0 + 0x0621, (byte)c.V1);
        m.WriteU16(c.S0 + 0x05FC, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 0x0088);
        c.S7 = m.ReadU32(c.SP + 0x0084);
        c.S6 = m.ReadU32(c.SP + 0x0080);
        c.S5 = m.ReadU32(c.SP + 0x007C);
        c.S4 = m.ReadU32(c.SP + 0x0078);
        c.S3 = m.ReadU32(c.SP + 0x0074);
        c.S2 = m.ReadU32(c.SP + 0x0070);
        c.S1 = m.ReadU32(c.SP + 0x006C);
        c.S0 = m.ReadU32(c.SP + 0x0068);
        c.SP = c.SP + 0x90;
    }

    /// <summary>
    /// Same tail with a default angle and SP+0x14 word of -600 (0xFFFFFDA8).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108F4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108F4C);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0x00000000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // -600 goes to both func_80058DEC calls and becomes the fallback angle.
        c.S1 = 0xFFFFFDA8;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x8010902C;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0x00000000;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x80109048;
        func_80058DEC(c, m);
        // S2 is the angle passed to rcos, rsin and func_80109774.
        c.S2 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 + 0x3288;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S0 + 0x05F2, (ushort)c.S5);
        // Any S7 other than 0xFFFFFFFF, including 0, replaces the -600 default.
        if (c.S7 == c.V0) 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
        }
        else 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.S2 = c.S7;

        }
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8010911C;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0x000000C8;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            // Same 250/4096 scale: a cosine of 2048 adds 125 to the +0x5D4 halfword.
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109148;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80109168;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xFFFFFF38;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109198;
            rsin(c, m);
            c.V0 = 0x00000000 - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D6);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.A0 = c.S5;
        // The angle is stored as the stack argument before the call.
        m.WriteU32(c.SP + 0x0010, c.S2);
        c.RA = 0x80109204;
        func_80109774(c, m);
        c.A0 = c.S5;
        c.A3 = 0x00001770;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x0010, c.V0);
        c.V0 = 0x000000FF;
        m.WriteU32(c.SP + 0x0014, c.V0);
        c.V0 = 0x00000040;
        m.WriteU32(c.SP + 0x0018, c.V0);
        c.V0 = 0x000000D2;
        m.WriteU32(c.SP + 0x001C, c.V0);
        c.V0 = 0x00000005;
        m.WriteU32(c.SP + 0x0020, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x0024, c.V0);
        // A1 becomes +0x5D4 plus ±200 from S4, set by the S6 branch.
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8010924C;
        func_8005E630(c, m);
        c.V0 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        c.V1 = c.S5 + 1;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        // The entry offset uses S5 as a full 32-bit value, unlike the record index, which is
        // truncated to 16 bits.
        c.A0 = (uint)m.ReadU16(c.V1 + 0x0034);
        c.V1 = 0x00000001;
        m.WriteU8(c.S0 + 0x0621, (byte)c.V1);
        m.WriteU16(c.S0 + 0x05FC, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 0x0088);
        c.S7 = m.ReadU32(c.SP + 0x0084);
        c.S6 = m.ReadU32(c.SP + 0x0080);
        c.S5 = m.ReadU32(c.SP + 0x007C);
        c.S4 = m.ReadU32(c.SP + 0x0078);
        c.S3 = m.ReadU32(c.SP + 0x0074);
        c.S2 = m.ReadU32(c.SP + 0x0070);
        c.S1 = m.ReadU32(c.SP + 0x006C);
        c.S0 = m.ReadU32(c.SP + 0x0068);
        c.SP = c.SP + 0x90;
    }

    /// <summary>
    /// Same tail with a default angle and SP+0x14 word of -800 (0xFFFFFCE0).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108F94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108F94);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0x00000000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // -800 is used for both func_80058DEC calls and as the fallback angle.
        c.S1 = 0xFFFFFCE0;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x8010902C;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0x00000000;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x0010, 0x00000000);
        m.WriteU32(c.SP + 0x0014, c.S1);
        c.RA = 0x80109048;
        func_80058DEC(c, m);
        // The fallback is saved before S1 is overwritten by the X coordinate.
        c.S2 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 + 0x3288;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S0 + 0x05F2, (ushort)c.S5);
        // Only an exact 0xFFFFFFFF keeps -800.
        if (c.S7 == c.V0) 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
        }
        else 
        {
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.S2 = c.S7;

        }
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8010911C;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0x000000C8;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            // With an angle of -800 the rcos result sets the X offset; the shift by 12 keeps it
            // within ±250.
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109148;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80109168;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xFFFFFF38;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80109198;
            rsin(c, m);
            // Negating the sine here and the product below leaves the Y offset unchanged from the
            // positive branch.
            c.V0 = 0x00000000 - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = 0x00000000 - c.V1;
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x05D6);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.A0 = c.S5;
        // The angle, -800 or S7, is the func_80109774 stack argument.
        m.WriteU32(c.SP + 0x0010, c.S2);
        c.RA = 0x80109204;
        func_80109774(c, m);
        c.A0 = c.S5;
        c.A3 = 0x00001770;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x05D4);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x05D8);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x0010, c.V0);
        c.V0 = 0x000000FF;
        m.WriteU32(c.SP + 0x0014, c.V0);
        c.V0 = 0x00000040;
        m.WriteU32(c.SP + 0x0018, c.V0);
        c.V0 = 0x000000D2;
        m.WriteU32(c.SP + 0x001C, c.V0);
        c.V0 = 0x00000005;
        m.WriteU32(c.SP + 0x0020, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x0024, c.V0);
        // A1 is shifted by S4 just before the call, so the ±200 applies only to func_8005E630.
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8010924C;
        func_8005E630(c, m);
        c.V0 = c.S1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        c.V1 = c.S5 + 1;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        // The record keeps a copy of this halfword at +0x5FC.
        c.A0 = (uint)m.ReadU16(c.V1 + 0x0034);
        c.V1 = 0x00000001;
        m.WriteU8(c.S0 + 0x0621, (byte)c.V1);
        m.WriteU16(c.S0 + 0x05FC, (ushort)c.A0);
        // Unwinds the caller's 0x90-byte frame, restoring RA and S0–S7 before returning.
        c.RA = m.ReadU32(c.SP + 0x0088);
        c.S7 = m.ReadU32(c.SP + 0x0084);
        c.S6 = m.ReadU32(c.SP + 0x0080);
        c.S5 = m.ReadU32(c.SP + 0x007C);
        c.S4 = m.ReadU32(c.SP + 0x0078);
        c.S3 = m.ReadU32(c.SP + 0x0074);
        c.S2 = m.ReadU32(c.SP + 0x0070);
        c.S1 = m.ReadU32(c.SP + 0x006C);
        c.S0 = m.ReadU32(c.SP + 0x0068);
        c.SP = c.SP + 0x90;
    }
}
