/*
 * Runs a repeating pass of work for as long as the word at GP+0x81C reads zero. The word is
 * checked before the first pass and after each one, and if it is already nonzero the method only
 * saves and restores registers. Each pass adds one to the counter at GP+0xB78 and subtracts one
 * from GP+0xA64, then calls a fixed sequence of functions; some run only under memory flags, the
 * mode word at 0x800DEC00, or a counter divisor. Many calls sit inside a measuring pattern:
 * func_8006B3C4 is called before and after, and four times the difference is stored in a slot of
 * the table at S2 and added to the total at S2+0x5C, while a nonzero word at the same offset from
 * S4 skips the call. The pass leaves the loop early when func_8001E6F4 or func_80051704 returns
 * nonzero.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.UI;
using RecompOne.Runtime.Memory;
using static Recompiled.Bios;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80016658(CpuContext c, IMemory m) {
            // CallRing.Enter is given this function's own address, the same number that appears in
            // its name.
            CallRing.Enter(0x80016658u);
        // V0 is loaded before the frame is built so the loop guard can be tested right after the
        // saves; a nonzero value skips the whole loop.
        c.V0 = m.ReadU32(c.GP+0x81C);
        // Reserves a 0x38-byte frame and saves RA, FP and S7 down to S0 at SP+0x34 down to
        // SP+0x10; the epilogue reads them back from the same offsets, so both lists must change
        // together.
        c.SP = c.SP-0x38;
        m.WriteU32(c.SP + 0x34, c.RA);
        m.WriteU32(c.SP + 0x30, c.FP);
        m.WriteU32(c.SP + 0x2C, c.S7);
        m.WriteU32(c.SP + 0x28, c.S6);
        m.WriteU32(c.SP + 0x24, c.S5);
        m.WriteU32(c.SP + 0x20, c.S4);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        if (c.V0 != 0)
        {
            // S0 is stored on both branches, so every path reaches the shared restore with all ten
            // saved words in place.
            m.WriteU32(c.SP + 0x10, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.S0);
            // These base registers stay fixed for the whole loop: S3 (and S7-0x2CD0) is
            // 0x800AD330, the base of the 0x654-byte records; S2 is 0x800D8970, the span table; S4
            // is 0x800D8908, the skip-flag table. The loop depends on every callee keeping S and
            // FP registers intact.
            c.S7 = 0x800B0000;
            c.S3 = c.S7-0x2CD0;
            c.FP = 0x800E0000;
            c.S2 = c.FP-0x7690;
            c.S6 = 0x800E0000;
            c.S4 = c.S6-0x76F8;
            // S5 holds -1 as an unsigned word; halfwords read with sign extension and compared
            // with it match only when they store 0xFFFF.
            c.S5 = 0xFFFFFFFF;
            do
            {
                // func_8002C70C runs only when both GP+0x4E4 and the word at 0x800A1EE4 are zero;
                // in every other case func_8002C6FC runs instead, so exactly one of the two is
                // called per pass.
                c.V0 = m.ReadU32(c.GP+0x4E4);
                if (c.V0 != 0)
                {
                    c.V0 = 0x800A0000;
                }
                else
                {
                    c.V0 = 0x800A0000;
                    c.V0 = m.ReadU32(c.V0+0x1EE4);
                    if (c.V0 == 0)
                    {
                        c.RA = 0x800166D0;
                        func_8002C70C(c, m);
                        goto L_800166E0;
                    }
                }
                c.RA = 0x800166E0;
                func_8002C6FC(c, m);
                L_800166E0:
                c.RA = 0x800166E8;
                // A nonzero return from func_8001E6F4 leaves the loop before the counters change,
                // going straight to the register restore.
                func_8001E6F4(c, m);
                if (c.V0 != 0)
                {
                    break;
                }
                // A0 gets the record base 0x800AD330 as the argument to func_8007A45C.
                c.A0 = c.S7-0x2CD0;
                c.RA = 0x800166F8;
                func_8007A45C(c, m);
                c.V0 = m.ReadU32(c.GP+0xB78);
                c.V1 = m.ReadU32(c.GP+0xA64);
                c.At = 0x800B0000;
                // Clears the word at 0x800AB454; the pass counter at GP+0xB78 then goes up by one
                // and GP+0xA64 down by one, both wrapping as 32-bit values.
                m.WriteU32(c.At-0x4BAC, 0);
                c.V0 = c.V0 + 1;
                c.V1 = c.V1-1;
                m.WriteU32(c.GP+0xB78, c.V0);
                m.WriteU32(c.GP+0xA64, c.V1);
                c.RA = 0x80016720;
                func_800173C4(c, m);
                c.RA = 0x80016728;
                func_80017464(c, m);
                c.V0 = 0x800B0000;
                // func_80017050 runs only when the word at 0x800AA8F0 is nonzero and the countdown
                // at GP+0x984 is zero; that countdown is decremented near the end of the pass.
                c.V0 = m.ReadU32(c.V0-0x5710);
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU32(c.GP+0x984);
                    if (c.V0 == 0)
                    {
                        c.RA = 0x80016754;
                        func_80017050(c, m);
                    }
                }
                c.RA = 0x8001675C;
                func_800170EC(c, m);
                c.V0 = 0x800E0000;
                // The mode word at 0x800DEC00 is read here and at two later points; here
                // func_80036814 runs only when it is neither 4 nor 7.
                c.V1 = m.ReadU32(c.V0-0x1400);
                c.V0 = 0x4;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x7;
                }
                else
                {
                    c.V0 = 0x7;
                    if (c.V1 != c.V0)
                    {
                        c.RA = 0x80016780;
                        func_80036814(c, m);
                    }
                }
                c.RA = 0x80016788;
                func_80067934(c, m);
                c.RA = 0x80016790;
                func_80069898(c, m);
                // func_800173D4 runs when GP+0x960 is nonzero; V0 is set to 0x800E0000 on both
                // paths because the next read uses it as a base.
                c.V0 = m.ReadU32(c.GP+0x960);
                if (c.V0 == 0)
                {
                    c.V0 = 0x800E0000;
                }
                else
                {
                    c.V0 = 0x800E0000;
                    c.RA = 0x800167A8;
                    func_800173D4(c, m);
                    c.V0 = 0x800E0000;
                }
                c.V1 = m.ReadU32(c.V0-0x1400);
                c.V0 = 0x4;
                // In mode 4 only, an indirect call by address goes through Dispatcher, and its V0
                // result picks which of two further indirect calls follow.
                if (c.V1 == c.V0)
                {
                    c.RA = 0x800167C4;
                    Dispatcher.Call(c, m, 0x801F2308);
                    if (c.V0 == 0)
                    {
                        // The record number is read from 0x800AAFE4; the shifts and subtractions
                        // compute number*1620 (0x654), so number 2 gives 3240 (0xCA8). A1 then
                        // points at that record and A0 holds the number minus one.
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0-0x501C);
                        c.A0 = c.V0-1;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1-c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1-c.V0;
                        c.A1 = c.V1 << 4;
                        c.A1 = c.A1-c.V1;
                        c.A1 = c.A1 << 2;
                        c.A1 = c.A1 + c.S3;
                        c.RA = 0x80016800;
                        Dispatcher.Call(c, m, 0x801F36B0);
                    }
                    else
                    {
                        c.RA = 0x80016810;
                        Dispatcher.Call(c, m, 0x801F2328);
                        // Same record arithmetic, but here the word at offset 0xD8 of the chosen
                        // record becomes A0 for the call at 0x801F4130.
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0-0x501C);
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1-c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1-c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0-c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S3;
                        c.A0 = m.ReadU32(c.V0+0xD8);
                        c.RA = 0x80016848;
                        Dispatcher.Call(c, m, 0x801F4130);
                    }
                }
                c.RA = 0x80016850;
                // First measured span: the result of func_8006B3C4 is written to S2+0x60 on both
                // branches, then func_80024500 runs unless the skip flag at S4+0x14 is nonzero.
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x14);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016868;
                    func_80024500(c, m);
                }
                c.RA = 0x80016870;
                func_8006B3C4(c, m);
                // Four times the difference of the two readings is stored at S2+0x14, so readings
                // 100 and 130 store 120; the subtraction is unsigned, so a second reading below
                // the first wraps. This span is not added to the total at S2+0x5C, which is reset
                // to zero here so later spans start it fresh.
                c.V1 = m.ReadU32(c.S2+0x60);
                m.WriteU32(c.S2+0x5C, 0);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.GP+0x980);
                c.V0 = c.V0 << 2;
                // func_800338BC runs only when GP+0x980 is nonzero.
                if (c.V1 == 0)
                {
                    m.WriteU32(c.S2+0x14, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x14, c.V0);
                    c.RA = 0x80016894;
                    func_800338BC(c, m);
                }
                c.V0 = 0x800A0000;
                c.V0 = m.ReadU32(c.V0-0x1950);
                // When the word at 0x8009E6B0 is nonzero, the measured block below is replaced by
                // func_8003386C, called with the word at 0x800AAA94 temporarily set to zero; S0
                // keeps the old value across the call and it is written back afterwards.
                if (c.V0 != 0)
                {
                    c.S0 = 0x800B0000;
                    c.S0 = m.ReadU32(c.S0-0x556C);
                    c.At = 0x800B0000;
                    m.WriteU32(c.At-0x556C, 0);
                    c.RA = 0x800168C0;
                    func_8003386C(c, m);
                    c.At = 0x800B0000;
                    m.WriteU32(c.At-0x556C, c.S0);
                }
                else
                {
                    // Otherwise func_8001F848 is measured into slot 0x10 under skip flag S4+0x10,
                    // and from here on each span is also added to the total at S2+0x5C.
                    c.RA = 0x800168D8;
                    func_8006B3C4(c, m);
                    c.V1 = m.ReadU32(c.S4+0x10);
                    if (c.V1 != 0)
                    {
                        m.WriteU32(c.S2+0x60, c.V0);
                    }
                    else
                    {
                        m.WriteU32(c.S2+0x60, c.V0);
                        c.RA = 0x800168F0;
                        func_8001F848(c, m);
                    }
                    c.RA = 0x800168F8;
                    func_8006B3C4(c, m);
                    c.V1 = m.ReadU32(c.S2+0x60);
                    c.A0 = m.ReadU32(c.GP+0x918);
                    c.V0 = c.V0-c.V1;
                    c.V1 = m.ReadU32(c.S2+0x5C);
                    c.V0 = c.V0 << 2;
                    m.WriteU32(c.S2+0x10, c.V0);
                    c.V1 = c.V1 + c.V0;
                    // With a nonzero divisor at GP+0x918, the pass counter is divided by it as
                    // signed words; LO gets the quotient and HI the remainder.
                    if (c.A0 == 0)
                    {
                        m.WriteU32(c.S2+0x5C, c.V1);
                    }
                    else
                    {
                        m.WriteU32(c.S2+0x5C, c.V1);
                        c.V0 = m.ReadU32(c.GP+0xB78);
                        if (c.A0 != 0)
                        {
                            // Dividing 0x80000000 by -1 does not fit a signed result, so that case
                            // sets LO to 0x80000000 and HI to 0 directly instead of dividing.
                            if (c.V0 == 0x80000000U)
                            {
                                if (c.A0 == 0xFFFFFFFFU)
                                {
                                    c.LO = 0x80000000U;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V0/(int)c.A0);
                                    c.HI = (uint)((int)c.V0%(int)c.A0);
                                }
                            }
                            else
                            {
                                c.LO = (uint)((int)c.V0/(int)c.A0);
                                c.HI = (uint)((int)c.V0%(int)c.A0);
                            }
                        }
                        // Bios.Break is called when the divisor is zero or for 0x80000000 divided
                        // by -1; in this branch the divisor is already known to be nonzero.
                        if (c.A0 == 0)
                        {
                            Bios.Break(c, m);
                        }
                        c.At = 0xFFFFFFFF;
                        if (c.A0 != c.At)
                        {
                            c.At = 0x80000000;
                        }
                        else
                        {
                            c.At = 0x80000000U;
                            if (c.V0 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                        }
                        c.V1 = c.HI;
                        // A zero remainder runs func_8001F848 a second time with the same
                        // measurement; slot 0x10 is overwritten by the second span while the total
                        // gets both. With divisor 3, counters 3, 6 and 9 run it twice.
                        if (c.V1 == 0)
                        {
                            c.RA = 0x80016964;
                            func_8006B3C4(c, m);
                            c.V1 = m.ReadU32(c.S4+0x10);
                            if (c.V1 != 0)
                            {
                                m.WriteU32(c.S2+0x60, c.V0);
                            }
                            else
                            {
                                m.WriteU32(c.S2+0x60, c.V0);
                                c.RA = 0x8001697C;
                                func_8001F848(c, m);
                            }
                            c.RA = 0x80016984;
                            func_8006B3C4(c, m);
                            c.V1 = m.ReadU32(c.S2+0x60);
                            c.V0 = c.V0-c.V1;
                            c.V1 = m.ReadU32(c.S2+0x5C);
                            c.V0 = c.V0 << 2;
                            m.WriteU32(c.S2+0x10, c.V0);
                            c.V1 = c.V1 + c.V0;
                            m.WriteU32(c.S2+0x5C, c.V1);
                        }
                    }
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0-0x54BC);
                    // When the word at 0x800AAB44 is nonzero, three halfwords at 0x800D6E98 are
                    // filled. Offset 8 gets the halfword at record base +0x65C plus rsin of the
                    // signed angle at +0x664, shifted right two bits arithmetically. Offset 0xC
                    // gets +0x660 plus rcos of the same angle shifted likewise. Offset 0x10 gets
                    // the angle plus 0x800, each truncated to 16 bits.
                    if (c.V0 != 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.S3+0x664);
                        c.S0 = 0x800D0000;
                        c.RA = 0x800169C4;
                        rsin(c, m);
                        c.S0 = c.S0 + 0x6E98;
                        c.V0 = (uint)((int)c.V0 >> 2);
                        c.V1 = (uint)m.ReadU16(c.S3+0x65C);
                        // A0 is reloaded after rsin because the call may have replaced it; the
                        // unsigned reload before rcos gives the same low 16 bits for the stored
                        // sum.
                        c.A0 = (uint)(short)m.ReadU16(c.S3+0x664);
                        c.V1 = c.V1 + c.V0;
                        m.WriteU16(c.S0+0x8, (ushort)c.V1);
                        c.RA = 0x800169E0;
                        rcos(c, m);
                        c.V0 = (uint)((int)c.V0 >> 2);
                        c.V1 = (uint)m.ReadU16(c.S3+0x660);
                        c.A0 = (uint)m.ReadU16(c.S3+0x664);
                        c.V1 = c.V1 + c.V0;
                        c.A0 = c.A0 + 0x800;
                        m.WriteU16(c.S0+0xC, (ushort)c.V1);
                        m.WriteU16(c.S0+0x10, (ushort)c.A0);
                    }
                    c.RA = 0x80016A04;
                    // func_8004D4C4 follows only when GP+0x4E4 is nonzero, the same flag tested at
                    // the top of the pass.
                    func_8001729C(c, m);
                    c.V0 = m.ReadU32(c.GP+0x4E4);
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80016A1C;
                        func_8004D4C4(c, m);
                    }
                }
                c.RA = 0x80016A24;
                // func_8006FD60 is measured into slot 0x3C under skip flag S4+0x3C.
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x3C);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016A3C;
                    func_8006FD60(c, m);
                }
                c.RA = 0x80016A44;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.A1 = 0x800B0000;
                c.A1 = m.ReadU32(c.A1-0x5540);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x3C, c.V0);
                c.V1 = c.V1 + c.V0;
                // The count at 0x800AAAC0 is compared with 60 as a signed value; anything below
                // 60, negatives included, leaves it alone.
                c.V0 = (uint)((int)c.A1 < 60 ? 1 : 0);
                if (c.V0 != 0)
                {
                    m.WriteU32(c.S2+0x5C, c.V1);
                }
                else
                {
                    // At 60 or more, byte 0xA is written at 0x800EF2D8 plus the count and a zero
                    // byte right after it, then the count is reset to zero; the count+1 stored in
                    // between is overwritten at once. Count 60 writes offsets 60 and 61.
                    m.WriteU32(c.S2+0x5C, c.V1);
                    c.V1 = 0x800F0000;
                    c.V1 = c.V1-0xD28;
                    c.A0 = c.A1 + c.V1;
                    c.V0 = 0xA;
                    m.WriteU8(c.A0, (byte)c.V0);
                    c.V0 = c.A1 + 0x1;
                    c.At = 0x800B0000;
                    m.WriteU32(c.At-0x5540, c.V0);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU8(c.V0, (byte)0);
                    c.At = 0x800B0000;
                    m.WriteU32(c.At-0x5540, 0);
                }
                c.RA = 0x80016AA8;
                func_80017600(c, m);
                c.RA = 0x80016AB0;
                func_800534E8(c, m);
                // When GP+0x994 is zero, GP+0x94C is nonzero and the byte at 0x800AA3E8 is zero,
                // the pass jumps to the mode check, skipping func_80032880, the spans for slots
                // 0x4 and 0x40 and the halfword write; V0 is set to 0x800E0000 first because the
                // mode check reads through it.
                c.V0 = m.ReadU32(c.GP+0x994);
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32(c.GP+0x94C);
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = (uint)m.ReadU8(c.V0-0x5C18);
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x800E0000;
                            goto L_ModeCheck;
                        }
                        c.V0 = 0x800E0000;
                    }
                }
                c.RA = 0x80016AEC;
                func_80032880(c, m);
                // After func_80032880, func_8003A738 is measured into slot 0x4 under skip flag
                // S4+0x4.
                c.RA = 0x80016AF4;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x4);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016B0C;
                    func_8003A738(c, m);
                }
                c.RA = 0x80016B14;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x4, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                // func_8003F3AC is measured into slot 0x40 under skip flag S4+0x40.
                c.RA = 0x80016B38;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x40);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016B50;
                    func_8003F3AC(c, m);
                }
                c.RA = 0x80016B58;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.A0 = 0x800A0000;
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x40, c.V0);
                c.A0 = m.ReadU32(c.A0-0x1930);
                c.V1 = c.V1 + c.V0;
                // A nonzero word at 0x8009E6D0 stores 6 in the halfword at record base +0x10C4.
                if (c.A0 == 0)
                {
                    m.WriteU32(c.S2+0x5C, c.V1);
                }
                else
                {
                    m.WriteU32(c.S2+0x5C, c.V1);
                    c.V0 = 0x6;
                    m.WriteU16(c.S3+0x10C4, (ushort)c.V0);
                }
                c.V0 = 0x800E0000;
                // In mode 4, func_8005E610 gets A0 = 1 when the record number at 0x800AAFE4 is 1,
                // and A0 = 0 for any other number.
                L_ModeCheck:
                c.V1 = m.ReadU32(c.V0-0x1400);
                c.V0 = 0x4;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x1;
                }
                else
                {
                    c.V0 = 0x1;
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32(c.V1-0x501C);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 0;
                    }
                    else
                    {
                        c.A0 = 0;
                        c.A0 = c.V0;
                    }
                    c.RA = 0x80016BBC;
                    func_8005E610(c, m);
                }
                // func_80024500 runs again, now measured into slot 0x18 under skip flag S4+0x18.
                c.RA = 0x80016BC4;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x18);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016BDC;
                    func_80024500(c, m);
                }
                c.RA = 0x80016BE4;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x18, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                c.RA = 0x80016C08;
                func_80039240(c, m);
                // When 0x8009E6B0 is nonzero, the per-record calls and the slot 0x28 span are
                // skipped and the scan starts at index 0.
                c.V0 = 0x800A0000;
                c.V0 = m.ReadU32(c.V0-0x1950);
                if (c.V0 != 0)
                {
                    c.S0 = 0;
                }
                else
                {
                    // func_800426CC is measured into slot 0x28; afterwards the low bit of the pass
                    // counter picks the visiting order of the next loop.
                    c.S0 = 0;
                    c.RA = 0x80016C24;
                    func_8006B3C4(c, m);
                    c.V1 = m.ReadU32(c.S4+0x28);
                    if (c.V1 != 0)
                    {
                        m.WriteU32(c.S2+0x60, c.V0);
                    }
                    else
                    {
                        m.WriteU32(c.S2+0x60, c.V0);
                        c.RA = 0x80016C3C;
                        func_800426CC(c, m);
                    }
                    c.RA = 0x80016C44;
                    func_8006B3C4(c, m);
                    c.V1 = m.ReadU32(c.S2+0x60);
                    c.A0 = m.ReadU32(c.GP+0xB78);
                    c.V0 = c.V0-c.V1;
                    c.V0 = c.V0 << 2;
                    c.V1 = m.ReadU32(c.S2+0x5C);
                    c.A0 = c.A0 & 1;
                    m.WriteU32(c.S2+0x28, c.V0);
                    c.V1 = c.V1 + c.V0;
                    // Odd counters walk indices 0 then 1 upward: S1 = S0 + 1 is the record number
                    // and its halfword at +0x406 is compared with -1. A record not holding -1 gets
                    // func_8003438C and then func_8001CA2C with A0 = S0, and S1 reaching 2 ends
                    // the loop.
                    if (c.A0 == 0)
                    {
                        m.WriteU32(c.S2+0x5C, c.V1);
                    }
                    else
                    {
                        m.WriteU32(c.S2+0x5C, c.V1);
                        c.S0 = 0;
                        c.S1 = c.S0 + 1;
                        while (true)
                        {
                            c.V0 = c.S1 << 3;
                            c.V0 = c.V0-c.S1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0-c.S1;
                            c.V1 = c.V0 << 4;
                            c.V1 = c.V1-c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.S3;
                            c.V0 = (uint)(short)m.ReadU16(c.V1+0x406);
                            if (c.V0 != c.S5)
                            {
                                c.A0 = c.S0;
                                c.RA = 0x80016CAC;
                                func_8003438C(c, m);
                                c.A0 = c.S0;
                                c.RA = 0x80016CB4;
                                func_8001CA2C(c, m);
                            }
                            c.S0 = c.S1;
                            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                break;
                            }
                            c.S1 = c.S0 + 1;
                        }
                        // S0 is reset so the scan below starts at index 0; the S1 value set here
                        // is replaced there.
                        c.S1 = c.S0 + 1;
                        c.S0 = 0;
                        goto L_ScanSlots;
                    }
                    // Even counters make the same two visits in reverse: S1 starts at 0xCA8, the
                    // offset of record 2, paired with index 1. It then steps down 0x654 to record
                    // 1 with index 0, ending once S0 goes negative.
                    c.S0 = 1;
                    c.S1 = 0xCA8;
                    while (true)
                    {
                        c.V0 = c.S1 + c.S3;
                        c.V0 = (uint)(short)m.ReadU16(c.V0+0x406);
                        if (c.V0 != c.S5)
                        {
                            c.A0 = c.S0;
                            c.RA = 0x80016CF0;
                            func_8003438C(c, m);
                            c.A0 = c.S0;
                            c.RA = 0x80016CF8;
                            func_8001CA2C(c, m);
                        }
                        c.S0 = c.S0-1;
                        if ((int)c.S0 < 0)
                        {
                            break;
                        }
                        c.S1 = c.S1-0x654;
                    }
                    c.S1 = c.S1-0x654;
                    c.S0 = 0;
                }
                // Scans indices 0 to 3: record S0+1 at offset (S0+1)*0x654 is checked at +0x406,
                // and func_80042EEC gets A0 = S0 unless it holds -1. The bound is recomputed after
                // the call because the call may change V0, and the loop stops after index 3.
                L_ScanSlots:
                while (true)
                {
                    c.S1 = c.S0 + 1;
                    c.V0 = c.S1 << 3;
                    c.V0 = c.V0-c.S1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0-c.S1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1-c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.S3;
                    c.V0 = (uint)(short)m.ReadU16(c.V1+0x406);
                    if (c.V0 == c.S5)
                    {
                        c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
                        c.A0 = c.S0;
                        c.RA = 0x80016D44;
                        func_80042EEC(c, m);
                        c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
                    }
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S0 = c.S1;
                }
                c.S0 = c.S1;
                c.RA = 0x80016D58;
                // func_80024500 is measured a third time, into slot 0x1C under skip flag S4+0x1C.
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x1C);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016D70;
                    func_80024500(c, m);
                }
                c.RA = 0x80016D78;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x1C, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                // func_8003D0C4 runs unmeasured, then func_80042F40 is measured into slot 0xC.
                c.RA = 0x80016D9C;
                func_8003D0C4(c, m);
                c.RA = 0x80016DA4;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0xC);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016DBC;
                    func_80042F40(c, m);
                }
                c.RA = 0x80016DC4;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0xC, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                // After func_80053D68, one span in slot 0x4C covers the whole group of calls
                // below, all skipped together when S4+0x4C is nonzero.
                c.RA = 0x80016DE8;
                func_80053D68(c, m);
                c.RA = 0x80016DF0;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x4C);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016E08;
                    func_80047D50(c, m);
                    c.RA = 0x80016E10;
                    func_8004786C(c, m);
                    c.RA = 0x80016E18;
                    func_80063190(c, m);
                    c.RA = 0x80016E20;
                    func_80063C44(c, m);
                    c.RA = 0x80016E28;
                    func_80020EA8(c, m);
                    c.RA = 0x80016E30;
                    func_80046FB4(c, m);
                    c.RA = 0x80016E38;
                    func_80047E78(c, m);
                    // func_8005DDC8 joins the group only when the word at 0x800AA994 is not -1,
                    // and it receives the word at 0x800AB2B8 in A0.
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0-0x566C);
                    if (c.V0 != c.S5)
                    {
                        c.A0 = 0x800B0000;
                        c.A0 = m.ReadU32(c.A0-0x4D48);
                        c.RA = 0x80016E5C;
                        func_8005DDC8(c, m);
                    }
                    c.RA = 0x80016E64;
                    func_80047308(c, m);
                    c.RA = 0x80016E6C;
                    func_8004B950(c, m);
                }
                c.RA = 0x80016E74;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.A0 = m.ReadU32(c.GP+0xB08);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x4C, c.V0);
                c.V1 = c.V1 + c.V0;
                // func_8001F118 runs every pass when GP+0xB08 is nonzero or GP+0x9B4 is zero.
                // Otherwise it is skipped on passes where the counter divides evenly by GP+0x9B4,
                // the reverse of the extra run above: with divisor 4, counter 8 skips it and 9
                // runs it. This call is not measured.
                if (c.A0 != 0)
                {
                    m.WriteU32(c.S2+0x5C, c.V1);
                }
                else
                {
                    m.WriteU32(c.S2+0x5C, c.V1);
                    c.V1 = m.ReadU32(c.GP+0x9B4);
                    if (c.V1 != 0)
                    {
                        c.V0 = m.ReadU32(c.GP+0xB78);
                        if (c.V1 != 0)
                        {
                            // Same guard as before for 0x80000000 divided by -1, with GP+0x9B4 as
                            // the divisor.
                            if (c.V0 == 0x80000000U)
                            {
                                if (c.V1 == 0xFFFFFFFFU)
                                {
                                    c.LO = 0x80000000U;
                                    c.HI = 0;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V0/(int)c.V1);
                                    c.HI = (uint)((int)c.V0%(int)c.V1);
                                }
                            }
                            else
                            {
                                c.LO = (uint)((int)c.V0/(int)c.V1);
                                c.HI = (uint)((int)c.V0%(int)c.V1);
                            }
                        }
                        if (c.V1 == 0)
                        {
                            Bios.Break(c, m);
                        }
                        c.At = 0xFFFFFFFF;
                        if (c.V1 != c.At)
                        {
                            c.At = 0x80000000;
                        }
                        else
                        {
                            c.At = 0x80000000U;
                            if (c.V0 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                        }
                        c.V1 = c.HI;
                        if (c.V1 == 0)
                        {
                            goto L_AfterF118;
                        }
                    }
                }
                c.RA = 0x80016EF0;
                func_8001F118(c, m);
                L_AfterF118:
                c.RA = 0x80016EF8;
                // Slot 0 uses S6-0x76F8 and FP-0x7690, the same addresses as S4 and S2, to measure
                // func_80025874, which gets the word at 0x800AAFC8 in A0.
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S6-0x76F8);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.A0 = 0x800B0000;
                    c.A0 = m.ReadU32(c.A0-0x5038);
                    c.RA = 0x80016F18;
                    func_80025874(c, m);
                }
                c.RA = 0x80016F20;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.FP-0x7690, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                // func_8001E984 is measured into slot 0x44, the last span added to the total at
                // S2+0x5C in the pass.
                c.RA = 0x80016F44;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S4+0x44);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S2+0x60, c.V0);
                    c.RA = 0x80016F5C;
                    func_8001E984(c, m);
                }
                c.RA = 0x80016F64;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S2+0x60);
                c.V0 = c.V0-c.V1;
                c.V1 = m.ReadU32(c.S2+0x5C);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S2+0x44, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S2+0x5C, c.V1);
                c.RA = 0x80016F88;
                // After func_80024A40, a nonzero countdown at GP+0x984 is decremented and stored,
                // and the step that reaches zero calls SetDispMask with A0 = 1. A countdown
                // already at zero stays at zero, since the decremented value is only stored in the
                // other branch.
                func_80024A40(c, m);
                c.V0 = m.ReadU32(c.GP+0x984);
                if (c.V0 == 0)
                {
                    c.V0 = c.V0-1;
                }
                else
                {
                    c.V0 = c.V0-1;
                    m.WriteU32(c.GP+0x984, c.V0);
                    if (c.V0 == 0)
                    {
                        c.A0 = 1;
                        c.RA = 0x80016FAC;
                        SetDispMask(c, m);
                    }
                }
                // Writes 1 to the word at 0x800AAA9C when the signed word at 0x800AB1FC is below 3
                // or the byte at GP+0xB44 is nonzero, and 0 otherwise; a value of 5 with a zero
                // byte writes 0.
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0-0x4E04);
                c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 1;
                }
                else
                {
                    c.V0 = 1;
                    c.V0 = (uint)m.ReadU8(c.GP+0xB44);
                    if (c.V0 == 0)
                    {
                        c.V0 = 1;
                        goto L_ClearFlag;
                    }
                    c.V0 = 1;
                }
                c.At = 0x800B0000;
                m.WriteU32(c.At-0x5564, c.V0);
                goto L_AfterFlag;
                L_ClearFlag:
                c.At = 0x800B0000;
                m.WriteU32(c.At-0x5564, 0);
                L_AfterFlag:
                c.RA = 0x80016FF4;
                // A nonzero return from func_80051704 ends the loop.
                func_80051704(c, m);
                if (c.V0 != 0)
                {
                    break;
                }
                // Bios.Break is called when GP+0x7F8 is zero; GP+0x81C is then reread and the loop
                // repeats while it stays zero.
                c.V0 = m.ReadU32(c.GP+0x7F8);
                if (c.V0 == 0)
                {
                    Bios.Break(c, m);
                }
                c.V0 = m.ReadU32(c.GP+0x81C);
            } while (c.V0 == 0);
        }
        // Restores the saved registers from the offsets they were stored at and releases the
        // 0x38-byte frame; every exit from the loop, including both breaks and the skipped-loop
        // case, comes here.
        c.RA = m.ReadU32(c.SP + 0x34);
        c.FP = m.ReadU32(c.SP + 0x30);
        c.S7 = m.ReadU32(c.SP + 0x2C);
        c.S6 = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP+0x38;
    }
}
