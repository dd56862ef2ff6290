/*
 * Three routines work over fixed tables in memory through the register fields of CpuContext.
 * func_80024828 walks 220 records of 0x40 bytes starting at 0x800AF2E8, func_80024994 walks a
 * leading part of that same table whose length comes from the word at 0x800AB198, and
 * func_80024A40 runs a long fixed sequence of calls that can reach both. Several blocks share one
 * measuring pattern: store func_8006B3C4's V0 at 0x800D89D0, run a call unless the flag word at
 * 0x800D8908 + k is nonzero, read again, then store four times the difference at 0x800D8970 + k
 * and add it to the total at 0x800D89CC. Each method stores the S registers and RA it changes in
 * its own stack frame on entry and reloads them before returning. The word at 0x800DEC00 is
 * compared with 4, 6 and 7 to pick extra calls, most of them made through Dispatcher.Call with
 * fixed targets.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Visits each of the 220 records at 0x800AF2E8 in turn. A record gets work only when its
        /// halfword at +2 is not -1, its byte at +4 is zero and func_80024698 returns zero for it.
        /// That work is func_80072E64 on the record, plus two dispatched calls when the state word
        /// is 4, plus a measured call to func_80038E18 when three global conditions hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80024828(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80024828);
            // S0–S5 and RA go to SP+0x10..0x28 because they are all changed below, and the same
            // slots are read back at the end.
            c.SP = c.SP - 0x30;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP +  0x10, c.S0);
            // S0 = 0x800AF2E8 is the current record and S1 = S0 + 4, so S1 - 2 addresses the
            // record's halfword at +2 and S1 its byte at +4.
            c.S0 = c.V0 - 0xd18;
            m.WriteU32(c.SP +  0x1c, c.S3);
            c.S3 = 0;
            c.V0 = 0x800F0000;
            m.WriteU32(c.SP +  0x20, c.S4);
            // S4 = 0x800EF2D8 is the base of a byte table indexed by the word at 0x800AAAC0.
            c.S4 = c.V0 - 0xd28;
            c.V0 = 0x800E0000;
            m.WriteU32(c.SP +  0x18, c.S2);
            // S2 = 0x800D8970 holds the measurement slots and S5 = 0x800D8908 the matching flag
            // words; flag S5 + k gates the call measured into slot S2 + k.
            c.S2 = c.V0 - 0x7690;
            c.V0 = 0x800E0000;
            m.WriteU32(c.SP +  0x24, c.S5);
            c.S5 = c.V0 - 0x76f8;
            m.WriteU32(c.SP +  0x14, c.S1);
            c.S1 = c.S0 + 4;
            m.WriteU32(c.SP +  0x28, c.RA);
            while (true)
            {
                // The halfword is sign-extended, so a stored 0xFFFF becomes 0xFFFFFFFF and equals
                // V0; such a record is skipped entirely.
                c.V1 = (uint)(short)m.ReadU16(c.S1 - 2);
                c.V0 = 0xffffffff;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)m.ReadU8(c.S1);
                    if (c.V0 == 0)
                    {
                        c.A0 = c.S0;
                        c.RA = 0x80024898;
                        // A0 carries the record pointer; only a zero V0 result leads to the
                        // per-record work below.
                        func_80024698(c, m);
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x800E0000;
                        }
                        else
                        {
                            c.V0 = 0x800E0000;
                            // Only when the word at 0x800DEC00 is 4 does 0x801f2308 run, and
                            // 0x801f28b4 follows only if that returns zero.
                            c.V1 = m.ReadU32(c.V0 -  0x1400);
                            c.V0 = 0x4;
                            if (c.V1 == c.V0)
                            {
                                c.RA = 0x800248b8;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f2308);
                                if (c.V0 == 0)
                                {
                                    c.A0 = c.S0;
                                    c.RA = 0x800248c8;
                                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f28b4);
                                }
                            }
                            c.A0 = c.S0;
                            c.RA = 0x800248d0;
                            // Runs for every record that reached this point, whatever the state
                            // word holds.
                            func_80072E64(c, m);
                            c.A0 = 0x800B0000;
                            // The index at 0x800AAAC0 selects two bytes just below S4 + index. For
                            // index 10, the byte at 0x800EF2E1 must be 0x56 and the byte at
                            // 0x800EF2E0 must not be 0x32.
                            c.A0 = m.ReadU32(c.A0 -  0x5540);
                            c.V0 = c.A0 + c.S4;
                            c.V1 = (uint)m.ReadU8(c.V0 - 1);
                            c.V0 = 0x56;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.A0 + c.S4;
                            }
                            else
                            {
                                c.V0 = c.A0 + c.S4;
                                c.V1 = (uint)m.ReadU8(c.V0 - 2);
                                c.V0 = 0x32;
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = 0x800B0000;
                                    c.V0 = m.ReadU32(c.V0 -  0x5924);
                                    // The measured block also needs the word at 0x800AA6DC to be
                                    // zero.
                                    if (c.V0 == 0)
                                    {
                                        c.RA = 0x8002491c;
                                        func_8006B3C4(c, m);
                                        c.V1 = m.ReadU32(c.S5 +  0x8);
                                        if (c.V1 != 0)
                                        {
                                            // The first reading is stored on both paths; only the
                                            // call to func_80038E18 depends on the flag at S5 + 8.
                                            m.WriteU32(c.S2 + 0x60, c.V0);
                                        }
                                        else
                                        {
                                            m.WriteU32(c.S2 + 0x60, c.V0);
                                            c.RA = 0x80024934;
                                            func_80038E18(c, m);
                                        }
                                        c.RA = 0x8002493c;
                                        func_8006B3C4(c, m);
                                        c.V1 = m.ReadU32(c.S2 + 0x60);
                                        // The difference is multiplied by four by the shift. With
                                        // readings 1000 and 1025, 25 << 2 = 100 goes to slot S2 +
                                        // 8 and is added to S2 + 0x5c. Inside this loop the slot
                                        // keeps only the last matching record's value, while the
                                        // total grows for each one.
                                        c.V0 = c.V0 - c.V1;
                                        c.V1 = m.ReadU32(c.S2 + 0x5c);
                                        c.V0 = c.V0 << 2;
                                        m.WriteU32(c.S2 + 0x8, c.V0);
                                        c.V1 = c.V1 + c.V0;
                                        m.WriteU32(c.S2 + 0x5c, c.V1);
                                    }
                                }
                            }
                        }
                    }
                }
                // The signed count reaches 0xdc, which is 220 records of 0x40 bytes, 0x3700 bytes
                // in all.
                c.S1 = c.S1 + 0x40;
                c.S3 = c.S3 + 1;
                c.V0 = (uint)((int)c.S3 < 0xdc ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                // S0 is advanced only when the loop continues, which keeps it exactly four bytes
                // behind S1.
                c.S0 = c.S0 + 0x40;
            }
            c.S0 = c.S0 + 0x40;
            // Reloads the saved registers from the slots written on entry and releases the
            // 0x30-byte frame.
            c.RA = m.ReadU32(c.SP +  0x28);
            c.S5 = m.ReadU32(c.SP +  0x24);
            c.S4 = m.ReadU32(c.SP +  0x20);
            c.S3 = m.ReadU32(c.SP +  0x1c);
            c.S2 = m.ReadU32(c.SP +  0x18);
            c.S1 = m.ReadU32(c.SP +  0x14);
            c.S0 = m.ReadU32(c.SP +  0x10);
            c.SP = c.SP + 0x30;
        }

        /// <summary>
        /// Walks the first N records of the table at 0x800AF2E8, where N is the word at 0x800AB198
        /// plus one. For each record whose halfword at +2 is not -1 and whose byte at +4 is zero,
        /// it calls func_80072E64 only when func_80024698 returns nonzero, which is the reverse of
        /// the test in func_80024828.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80024994(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80024994);
            c.SP = c.SP - 0x28;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP +  0x14, c.S1);
            c.S1 = c.V0 - 0xd18;
            c.V0 = 0x800B0000;
            // The count is compared as signed. A stored 9 gives 10 records, and a stored -1 or
            // less gives none. A stored 0x7FFFFFFF wraps to 0x80000000, which is negative, so no
            // record is visited either.
            c.V0 = m.ReadU32(c.V0 -  0x4e68);
            m.WriteU32(c.SP +  0x18, c.S2);
            c.S2 = 0;
            m.WriteU32(c.SP +  0x24, c.RA);
            m.WriteU32(c.SP +  0x20, c.S4);
            m.WriteU32(c.SP +  0x1c, c.S3);
            c.S3 = c.V0 + 1;
            if ((int)c.S3 <= 0)
            {
                // S0 is saved on both paths because the exit code reads it back whichever way is
                // taken.
                m.WriteU32(c.SP + 0x10, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 0x10, c.S0);
                // S4 keeps the -1 sentinel across the calls in the loop, so it does not have to be
                // rebuilt for each record.
                c.S4 = 0xffffffff;
                c.S0 = c.S1 + 4;
                while (true)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 2);
                    if (c.V0 != c.S4)
                    {
                        c.V0 = (uint)m.ReadU8(c.S0);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                            c.RA = 0x800249fc;
                            func_80024698(c, m);
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S1;
                                c.RA = 0x80024a0c;
                                func_80072E64(c, m);
                            }
                        }
                    }
                    c.S0 = c.S0 + 0x40;
                    c.S2 = c.S2 + 1;
                    // The loop ends once the signed record index reaches the count.
                    c.V0 = (uint)((int)c.S2 < (int)c.S3 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S1 = c.S1 + 0x40;
                }
                c.S1 = c.S1 + 0x40;
            }
            c.RA = m.ReadU32(c.SP +  0x24);
            c.S4 = m.ReadU32(c.SP +  0x20);
            c.S3 = m.ReadU32(c.SP +  0x1c);
            c.S2 = m.ReadU32(c.SP +  0x18);
            c.S1 = m.ReadU32(c.SP +  0x14);
            c.S0 = m.ReadU32(c.SP +  0x10);
            c.SP = c.SP + 0x28;
        }

        /// <summary>
        /// Runs a long fixed sequence of calls, unless a divisibility test on two global words says
        /// to skip it. The word at 0x800AAEB8 selects one of two opening sequences and the closing
        /// call. The steps in between are measured into the slots at 0x800D8970 and are followed by
        /// optional text and display calls driven by global flags and the state word at 0x800DEC00.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80024A40(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80024a40);
            c.V0 = 0x800B0000;
            // A nonzero word at 0x800AAEC4 bypasses the test, so the body runs.
            c.V0 = m.ReadU32(c.V0 -  0x513c);
            c.SP = c.SP - 0x98;
            m.WriteU32(c.SP +  0x90, c.RA);
            m.WriteU32(c.SP +  0x8c, c.S3);
            m.WriteU32(c.SP +  0x88, c.S2);
            m.WriteU32(c.SP +  0x84, c.S1);
            bool skipFrame = false;
            if (c.V0 != 0)
            {
                // S0 is saved on both paths because the exit code reloads it unconditionally.
                m.WriteU32(c.SP + 0x80, c.S0);
            }
            else
            {
                m.WriteU32(c.SP +  0x80, c.S0);
                c.V1 = 0x800B0000;
                // The divisor is the word at 0x800AAD70; when it is zero, no division happens and
                // the body runs.
                c.V1 = m.ReadU32(c.V1 -  0x5290);
                if (c.V1 != 0)
                {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 -  0x50cc);
                    if (c.V1 != 0)
                    {
                        // In C#, int.MinValue / -1 throws OverflowException, so this pair sets LO
                        // and HI directly; the remainder of 0 then skips the body.
                        if (c.V0 == 0x80000000 && c.V1 == 0xffffffff)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            // C# division truncates toward zero and the remainder takes the
                            // dividend's sign. With divisor 3, a value of 6 leaves remainder 0 and
                            // skips, 7 leaves 1 and runs, and -6 % 4 = -2 also runs.
                            c.LO = (uint)((int)c.V0 / (int)c.V1);
                            c.HI = (uint)((int)c.V0 % (int)c.V1);
                        }
                    }
                    if (c.V1 == 0)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffff;
                    if (c.V1 != c.At)
                    {
                        c.At = 0x80000000;
                    }
                    else
                    {
                        c.At = 0x80000000;
                        // Bios.Break is called for the int.MinValue / -1 pair after LO and HI have
                        // already been set.
                        if (c.V0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.HI;
                    // Only a zero remainder skips the body. With divisor 3, the body is skipped
                    // whenever the word at 0x800AAF34 is a multiple of 3.
                    skipFrame = c.V1 == 0;
                }
            }
            if (!skipFrame)
            {
                c.RA = 0x80024ac4;
                // func_80033874 runs first in every pass that is not skipped.
                func_80033874(c, m);
                c.V0 = 0x800B0000;
                // A nonzero word at 0x800AAEB8 takes the measured sequence with func_8006E71C;
                // zero takes the sequence with func_8006E564. The same word picks the closing call
                // at the end.
                c.V0 = m.ReadU32(c.V0 -  0x5148);
                if (c.V0 != 0)
                {
                    c.RA = 0x80024ae0;
                    func_8006E71C(c, m);
                    c.RA = 0x80024ae8;
                    func_8002A1FC(c, m);
                    c.V0 = 0x800E0000;
                    c.V1 = m.ReadU32(c.V0 -  0x1400);
                    c.V0 = 0x4;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x1;
                    }
                    else
                    {
                        c.V0 = 0x1;
                        // The three dispatched calls need state 4, the word at GP+0x7fc equal to 1
                        // and a nonzero result from 0x801f2308.
                        c.V1 = m.ReadU32(c.GP +  0x7fc);
                        if (c.V1 == c.V0)
                        {
                            c.RA = 0x80024b14;
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f2308);
                            if (c.V0 == 0)
                            {
                                c.A0 = 0xffffff37;
                            }
                            else
                            {
                                c.A0 = 0xffffff37;
                                c.A2 = 0x800B0000;
                                // The arguments are A0 = -201, A1 = -108 and A2 = the word at
                                // 0x800AAFB0.
                                c.A2 = m.ReadU32(c.A2 -  0x5050);
                                c.A1 = 0xffffff94;
                                c.RA = 0x80024b2c;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f07a8);
                                c.RA = 0x80024b34;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f0a28);
                                // A0–A2 are loaded again rather than reused, so the third call
                                // does not depend on what the two earlier calls left in them.
                                c.A0 = 0xffffff37;
                                c.A2 = 0x800B0000;
                                c.A2 = m.ReadU32(c.A2 -  0x5050);
                                c.A1 = 0xffffff94;
                                c.RA = 0x80024b48;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f0b40);
                            }
                        }
                    }
                    c.RA = 0x80024b50;
                    // Measures func_8006FC04, called with A0 = 0x800AD330, into slot +0x30 under
                    // the flag at 0x800D8938.
                    func_8006B3C4(c, m);
                    c.V1 = 0x800E0000;
                    c.A0 = 0x800E0000;
                    c.A0 = m.ReadU32(c.A0 -  0x76c8);
                    c.S0 = c.V1 - 0x7690;
                    if (c.A0 != 0)
                    {
                        m.WriteU32(c.S0 + 0x60, c.V0);
                    }
                    else
                    {
                        m.WriteU32(c.S0 + 0x60, c.V0);
                        c.A0 = 0x800B0000;
                        c.A0 = c.A0 - 0x2cd0;
                        c.RA = 0x80024b74;
                        func_8006FC04(c, m);
                    }
                    c.RA = 0x80024b7c;
                    func_8006B3C4(c, m);
                    c.V1 = m.ReadU32(c.S0 + 0x60);
                    c.V0 = c.V0 - c.V1;
                    c.V1 = m.ReadU32(c.S0 + 0x5c);
                    c.V0 = c.V0 << 2;
                    m.WriteU32(c.S0 + 0x30, c.V0);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 0x5c, c.V1);
                    c.RA = 0x80024ba0;
                    // Both branches call func_8005700C and then func_80024994.
                    func_8005700C(c, m);
                    c.RA = 0x80024ba8;
                    func_80024994(c, m);
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 -  0x520c);
                    // A nonzero word at 0x800AADF4 adds the dispatched call 0x801f4e18 before
                    // func_8006E7D8.
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80024bc4;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f4e18);
                    }
                    c.RA = 0x80024bcc;
                    func_8006E7D8(c, m);
                    c.V0 = 0x800E0000;
                }
                else
                {
                    c.RA = 0x80024bdc;
                    // Makes the same func_8006FC04 call without measuring it, and calls
                    // func_8002A1FC last instead of second.
                    func_8006E564(c, m);
                    c.A0 = 0x800B0000;
                    c.A0 = c.A0 - 0x2cd0;
                    c.RA = 0x80024be8;
                    func_8006FC04(c, m);
                    c.RA = 0x80024bf0;
                    func_8005700C(c, m);
                    c.RA = 0x80024bf8;
                    func_80024994(c, m);
                    c.RA = 0x80024c00;
                    func_8002A1FC(c, m);
                    c.V0 = 0x800E0000;
                }
                c.V1 = m.ReadU32(c.V0 -  0x1400);
                c.V0 = 0x4;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 -  0x520c);
                    // In state 4, 0x801f2b4c runs if either the word at 0x800AADF4 or the word at
                    // GP+0x7fc is nonzero.
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.GP +  0x7fc);
                    }
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80024c40;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f2b4c);
                    }
                }
                c.RA = 0x80024c48;
                func_8006B3C4(c, m);
                c.V1 = 0x800E0000;
                c.A0 = 0x800E0000;
                // S1 = 0x800D8908 survives the calls, so the flags at +0x50, +0x54 and +0x20 are
                // all read through it.
                c.S1 = c.A0 - 0x76f8;
                c.A0 = m.ReadU32(c.S1 +  0x50);
                c.S0 = c.V1 - 0x7690;
                if (c.A0 != 0)
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                    c.RA = 0x80024c6c;
                    // func_800438B4 is measured into slot +0x50.
                    func_800438B4(c, m);
                }
                c.RA = 0x80024c74;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S0 + 0x60);
                c.V0 = c.V0 - c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x5c);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S0 + 0x50, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S0 + 0x5c, c.V1);
                c.RA = 0x80024c98;
                // A fresh first reading starts each measurement, so the time between blocks is not
                // counted in any slot.
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S1 +  0x54);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                    c.RA = 0x80024cb0;
                    // func_80043A9C is measured into slot +0x54.
                    func_80043A9C(c, m);
                }
                c.RA = 0x80024cb8;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S0 + 0x60);
                c.V0 = c.V0 - c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x5c);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S0 + 0x54, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S0 + 0x5c, c.V1);
                c.RA = 0x80024cdc;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S1 +  0x20);
                if (c.V1 != 0)
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                    c.RA = 0x80024cf4;
                    // func_80031F88 is measured into slot +0x20.
                    func_80031F88(c, m);
                }
                c.RA = 0x80024cfc;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S0 + 0x60);
                c.V0 = c.V0 - c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x5c);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S0 + 0x20, c.V0);
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x800E0000;
                m.WriteU32(c.S0 + 0x5c, c.V1);
                c.V1 = m.ReadU32(c.V0 -  0x1400);
                c.V0 = 0x4;
                if (c.V1 == c.V0)
                {
                    c.RA = 0x80024d38;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f2308);
                    if (c.V0 != 0)
                    {
                        c.RA = 0x80024d48;
                        // In state 4, and when 0x801f2308 returns nonzero, the word at 0x800AB354
                        // is cleared between the calls to 0x801f2424 and 0x801f4a68.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f2424);
                        c.At = 0x800B0000;
                        m.WriteU32(c.At -  0x4cac, 0);
                        c.RA = 0x80024d58;
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f4a68);
                    }
                }
                c.RA = 0x80024d60;
                func_8006B3C4(c, m);
                c.V1 = 0x800E0000;
                c.A0 = 0x800E0000;
                c.A0 = m.ReadU32(c.A0 -  0x76cc);
                c.S0 = c.V1 - 0x7690;
                if (c.A0 != 0)
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                    c.RA = 0x80024d80;
                    // func_80024578 is measured into slot +0x2c under the flag at 0x800D8934.
                    func_80024578(c, m);
                }
                c.RA = 0x80024d88;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S0 + 0x60);
                c.A0 = 0x800B0000;
                // A nonzero word at 0x800AB350 enables the loop over four records of 0x654 bytes.
                c.A0 = m.ReadU32(c.A0 -  0x4cb0);
                c.V0 = c.V0 - c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x5c);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S0 + 0x2c, c.V0);
                c.V1 = c.V1 + c.V0;
                if (c.A0 == 0)
                {
                    m.WriteU32(c.S0 + 0x5c, c.V1);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x5c, c.V1);
                    c.S2 = 0;
                    c.V0 = 0x800B0000;
                    c.S3 = c.V0 - 0x2cd0;
                    // The records start one stride past 0x800AD330, at 0x800AD984, 0x800ADFD8,
                    // 0x800AE62C and 0x800AEC80. S1 moves in step with S3 + S0, so it always holds
                    // the same record address as A0.
                    c.S1 = c.S3 + 0x654;
                    c.S0 = 0x654;
                    while (true)
                    {
                        c.A0 = c.S0 + c.S3;
                        // func_8007E8F0 runs for a record only when its byte at +0x592 is zero,
                        // its halfword at +0x406 is not -1 and its byte at +0x591 is zero.
                        c.V0 = (uint)m.ReadU8(c.A0 +  0x592);
                        if (c.V0 != 0)
                        {
                            c.V0 = 0xffffffff;
                        }
                        else
                        {
                            c.V0 = 0xffffffff;
                            c.V1 = (uint)(short)m.ReadU16(c.A0 +  0x406);
                            if (c.V1 != c.V0)
                            {
                                c.V0 = (uint)m.ReadU8(c.A0 +  0x591);
                                if (c.V0 == 0)
                                {
                                    c.A0 = c.S1;
                                    c.RA = 0x80024e00;
                                    func_8007E8F0(c, m);
                                }
                            }
                        }
                        c.S1 = c.S1 + 0x654;
                        c.S2 = c.S2 + 1;
                        c.V0 = (uint)((int)c.S2 < 0x4 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.S0 = c.S0 + 0x654;
                    }
                    c.S0 = c.S0 + 0x654;
                }
                c.S1 = 0x800E0000;
                c.RA = 0x80024e1c;
                func_8001E7F4(c, m);
                c.V1 = m.ReadU32(c.S1 -  0x1400);
                c.V0 = 0x7;
                if (c.V1 == c.V0)
                {
                    c.RA = 0x80024e34;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801f1b78);
                }
                c.RA = 0x80024e3c;
                func_80056D84(c, m);
                c.RA = 0x80024e44;
                func_8006B3C4(c, m);
                c.V1 = 0x800E0000;
                c.A0 = 0x800E0000;
                c.A0 = m.ReadU32(c.A0 -  0x76c4);
                c.S0 = c.V1 - 0x7690;
                if (c.A0 != 0)
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                }
                else
                {
                    m.WriteU32(c.S0 + 0x60, c.V0);
                    c.RA = 0x80024e64;
                    // The record walk in func_80024828 is measured into slot +0x34 under the flag
                    // at 0x800D893C.
                    func_80024828(c, m);
                }
                c.RA = 0x80024e6c;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.S0 + 0x60);
                c.V0 = c.V0 - c.V1;
                c.V1 = m.ReadU32(c.S0 + 0x5c);
                c.V0 = c.V0 << 2;
                m.WriteU32(c.S0 + 0x34, c.V0);
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.S0 + 0x5c, c.V1);
                c.RA = 0x80024e90;
                func_8005EE04(c, m);
                c.RA = 0x80024e98;
                func_8004F08C(c, m);
                c.RA = 0x80024ea0;
                func_80065F4C(c, m);
                c.RA = 0x80024ea8;
                func_80028A68(c, m);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 -  0x5758);
                if (c.V0 != 0)
                {
                    c.RA = 0x80024ec4;
                    // func_8004DC1C and func_8004DC58 each depend on their own word, at 0x800AA8A8
                    // and 0x800AA8A4.
                    func_8004DC1C(c, m);
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 -  0x575c);
                if (c.V0 != 0)
                {
                    c.RA = 0x80024ee0;
                    func_8004DC58(c, m);
                }
                c.V0 = m.ReadU32(c.GP +  0x800);
                if (c.V0 == 0)
                {
                    c.A0 = c.SP +  0x18;
                }
                else
                {
                    // The buffer runs from SP+0x18 to the saved S0 at SP+0x80, which leaves 104
                    // bytes for the formatted text.
                    c.A0 = c.SP +  0x18;
                    c.A1 = 0x80090000;
                    c.A1 = c.A1 +  0x5cd8;
                    c.A2 = m.ReadU32(c.GP +  0x84c);
                    c.A3 = m.ReadU32(c.GP +  0x850);
                    c.V0 = 0x3e8;
                    // sprintf takes the buffer in A0, the format at 0x80095CD8 in A1 and the words
                    // at GP+0x84c and GP+0x850 in A2 and A3. The fifth value, 0x3e8 (1000), goes
                    // in the stack word at SP+0x10.
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.RA = 0x80024f0c;
                    sprintf(c, m);
                    c.A0 = 0;
                    c.A1 = 0x50;
                    c.A2 = 0x80;
                    c.A3 = c.A0;
                    c.V0 = c.SP +  0x18;
                    // func_8006BFF0 gets A0 = 0, A1 = 0x50, A2 = 0x80 and A3 = 0, with the
                    // formatted buffer passed in the stack word at SP+0x10.
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.RA = 0x80024f28;
                    func_8006BFF0(c, m);
                }
                c.V0 = 0x800A0000;
                c.V0 = m.ReadU32(c.V0 -  0x1968);
                if (c.V0 != 0)
                {
                    c.RA = 0x80024f44;
                    func_80070004(c, m);
                    // The V0 returned by func_80070004 becomes the stack argument of
                    // func_8006C65C, which is called with A0 = -190.
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.A0 = 0xffffff42;
                    c.A1 = 0x46;
                    c.A2 = 0x80;
                    c.A3 = 0;
                    c.RA = 0x80024f5c;
                    func_8006C65C(c, m);
                }
                c.V1 = m.ReadU32(c.S1 -  0x1400);
                c.V0 = 0x6;
                c.At = 0x800B0000;
                // The word at 0x800AB354 is cleared whenever the body runs, before the state-6
                // check.
                m.WriteU32(c.At -  0x4cac, 0);
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 -  0x50cc);
                    // Bit 0x10 is tested in the word at 0x800AAF34, the same word used as the
                    // dividend at the start.
                    c.V0 = c.V0 & 0x10;
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x800B0000;
                    }
                    else
                    {
                        c.V0 = 0x800B0000;
                        // func_8006CC3C gets A0 = -39, A1 = 0x5c and the stack argument
                        // 0x800AA6F4.
                        c.V0 = c.V0 - 0x590c;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.A0 = 0xffffffd9;
                        c.A1 = 0x5c;
                        c.A2 = 0x80;
                        c.A3 = 0;
                        c.RA = 0x80024fa8;
                        func_8006CC3C(c, m);
                    }
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 -  0x5210);
                if (c.V0 == 0)
                {
                    c.V0 = 0x80090000;
                }
                else
                {
                    c.V0 = 0x80090000;
                    // func_8006C65C gets A0 = -230, A1 = 0x64 and the stack argument 0x80095CF0,
                    // when the word at 0x800AADF0 is nonzero.
                    c.V0 = c.V0 +  0x5cf0;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.A0 = 0xffffff1a;
                    c.A1 = 0x64;
                    c.A2 = 0x80;
                    c.A3 = 0;
                    c.RA = 0x80024fd8;
                    func_8006C65C(c, m);
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 -  0x5130);
                if (c.V0 == 0)
                {
                    c.V0 = 0x80090000;
                }
                else
                {
                    c.V0 = 0x80090000;
                    // func_8006C65C gets A0 = 130, A1 = 0x64 and the stack argument 0x80095D00,
                    // when the word at 0x800AAED0 is nonzero.
                    c.V0 = c.V0 +  0x5d00;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.A0 = 0x82;
                    c.A1 = 0x64;
                    c.A2 = 0x80;
                    c.A3 = 0;
                    c.RA = 0x80025008;
                    func_8006C65C(c, m);
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 -  0x5148);
                if (c.V0 != 0)
                {
                    c.RA = 0x80025024;
                    func_8006E968(c, m);
                }
                else
                {
                    c.RA = 0x80025034;
                    func_8006EA18(c, m);
                }
            }
            // Reloads RA and S0–S3, which also runs when the body was skipped, and releases the
            // 0x98-byte frame.
            c.RA = m.ReadU32(c.SP +  0x90);
            c.S3 = m.ReadU32(c.SP +  0x8c);
            c.S2 = m.ReadU32(c.SP +  0x88);
            c.S1 = m.ReadU32(c.SP +  0x84);
            c.S0 = m.ReadU32(c.SP +  0x80);
            c.SP = c.SP + 0x98;
        }
    }
}
