/*
 * Runs one update pass over two records of 0x654 bytes each, at 0x800AD984 and 0x800ADFD8, and
 * passes the record's index (0 or 1) to the helpers it calls. For each active record it first
 * calls three per-index helpers. It then compares the word at +0x34 with a long list of fixed
 * codes and the word at +0x30 with a fixed count or range. A match calls a helper, writes shared
 * globals, or arms or runs a countdown kept in halfwords at +0x5E2..+0x5E6. Many branches also
 * need the word at 0x800AAF34 to be a multiple of 3, 4, 8 or 11, and four branches choose their
 * work through address tables in memory. The checks run in a fixed order and each one re-reads the
 * record, so a change made by an earlier helper can enable or suppress a later branch in the same
 * pass.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>ROM 0x8010C4A0</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010C4A0(CpuContext c, IMemory m)
        {
            // CallRing.Enter receives this routine's guest address before the frame is set up or
            // any register is touched.
            CallRing.Enter(0x8010C4A0);
            // Reserves a 0x58-byte frame. SP+0x10..0x24 hold stack arguments for calls that take
            // more than four, SP+0x28 is a loop-local slot, and SP+0x30..0x54 keep the caller's
            // S0-S7, FP and RA for the restore at the end.
            c.SP -= 0x58;
            m.WriteU32((c.SP + 0x3C), c.S3);
            // S3 is the record index, 0 on the first pass and 1 on the second. Most helpers below
            // receive it as their first argument.
            c.S3 = 0x00000000;
            c.V0 = 0x800B0000;
            m.WriteU32((c.SP + 0x44), c.S5);
            // S5 is the base the records are addressed from. Because S4 starts at 0x654 rather
            // than 0, S4+S5 is 0x800AD984 for index 0 and 0x800ADFD8 for index 1.
            c.S5 = c.V0 - 0x2CD0; //0x800AD330
            m.WriteU32((c.SP + 0x50), c.FP);
            // FP holds the constant 5, the count that many branches compare the word at +0x30
            // with. Holding it in a register this routine saves and restores lets it stay valid
            // across the helper calls without being reloaded.
            c.FP = 0x00000005;
            m.WriteU32((c.SP + 0x4C), c.S7);
            // S7 is used only as the base for the word at 0x800AAF34 (S7 - 0x50CC), which gates
            // the periodic branches below.
            c.S7 = 0x800B0000;
            m.WriteU32((c.SP + 0x48), c.S6);
            c.S6 = 0x800D0000;
            // S6 points at a 0x50-byte block of words for the current record: 0x800D61F0 for index
            // 0 and 0x800D6240 for index 1. The words at +0x20, +0x2C and +0x38 of this block are
            // passed to helpers.
            c.S6 += 0x61F0; //0x800D61F0
            m.WriteU32((c.SP + 0x40), c.S4);
            // S4 is the current record's byte offset from S5. It steps by the record size 0x654 at
            // the end of each pass.
            c.S4 = 0x00000654;
            m.WriteU32((c.SP + 0x54), c.RA);
            m.WriteU32((c.SP + 0x38), c.S2);
            m.WriteU32((c.SP + 0x34), c.S1);
            m.WriteU32((c.SP + 0x30), c.S0);
            // The slot at SP+0x28 tracks the same 0x50-per-record offset that S6 adds to
            // 0x800D61F0. Only the 0x278 branch reads it, to index into that block.
            m.WriteU32((c.SP + 0x28), 0);
            // The body runs once per record. All per-record pointers advance together at the
            // bottom, so skipping the body for an inactive record does not misalign them.
            do
            {
                // S0 holds the record base. S0 and A0 are re-derived from S4+S5 at many points
                // below, both after helper calls and after S0 has been borrowed to hold a return
                // value.
                c.S0 = c.S4 + c.S5;
                // A record counts as active when the halfword at +0x450, read sign-extended, is
                // zero. If the word at +0x44 is nonzero, the word at +0x50 must also be zero. If
                // +0x44 is zero, +0x50 is never read and the record stays active.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x450); //0x00000450
                bool active = c.V0 == 0x00000000;
                if (active)
                {
                    c.V0 = m.ReadU32(c.S0 + 0x44); //0x00000044
                    if (c.V0 != 0x00000000)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x50); //0x00000050
                        active = c.V0 == 0x00000000;
                    }
                }
                if (active)
                {
                    // Three helpers run first, in this fixed order, for every active record before
                    // any code check. The checks that follow re-read +0x34 and +0x30, so they see
                    // whatever values these helpers left there.
                    c.A0 = c.S3;
                    // Before each call, RA is set to this call site's guest return address, so the
                    // register state a callee sees matches a jump-and-link made from here.
                    c.RA = 0x8010C52C;
                    func_8010C054(c, m);
                    c.A0 = c.S3;
                    c.RA = 0x8010C534;
                    func_8010BE68(c, m);
                    c.A0 = c.S3;
                    c.RA = 0x8010C53C;
                    func_8010BAD0(c, m);

                    // Each block from here reads the code word at +0x34 and compares it with one
                    // value, then checks +0x30. Code 0x268 with +0x30 equal to 5 calls
                    // func_8010B8C0(index, index, 0).
                    c.V1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x00000268;
                    // A0 is set to the record base before the branch, so the next block can read
                    // through it whether or not the call ran. On the call path A0 is rebuilt after
                    // the call.
                    c.A0 = c.S4 + c.S5;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.A1 = c.S3;
                        if (c.V0 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010C568;
                            func_8010B8C0(c, m);
                            c.A0 = c.S4 + c.S5;
                        }
                    }

                    // Codes 0x269 and 0x26A repeat the 0x268 test, passing 1 and 2 as the third
                    // argument to the same helper.
                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000269;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V0 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.A1 = c.S3;
                            c.A2 = 0x00000001;
                            c.RA = 0x8010C59C;
                            func_8010B8C0(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000026A;
                    // S0 is set before the branch because the 0x274 block reads through S0. On the
                    // call path it is set again after func_8010B8C0 returns.
                    c.S0 = c.S4 + c.S5;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        c.A0 = c.S3;
                        if (c.V0 == c.FP)
                        {
                            c.A1 = c.S3;
                            c.A2 = 0x00000002;
                            c.RA = 0x8010C5CC;
                            func_8010B8C0(c, m);
                            c.S0 = c.S4 + c.S5;
                        }
                    }

                    // S1 keeps the code 0x274. After the possible call, the code is read again and
                    // compared with S1; if the helper changed +0x34, the second part of this block
                    // is skipped.
                    c.S1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x00000274;
                    c.A0 = c.S4 + c.S5;
                    if (c.S1 == c.V0)
                    {
                        // Code 0x274 with +0x30 equal to 0x20 (32) calls func_8010B8C0(index,
                        // index, 1).
                        c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.V0 = 0x00000020;
                        c.A0 = c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = c.S3;
                            c.A2 = 0x00000001;
                            c.RA = 0x8010C5FC;
                            func_8010B8C0(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 0x34); //0x00000034
                        c.A0 = c.S4 + c.S5;
                        if (c.V0 == c.S1)
                        {
                            c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                            // The second part needs +0x30, read as a signed value, to be from 18
                            // to 30 inclusive: at least 0x12 and below 0x1F.
                            c.V0 = (int)c.V1 < 0x0000001F ? 1U : 0U;
                            if ((int)c.V1 >= 0x00000012 && c.V0 != 0x00000000)
                            {
                                // Masking the word at 0x800AAF34 with 3 lets the call through only
                                // when that word is a multiple of 4. For example, 8 passes, while
                                // 9, 10 and 11 do not.
                                c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                                c.V0 = c.V0 & 0x00000003;
                                if (c.V0 == 0x00000000)
                                {
                                    // func_8010A978 receives the index and the word at +0x38 of
                                    // this record's block at S6.
                                    c.A1 = m.ReadU32(c.S6 + 0x38);
                                    c.A0 = c.S3;
                                    c.RA = 0x8010C648;
                                    func_8010A978(c, m);
                                    c.A0 = c.S4 + c.S5;
                                }
                            }
                        }
                    }

                    // Code 0x22B with +0x30 equal to 2 calls func_80108A44(index, 5, 0xFFFFFE00,
                    // 0). Read as signed, the third argument is -512.
                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000002;
                    if (c.V1 == 0x0000022B)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = 0x00000005;
                            c.A2 = 0xFFFFFE00;
                            c.A3 = 0x00000000;
                            c.RA = 0x8010C680;
                            func_80108A44(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    // Code 0x283 with +0x30 equal to 4 makes the same call with the same four
                    // arguments.
                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000004;
                    if (c.V1 == 0x00000283)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = 0x00000005;
                            c.A2 = 0xFFFFFE00;
                            c.A3 = 0x00000000;
                            c.RA = 0x8010C6B8;
                            func_80108A44(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    // Code 0x248 with +0x30 equal to 5 calls func_80108A44(index, 7, 0x186, 0x50),
                    // which is 390 and 80 in decimal.
                    c.V0 = 0x00000248;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V0 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.A1 = 0x00000007;
                            c.A2 = 0x00000186;
                            c.A3 = 0x00000050;
                            c.RA = 0x8010C6F0;
                            func_80108A44(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    // Code 0x26D with +0x30 equal to 3 calls func_80108A44(index, 10, 0, 0). A3
                    // copies A2 to supply the second zero.
                    c.V0 = 0x0000026D;
                    c.S0 = c.S4 + c.S5;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        c.V0 = 0x00000003;
                        c.A0 = c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = 0x0000000A;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            c.RA = 0x8010C724;
                            func_80108A44(c, m);
                            c.S0 = c.S4 + c.S5;
                        }
                    }

                    c.V1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    // Code 0x273 with +0x30 equal to 12 arms the countdown at +0x5E2 with 300
                    // (0x12C). The halfword at +0x5E6 tells whether the countdown is already
                    // armed.
                    c.V0 = 0x00000273;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.V0 = 0x0000000C;
                        if (c.V1 == c.V0)
                        {
                            c.V1 = c.S4 + c.S5;
                            // The +0x5E6 halfword is read sign-extended, so only an exact 1 counts
                            // as armed. A value of 0, 2 or anything else takes the fetch path
                            // below.
                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5E6); //0x000005E6
                            c.T0 = 0x00000001;
                            c.A0 = c.S3;
                            // When +0x5E6 is already 1, only the count is reset to 300 and the
                            // value already stored at +0x5E4 is kept.
                            if (c.V0 == c.T0)
                            {
                                c.V0 = 0x0000012C;
                                m.WriteU16(c.S0 + 0x5E2, (ushort)c.V0); //0x000005E2
                            }
                            else
                            {
                                c.A1 = 0x00000000;
                                c.RA = 0x8010C76C;
                                // The routine at 0x8010AF54 is reached through Dispatcher.Call
                                // with the index and 0. Its return value in V0 is stored as a word
                                // at 0x8010D570, then read back as a halfword from the same
                                // address.
                                Dispatcher.Call(c, m, 0x8010AF54);
                                c.V1 = 0x80110000;
                                m.WriteU32(c.V1 - 0x2A90, c.V0); //0x8010D570
                                c.V0 = 0x0000012C;
                                c.V1 = m.ReadU16(c.V1 - 0x2A90); //0x8010D570
                                c.T0 = 0x00000001;
                                // Arming writes the count 300 to +0x5E2, the state 1 to +0x5E6 and
                                // the fetched halfword to +0x5E4. The +0x5E4 value is what is
                                // later passed to func_8006193C and func_8010AF14.
                                m.WriteU16(c.S0 + 0x5E2, (ushort)c.V0); //0x000005E2
                                m.WriteU16(c.S0 + 0x5E6, (ushort)c.T0); //0x000005E6
                                m.WriteU16(c.S0 + 0x5E4, (ushort)c.V1); //0x000005E4
                            }
                        }
                    }
                    c.V1 = c.S4 + c.S5;

                    // While +0x5E6 is nonzero, the countdown at +0x5E2 drops by one on each pass
                    // in which the record is active.
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x5E6); //0x000005E6
                    c.S0 = c.S4 + c.S5;
                    if (c.V0 != 0x00000000)
                    {
                        // +0x5E2 is read zero-extended, decremented in 32 bits, and only the low
                        // 16 bits are written back.
                        c.V0 = m.ReadU16(c.V1 + 0x5E2); //0x000005E2
                        c.V0 = c.V0 - 1;
                        m.WriteU16(c.V1 + 0x5E2, (ushort)c.V0); //0x000005E2
                        // Shifting the decremented value left by 16 makes the test treat it as a
                        // signed 16-bit number. Starting from 300, it reaches 0 and fires on the
                        // 300th pass. A count already at 0 wraps to 0xFFFF, which is negative, so
                        // it fires at once.
                        c.V0 = c.V0 << 16;
                        if ((int)c.V0 <= 0)
                        {
                            // On expiry, the state at +0x5E6 is cleared before func_8006193C is
                            // called. Its only argument is the sign-extended halfword from +0x5E4,
                            // not the record index.
                            c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x5E4); //0x000005E4
                            m.WriteU16(c.V1 + 0x5E6, 0); //0x000005E6
                            c.RA = 0x8010C7C8;
                            func_8006193C(c, m);
                            c.S0 = c.S4 + c.S5;
                        }
                    }

                    // A state of 2 at +0x5E6 is set back to 1, and func_8010AF14 is called with
                    // the +0x5E4 halfword. The countdown then resumes from +0x5E2 on the next
                    // pass.
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x5E6); //0x000005E6
                    c.V0 = 0x00000002;
                    c.T0 = 0x00000001;
                    if (c.V1 == c.V0)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5E4); //0x000005E4
                        m.WriteU16(c.S0 + 0x5E6, (ushort)c.T0); //0x000005E6
                        c.RA = 0x8010C7E8;
                        func_8010AF14(c, m);
                    }

                    c.V1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    // Code 0x227 with +0x30 equal to 5 calls func_80108A44(index, 5, 0, 0).
                    c.V0 = 0x00000227;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        if (c.V0 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.A1 = 0x00000005;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            c.RA = 0x8010C81C;
                            func_80108A44(c, m);
                        }
                    }
                    c.S0 = c.S4 + c.S5;

                    // Codes 0x264, 0x265 and 0x266 share one shape. When +0x30 equals 12,
                    // func_80109DF8(index, index, k) runs with k of 0, 1 or 2. Then, if the code
                    // is unchanged and +0x30 is below 12, the multiple-of-4 gate on 0x800AAF34
                    // decides whether func_8010A978 runs.
                    c.S1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x00000264;
                    if (c.S1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.V0 = 0x0000000C;
                        c.A0 = c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010C84C;
                            func_80109DF8(c, m);
                        }
                        // The code is re-read and compared with S1 because func_80109DF8 may
                        // rewrite it. A count of exactly 12 never reaches the func_8010A978 call,
                        // since the second test requires a signed value below 12.
                        c.V0 = m.ReadU32(c.S0 + 0x34); //0x00000034
                        if (c.V0 == c.S1)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                            c.V0 = (int)c.V0 < 0x0000000C ? 1U : 0U;
                            if (c.V0 != 0x00000000)
                            {
                                c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                                c.V0 = c.V0 & 0x00000003;
                                if (c.V0 == 0x00000000)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 0x38);
                                    c.A0 = c.S3;
                                    c.RA = 0x8010C890;
                                    func_8010A978(c, m);
                                }
                            }
                        }
                    }
                    c.V1 = c.S4 + c.S5;

                    c.V0 = m.ReadU32(c.V1 + 0x34); //0x00000034
                    // Subtracting 0x264 and comparing unsigned with 3 accepts only the codes
                    // 0x264, 0x265 and 0x266. A smaller code wraps to a huge number (0x263 gives
                    // 0xFFFFFFFF), and 0x267 gives 3; both are rejected.
                    c.V0 = c.V0 - 0x264;
                    c.V0 = c.V0 < 0x00000003 ? 1U : 0U;
                    if (c.V0 != 0x00000000)
                    {
                        c.V0 = 0x00000003;
                        c.V1 = m.ReadU32(c.V1 + 0x30); //0x00000030
                        // For those codes, +0x30 equal to 3 calls func_8010A228(index, index, 1,
                        // 13), and +0x30 equal to 5 runs the three func_80109E50 calls below. Any
                        // other count does nothing in this block.
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = c.S3;
                            c.A2 = 0x00000001;
                            c.A3 = 0x0000000D;
                            c.RA = 0x8010C8E8;
                            func_8010A228(c, m);
                        }
                        else if ((int)c.V1 >= 0x00000004)
                        {
                            c.A0 = c.S3;
                            if (c.V1 == c.FP)
                            {
                                c.A1 = c.S3;
                                // func_80109E50 takes six arguments. Under the MIPS calling
                                // convention, the fifth and sixth go in the stack slots at SP+0x10
                                // and SP+0x14; here they are 0x1000 and 0xDAC (4096 and 3500).
                                c.V0 = 0x00001000;
                                m.WriteU32(c.SP + 0x10, c.V0);
                                c.V0 = 0x00000DAC;
                                m.WriteU32(c.SP + 0x14, c.V0);
                                c.A2 = m.ReadU32(c.S6 + 0x38);
                                c.A3 = 0x0000000B;
                                c.RA = 0x8010C910;
                                func_80109E50(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S3;
                                // The second and third calls share the stack arguments 0x1B58 and
                                // 0xBB8 (7000 and 3000). These are kept in S1 and S0 so they can
                                // be stored again after the second call. The two calls differ only
                                // in the block word passed: +0x2C, then +0x20.
                                c.S1 = 0x00001B58;
                                c.S0 = 0x00000BB8;
                                m.WriteU32(c.SP + 0x10, c.S1);
                                m.WriteU32(c.SP + 0x14, c.S0);
                                c.A2 = m.ReadU32(c.S6 + 0x2C);
                                c.A3 = 0x0000000B;
                                c.RA = 0x8010C934;
                                func_80109E50(c, m);
                                c.A0 = c.S3;
                                c.A1 = c.S3;
                                m.WriteU32(c.SP + 0x10, c.S1);
                                m.WriteU32(c.SP + 0x14, c.S0);
                                c.A2 = m.ReadU32(c.S6 + 0x20);
                                c.A3 = 0x0000000B;
                                c.RA = 0x8010C950;
                                func_80109E50(c, m);
                            }
                        }
                    }
                    c.S0 = c.S4 + c.S5;

                    c.S1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x0000000C;
                    if (c.S1 == 0x00000265)
                    {
                        // Code 0x265 follows the 0x264 shape with k = 1. Its second part again
                        // requires the code to be unchanged after func_80109DF8.
                        c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.A0 = c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = c.S3;
                            c.A2 = 0x00000001;
                            c.RA = 0x8010C980;
                            func_80109DF8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 0x34); //0x00000034
                        if (c.V0 == c.S1)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                            c.V0 = (int)c.V0 < 0x0000000C ? 1U : 0U;
                            if (c.V0 != 0x00000000)
                            {
                                c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                                c.V0 = c.V0 & 0x00000003;
                                if (c.V0 == 0x00000000)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 0x38);
                                    c.A0 = c.S3;
                                    c.RA = 0x8010C9C4;
                                    func_8010A978(c, m);
                                }
                            }
                        }
                    }
                    c.S0 = c.S4 + c.S5;

                    c.S1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x0000000C;
                    if (c.S1 == 0x00000266)
                    {
                        // Code 0x266 follows the same shape with k = 2.
                        c.V1 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        c.A0 = c.S3;
                        if (c.V1 == c.V0)
                        {
                            c.A1 = c.S3;
                            c.A2 = 0x00000002;
                            c.RA = 0x8010C9F4;
                            func_80109DF8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 0x34); //0x00000034
                        if (c.V0 == c.S1)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                            c.V0 = (int)c.V0 < 0x0000000C ? 1U : 0U;
                            if (c.V0 != 0x00000000)
                            {
                                c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                                c.V0 = c.V0 & 0x00000003;
                                if (c.V0 == 0x00000000)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 0x38);
                                    c.A0 = c.S3;
                                    c.RA = 0x8010CA38;
                                    func_8010A978(c, m);
                                }
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000003;
                    // Code 0x267 with +0x30 equal to 3 calls func_801095DC with only the index.
                    if (c.V1 == 0x00000267)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.RA = 0x8010CA64;
                            func_801095DC(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000027F;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // For code 0x27F, subtracting 7 and comparing unsigned with 9 accepts
                        // +0x30 from 7 to 15. A count of 7 selects entry 0 and 15 selects entry 8;
                        // 6 wraps to 0xFFFFFFFF and is rejected.
                        c.V1 = c.V0 - 7;
                        c.V0 = 0x80110000;
                        if (c.V1 < 0x00000009)
                        {
                            // The selected entry is a 32-bit address read from the table at
                            // 0x8010D4E4, at entry index times 4. The switch maps each known
                            // address to its block.
                            c.V0 = c.V0 - 0x2B1C; //0x8010D4E4
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                // This case calls func_8010A228(index, index, 0, 35), then calls
                                // func_8005E630 with ten arguments: the index, the sign-extended
                                // halfwords at +0x8 and +0xC of the record, and 6000 in registers,
                                // followed by 6000, 255, 200, 64, 36 and -50 on the stack.
                                case 0x8010CAAC:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000000;
                                    c.A3 = 0x00000023;
                                    c.RA = 0x8010CAC0;
                                    func_8010A228(c, m);
                                    c.A0 = c.S3;
                                    c.A3 = 0x00001770;
                                    c.V0 = c.S4 + c.S5;
                                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x8);
                                    c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xC);
                                    c.V0 = c.A3;
                                    m.WriteU32(c.SP + 0x10, c.V0);
                                    c.V0 = 0x000000FF;
                                    m.WriteU32(c.SP + 0x14, c.V0);
                                    c.V0 = 0x000000C8;
                                    m.WriteU32(c.SP + 0x18, c.V0);
                                    c.V0 = 0x00000040;
                                    m.WriteU32(c.SP + 0x1C, c.V0);
                                    c.V0 = 0x00000024;
                                    m.WriteU32(c.SP + 0x20, c.V0);
                                    c.V0 = 0xFFFFFFCE;
                                    m.WriteU32(c.SP + 0x24, c.V0);
                                    c.RA = 0x8010CB08;
                                    func_8005E630(c, m);
                                    break;
                                // The next four cases call func_8010A228(index, index, k, n) with
                                // k from 1 to 4 and n falling by two each time: 33, 31, 29, 27.
                                case 0x8010CB10:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000001;
                                    c.A3 = 0x00000021;
                                    c.RA = 0x8010CB64;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CB24:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000002;
                                    c.A3 = 0x0000001F;
                                    c.RA = 0x8010CB64;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CB38:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000003;
                                    c.A3 = 0x0000001D;
                                    c.RA = 0x8010CB64;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CB4C:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000004;
                                    c.A3 = 0x0000001B;
                                    c.RA = 0x8010CB64;
                                    func_8010A228(c, m);
                                    break;
                                // This address is the join point after the calls, so table entries
                                // holding it do nothing.
                                case 0x8010CB64:
                                    break;
                                // A table entry that matches no listed case is passed to
                                // Dispatcher.Call, and this method returns at once. The remaining
                                // checks, the second record and the closing restore do not run on
                                // that path.
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000277;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // Code 0x277 with +0x30 from 7 to 111 (at least 7, below 0x70) makes its
                        // call only when the word at 0x800AAF34 is a multiple of 11.
                        if ((int)c.V1 >= 0x00000007 && (int)c.V1 < 0x00000070)
                        {
                            c.V0 = 0x2E8B0000;
                            c.A0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                            c.V0 = c.V0 | 0x0000A2E9;
                            // The signed 64-bit product leaves its high word in HI. Shifting HI
                            // right by one and subtracting the sign bit gives the quotient q of
                            // the word divided by 11; for example, both 22 and 23 give q = 2.
                            long product = (long)(int)c.A0 * (long)(int)c.V0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V0 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = (uint)((int)c.T0 >> 1);
                            c.V1 = c.V1 - c.V0;
                            // These steps rebuild 11q as (3q shifted left by two) minus q. The
                            // word equals this only on an exact multiple: 22 matches 22, while 23
                            // is compared with 22 and fails.
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.V1;
                            if (c.A0 == c.V0)
                            {
                                // The return value of func_8010A978 is moved into S0, because the
                                // next call overwrites V0. It is then used as an entry number in
                                // the array at 0x800B3288.
                                c.A1 = m.ReadU32(c.S6 + 0x38);
                                c.A0 = c.S3;
                                c.RA = 0x8010CBD8;
                                func_8010A978(c, m);
                                c.S0 = c.V0;
                                c.RA = 0x8010CBE0;
                                func_8003246C(c, m);
                                c.A1 = 0x800B0000;
                                c.A1 = c.A1 + 0x3288; //0x800B3288
                                // The shifts and adds multiply S0 by 1580 (3, 99, 396, 395, then
                                // 1580), so entry S0 starts 1580*S0 bytes past 0x800B3288. For S0
                                // = 2, the halfword goes to 0x800B3288 + 3160 + 0x5DC.
                                c.V1 = c.S0 << 1;
                                c.V1 = c.V1 + c.S0;
                                c.A0 = c.V1 << 5;
                                c.V1 = c.V1 + c.A0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 - c.S0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 + c.A1;
                                c.V0 = c.V0 & 0xFFF;
                                // The result of func_8003246C, masked to 0..4095, is stored as a
                                // halfword at +0x5DC of that entry, not in the record at S4+S5.
                                m.WriteU16(c.V1 + 0x5DC, (ushort)c.V0); //0x000005DC
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000278;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // Code 0x278 uses the same multiple-of-11 gate, with +0x30 from 5 to 151
                        // (below 0x98).
                        if ((int)c.V1 >= 0x00000005 && (int)c.V1 < 0x00000098)
                        {
                            c.V0 = 0x2E8B0000;
                            c.A0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                            c.V0 = c.V0 | 0x0000A2E9;
                            long product = (long)(int)c.A0 * (long)(int)c.V0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V0 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = (uint)((int)c.T0 >> 1);
                            c.V1 = c.V1 - c.V0;
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.V1;
                            if (c.A0 == c.V0)
                            {
                                // Here func_8003246C is first called with the record base in A0.
                                // The low four bits of its result select one of 16 words in the
                                // block at 0x800D61F0 plus the SP+0x28 offset, the same block S6
                                // points at; a result of 0x23 selects word 3, at byte offset 12.
                                c.A0 = c.S4 + c.S5;
                                c.RA = 0x8010CC80;
                                func_8003246C(c, m);
                                c.V0 = c.V0 & 0xF;
                                c.T0 = m.ReadU32(c.SP + 0x28);
                                c.V0 = c.V0 << 2;
                                c.V0 = c.V0 + c.T0;
                                c.T0 = 0x800D0000;
                                c.T0 = c.T0 + 0x61F0; //0x800D61F0
                                c.V0 = c.V0 + c.T0;
                                // The selected word is passed as A1 to func_8010A978 along with
                                // the index. As in the 0x277 branch, its return value picks the
                                // 1580-byte entry that is written below.
                                c.A1 = m.ReadU32(c.V0);
                                c.A0 = c.S3;
                                c.RA = 0x8010CCA8;
                                func_8010A978(c, m);
                                c.S0 = c.V0;
                                c.RA = 0x8010CCB0;
                                func_8003246C(c, m);
                                c.A1 = 0x800B0000;
                                c.A1 = c.A1 + 0x3288; //0x800B3288
                                c.V1 = c.S0 << 1;
                                c.V1 = c.V1 + c.S0;
                                c.A0 = c.V1 << 5;
                                c.V1 = c.V1 + c.A0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 - c.S0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 + c.A1;
                                c.V0 = c.V0 & 0xFFF;
                                m.WriteU16(c.V1 + 0x5DC, (ushort)c.V0); //0x000005DC
                                // After the masked result goes to +0x5DC of the chosen entry, the
                                // halfwords at +0x5E0, +0x5E2 and +0x5E4 are all set to 0x2EE0
                                // (12000).
                                c.V0 = 0x00002EE0;
                                m.WriteU16(c.V1 + 0x5E0, (ushort)c.V0); //0x000005E0
                                m.WriteU16(c.V1 + 0x5E2, (ushort)c.V0); //0x000005E2
                                m.WriteU16(c.V1 + 0x5E4, (ushort)c.V0); //0x000005E4
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000027B;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if ((int)c.V1 >= 0x00000005 && (int)c.V1 < 0x00000021)
                        {
                            // Code 0x27B with +0x30 from 5 to 32 requires a multiple of 3. The
                            // high word of the product with 0x55555556, minus the sign bit, is the
                            // word divided by 3: 9 gives 3, and 3*3 = 9 passes, while 10 also
                            // gives 3 and fails.
                            c.V0 = 0x55550000;
                            c.A0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                            c.V0 = c.V0 | 0x00005556;
                            long product = (long)(int)c.A0 * (long)(int)c.V0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V1 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = c.T0 - c.V1;
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            if (c.A0 == c.V0)
                            {
                                // The call and the store into the 1580-byte entry repeat the 0x277
                                // branch step for step.
                                c.A1 = m.ReadU32(c.S6 + 0x38);
                                c.A0 = c.S3;
                                c.RA = 0x8010CD58;
                                func_8010A978(c, m);
                                c.S0 = c.V0;
                                c.RA = 0x8010CD60;
                                func_8003246C(c, m);
                                c.A1 = 0x800B0000;
                                c.A1 = c.A1 + 0x3288; //0x800B3288
                                c.V1 = c.S0 << 1;
                                c.V1 = c.V1 + c.S0;
                                c.A0 = c.V1 << 5;
                                c.V1 = c.V1 + c.A0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 - c.S0;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 + c.A1;
                                c.V0 = c.V0 & 0xFFF;
                                m.WriteU16(c.V1 + 0x5DC, (ushort)c.V0); //0x000005DC
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000027D;
                    c.S0 = c.S4 + c.S5;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // Code 0x27D with +0x30 from 8 to 33 calls func_8010A978 when the word at
                        // 0x800AAF34 is a multiple of 8, that is, when its low three bits are
                        // zero.
                        if ((int)c.V1 >= 0x00000008 && (int)c.V1 < 0x00000022)
                        {
                            c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                            c.V0 = c.V0 & 0x00000007;
                            if (c.V0 == 0x00000000)
                            {
                                c.A1 = m.ReadU32(c.S6 + 0x38);
                                c.A0 = c.S3;
                                c.RA = 0x8010CDE0;
                                func_8010A978(c, m);
                                c.S0 = c.S4 + c.S5;
                            }
                        }
                    }

                    // Code 0x275 with +0x30 equal to 5 calls func_8010B2C8(index). S1 keeps the
                    // code, so the rest of the block runs only if that helper left +0x34
                    // unchanged.
                    c.S1 = m.ReadU32(c.S0 + 0x34); //0x00000034
                    c.V0 = 0x00000275;
                    if (c.S1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                        if (c.V0 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.RA = 0x8010CE0C;
                            func_8010B2C8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 0x34); //0x00000034
                        c.A0 = c.S4 + c.S5;
                        if (c.V0 == c.S1)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0x30); //0x00000030
                            // With +0x30 below 9 (signed, so 0 and negative values also pass),
                            // func_8010A978 runs when the word at 0x800AAF34 is a multiple of 3.
                            // It uses the same divide-by-3 test as the 0x27B branch.
                            if ((int)c.V0 < 0x00000009)
                            {
                                c.V0 = 0x55550000;
                                c.A0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                                c.V0 = c.V0 | 0x00005556;
                                long product = (long)(int)c.A0 * (long)(int)c.V0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V1 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = c.T0 - c.V1;
                                c.V0 = c.V1 << 1;
                                c.V0 = c.V0 + c.V1;
                                if (c.A0 == c.V0)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 0x38);
                                    c.A0 = c.S3;
                                    c.RA = 0x8010CE64;
                                    func_8010A978(c, m);
                                }
                                c.A0 = c.S4 + c.S5;
                            }
                            // Still within the unchanged-code path, +0x30 equal to 3 writes three
                            // globals: 0 to 0x800AA994, the index to 0x800AB2B8, and 0 to
                            // 0x800AB2B4.
                            c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                            c.V0 = 0x00000003;
                            if (c.V1 == 0x00000275)
                            {
                                c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0x800B0000;
                                    // The value written to 0x800AB2B8 is S3, so it is 0 or 1
                                    // depending on which record matched.
                                    m.WriteU32(c.V0 - 0x566C, 0); //0x800AA994
                                    c.V0 = 0x800B0000;
                                    m.WriteU32(c.V0 - 0x4D48, c.S3); //0x800AB2B8
                                    c.V0 = 0x800B0000;
                                    m.WriteU32(c.V0 - 0x4D4C, 0); //0x800AB2B4
                                }
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000004;
                    // Codes 0x281, 0x272 and 0x274 with +0x30 equal to 4 write the same three
                    // globals. 0x800AB2B4 gets 1 for 0x281 and 0x272, and 0 for 0x274, as it does
                    // for 0x275.
                    if (c.V1 == 0x00000281)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x566C, 0); //0x800AA994
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48, c.S3); //0x800AB2B8
                            c.V0 = 0x800B0000;
                            c.T0 = 0x00000001;
                            m.WriteU32(c.V0 - 0x4D4C, c.T0); //0x800AB2B4
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000004;
                    if (c.V1 == 0x00000272)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x566C, 0); //0x800AA994
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48, c.S3); //0x800AB2B8
                            c.V0 = 0x800B0000;
                            c.T0 = 0x00000001;
                            m.WriteU32(c.V0 - 0x4D4C, c.T0); //0x800AB2B4
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000004;
                    if (c.V1 == 0x00000274)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x566C, 0); //0x800AA994
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48, c.S3); //0x800AB2B8
                            c.V0 = 0x800B0000;
                            m.WriteU32(c.V0 - 0x4D4C, 0); //0x800AB2B4
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000027F;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // This is a second table lookup for code 0x27F, over the same +0x30 range
                        // of 7 to 15, but it reads the table at 0x8010D50C. A record with this
                        // code can therefore get both selections in one pass.
                        c.V1 = c.V0 - 7;
                        c.V0 = 0x80110000;
                        if (c.V1 < 0x00000009)
                        {
                            c.V0 = c.V0 - 0x2AF4; //0x8010D50C
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                // Each case calls func_8010A228(index, index, k, n) with k from 0
                                // to 4 and n of 20, 18, 16, 14 and 12. 0x8010D00C is the join
                                // point, and any other address leaves through Dispatcher.Call as
                                // before.
                                case 0x8010CFA4:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000000;
                                    c.A3 = 0x00000014;
                                    c.RA = 0x8010D00C;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CFB8:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000001;
                                    c.A3 = 0x00000012;
                                    c.RA = 0x8010D00C;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CFCC:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000002;
                                    c.A3 = 0x00000010;
                                    c.RA = 0x8010D00C;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CFE0:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000003;
                                    c.A3 = 0x0000000E;
                                    c.RA = 0x8010D00C;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010CFF4:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000004;
                                    c.A3 = 0x0000000C;
                                    c.RA = 0x8010D00C;
                                    func_8010A228(c, m);
                                    break;
                                case 0x8010D00C:
                                    break;
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000281;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        c.V0 = 0x0000000A;
                        c.A1 = c.S3;
                        // Code 0x281 with +0x30 equal to 10 calls func_80109DF8(index, index, 0),
                        // then updates a 64-byte entry selected by the word at 0x800AB1A8.
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010D03C;
                            func_80109DF8(c, m);
                            c.V0 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V0 - 0x4E58); //0x800AB1A8
                            // A value of 0xFFFFFFFF (-1) at 0x800AB1A8 skips the update. Otherwise
                            // entry w sits at 0x800AF2E8 + 64w (w = 3 gives 0x800AF3A8); it gets
                            // the address 0x80109CAC in its word at +0x38 and 0 in its halfword at
                            // +0x22.
                            if (c.V1 != 0xFFFFFFFF)
                            {
                                c.V0 = c.V0 - 0x0D18; //0x800AF2E8
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 0x80110000;
                                c.V0 = c.V0 - 0x6354; //0x80109CAC
                                m.WriteU32(c.V1 + 0x38, c.V0);
                                m.WriteU16(c.V1 + 0x22, 0); //0x00000022
                            }
                            c.A0 = c.S4 + c.S5;
                        }
                        // V1 is refreshed only on this path. When the code was not 0x281, V1 still
                        // holds the code read above; the 0x272 test below relies on V1 in both
                        // cases.
                        c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    }
                    c.V0 = 0x0000000A;
                    // Code 0x272 with +0x30 equal to 10 repeats the same call and entry update.
                    if (c.V1 == 0x00000272)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010D0A0;
                            func_80109DF8(c, m);
                            c.V0 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V0 - 0x4E58); //0x800AB1A8
                            if (c.V1 != 0xFFFFFFFF)
                            {
                                c.V0 = c.V0 - 0x0D18; //0x800AF2E8
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 0x80110000;
                                c.V0 = c.V0 - 0x6354; //0x80109CAC
                                m.WriteU32(c.V1 + 0x38, c.V0);
                                m.WriteU16(c.V1 + 0x22, 0); //0x00000022
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000000D;
                    // Codes 0x281 and 0x272 with +0x30 equal to 13 do the same, except that the
                    // entry's halfword at +0x22 gets 1 instead of 0.
                    if (c.V1 == 0x00000281)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010D104;
                            func_80109DF8(c, m);
                            c.V0 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V0 - 0x4E58); //0x800AB1A8
                            if (c.V1 != 0xFFFFFFFF)
                            {
                                c.V0 = c.V0 - 0x0D18; //0x800AF2E8
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 0x80110000;
                                c.V0 = c.V0 - 0x6354; //0x80109CAC
                                m.WriteU32(c.V1 + 0x38, c.V0);
                                c.T0 = 0x00000001;
                                m.WriteU16(c.V1 + 0x22, (ushort)c.T0); //0x00000022
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x0000000D;
                    if (c.V1 == 0x00000272)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S3;
                            c.A1 = c.S3;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010D16C;
                            func_80109DF8(c, m);
                            c.V0 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V0 - 0x4E58); //0x800AB1A8
                            if (c.V1 != 0xFFFFFFFF)
                            {
                                c.V0 = c.V0 - 0x0D18; //0x800AF2E8
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 0x80110000;
                                c.V0 = c.V0 - 0x6354; //0x80109CAC
                                m.WriteU32(c.V1 + 0x38, c.V0);
                                c.T0 = 0x00000001;
                                m.WriteU16(c.V1 + 0x22, (ushort)c.T0); //0x00000022
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    c.V0 = 0x00000281;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        c.V0 = 0x80110000;
                        // For code 0x281, a +0x30 value below 5 (unsigned, so 0 to 4) indexes the
                        // table at 0x8010D534. The cases only load A2 = k and A3 = n (40, 45, 45,
                        // 40, 38) and share the single func_8010A228 call after the switch.
                        if (c.V1 < 0x00000005)
                        {
                            c.V0 = c.V0 - 0x2ACC; //0x8010D534
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                case 0x8010D1E4:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000000;
                                    c.A3 = 0x00000028;
                                    break;
                                case 0x8010D1F8:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000001;
                                    c.A3 = 0x0000002D;
                                    break;
                                case 0x8010D20C:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000002;
                                    c.A3 = 0x0000002D;
                                    break;
                                case 0x8010D220:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000003;
                                    c.A3 = 0x00000028;
                                    break;
                                case 0x8010D234:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000004;
                                    c.A3 = 0x00000026;
                                    break;
                                default:
                                    // An unrecognised table address leaves the method through
                                    // Dispatcher.Call without making the shared call.
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            c.RA = 0x8010D24C;
                            func_8010A228(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S5;

                    c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    if (c.V1 == 0x00000272)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        c.V0 = 0x80110000;
                        // Code 0x272 mirrors the 0x281 selection, using the table at 0x8010D54C
                        // with the same k and n values.
                        if (c.V1 < 0x00000005)
                        {
                            c.V0 = c.V0 - 0x2AB4; //0x8010D54C
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                case 0x8010D290:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000000;
                                    c.A3 = 0x00000028;
                                    break;
                                case 0x8010D2A4:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000001;
                                    c.A3 = 0x0000002D;
                                    break;
                                case 0x8010D2B8:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000002;
                                    c.A3 = 0x0000002D;
                                    break;
                                case 0x8010D2CC:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000003;
                                    c.A3 = 0x00000028;
                                    break;
                                case 0x8010D2E0:
                                    c.A0 = c.S3;
                                    c.A1 = c.S3;
                                    c.A2 = 0x00000004;
                                    c.A3 = 0x00000026;
                                    break;
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            c.RA = 0x8010D2F8;
                            func_8010A228(c, m);
                            c.A0 = c.S4 + c.S5;
                        }
                        // As with 0x281 above, V1 is re-read only after the 0x272 path. The 0x530
                        // test below uses V1 from here or from the earlier read.
                        c.V1 = m.ReadU32(c.A0 + 0x34); //0x00000034
                    }
                    // Code 0x530 involves the other record: each helper gets index ^ 1 as its
                    // second argument, so record 0 passes 1 and record 1 passes 0.
                    c.V0 = 0x00000530;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 0x30); //0x00000030
                        // When +0x30 equals 5, the three func_80109E50 calls from the 0x264..0x266
                        // branch run again. S2 holds the other record's index across the three
                        // calls.
                        if (c.V1 == c.FP)
                        {
                            c.A0 = c.S3;
                            c.S2 = c.S3 ^ 0x00000001;
                            c.A1 = c.S2;
                            c.V0 = 0x00001000;
                            m.WriteU32(c.SP + 0x10, c.V0);
                            c.V0 = 0x00000DAC;
                            m.WriteU32(c.SP + 0x14, c.V0);
                            c.A2 = m.ReadU32(c.S6 + 0x38);
                            c.A3 = 0x0000000B;
                            c.RA = 0x8010D38C;
                            func_80109E50(c, m);
                            c.A0 = c.S3;
                            c.A1 = c.S2;
                            c.S1 = 0x00001B58;
                            c.S0 = 0x00000BB8;
                            m.WriteU32(c.SP + 0x10, c.S1);
                            m.WriteU32(c.SP + 0x14, c.S0);
                            c.A2 = m.ReadU32(c.S6 + 0x2C);
                            c.A3 = 0x0000000B;
                            c.RA = 0x8010D3B0;
                            func_80109E50(c, m);
                            c.A0 = c.S3;
                            c.A1 = c.S2;
                            m.WriteU32(c.SP + 0x10, c.S1);
                            m.WriteU32(c.SP + 0x14, c.S0);
                            c.A2 = m.ReadU32(c.S6 + 0x20);
                            c.A3 = 0x0000000B;
                            c.RA = 0x8010D3CC;
                            func_80109E50(c, m);
                        }
                        else if (c.V1 == 0x00000003)
                        {
                            // When +0x30 equals 3, this calls func_8010A228(index, other index, 1,
                            // 13).
                            c.A0 = c.S3;
                            c.A1 = c.S3 ^ 0x00000001;
                            c.A2 = 0x00000001;
                            c.A3 = 0x0000000D;
                            c.RA = 0x8010D35C;
                            func_8010A228(c, m);
                        }
                        else if (c.V1 == 0x0000000C)
                        {
                            // When +0x30 equals 12, this calls func_80109DF8(index, other index,
                            // 0), followed by the same 0x800AB1A8 entry update with halfword 0.
                            c.A0 = c.S3;
                            c.A1 = c.S3 ^ 0x00000001;
                            c.A2 = 0x00000000;
                            c.RA = 0x8010D3E4;
                            func_80109DF8(c, m);
                            c.V0 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V0 - 0x4E58); //0x800AB1A8
                            if (c.V1 != 0xFFFFFFFF)
                            {
                                c.V0 = c.V0 - 0x0D18; //0x800AF2E8
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 0x80110000;
                                c.V0 = c.V0 - 0x6354; //0x80109CAC
                                m.WriteU32(c.V1 + 0x38, c.V0);
                                m.WriteU16(c.V1 + 0x22, 0); //0x00000022
                            }
                        }
                        // This gate runs for code 0x530 regardless of which count matched above.
                        // +0x30 is re-read from the record and must be below 12; then the
                        // multiple-of-4 test on 0x800AAF34 decides whether func_8010A978 is
                        // called.
                        c.V0 = c.S4 + c.S5;
                        c.V0 = m.ReadU32(c.V0 + 0x30); //0x00000030
                        c.V0 = (int)c.V0 < 0x0000000C ? 1U : 0U;
                        if (c.V0 != 0x00000000)
                        {
                            c.V0 = m.ReadU32(c.S7 - 0x50CC); //0x800AAF34
                            c.V0 = c.V0 & 0x00000003;
                            if (c.V0 == 0x00000000)
                            {
                                c.A1 = m.ReadU32(c.S6 + 0x38);
                                c.A0 = c.S3;
                                c.RA = 0x8010D44C;
                                func_8010A978(c, m);
                            }
                        }
                    }
                }
                // The block pointer, record offset, index and SP+0x28 slot advance together, by
                // 0x50, 0x654, 1 and 0x50 respectively, so they all refer to the same record on
                // the next pass.
                c.S6 = c.S6 + 0x50;
                c.S4 = c.S4 + 0x654;
                c.S3 = c.S3 + 1;
                c.T0 = m.ReadU32(c.SP + 0x28);
                // The loop test is computed before the slot write-back. Starting from index 0, the
                // body runs for indices 0 and 1 and the loop ends when the index reaches 2.
                c.V0 = (int)c.S3 < 2 ? 1U : 0U;
                c.T0 = c.T0 + 0x50;
                m.WriteU32(c.SP + 0x28, c.T0);
            } while (c.V0 != 0x00000000);
            // The caller's RA, FP and S0-S7 are reloaded from the slots the prologue filled, and
            // then the 0x58-byte frame is released.
            c.RA = m.ReadU32(c.SP + 0x54);
            c.FP = m.ReadU32(c.SP + 0x50);
            c.S7 = m.ReadU32(c.SP + 0x4C);
            c.S6 = m.ReadU32(c.SP + 0x48);
            c.S5 = m.ReadU32(c.SP + 0x44);
            c.S4 = m.ReadU32(c.SP + 0x40);
            c.S3 = m.ReadU32(c.SP + 0x3C);
            c.S2 = m.ReadU32(c.SP + 0x38);
            c.S1 = m.ReadU32(c.SP + 0x34);
            c.S0 = m.ReadU32(c.SP + 0x30);
            c.SP += 0x58;
        }
    }
}
