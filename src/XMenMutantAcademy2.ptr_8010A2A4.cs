/*
 * Runs one update pass over two 0x654-byte records, indices 0 and 1, at 0x800AD984 and 0x800ADFD8.
 * A record is skipped when its halfword at +0x450 is non-zero, or when its +0x44 and +0x50 words
 * are both non-zero. For each record it processes, it calls func_80109B98 and then works through a
 * fixed, top-to-bottom series of checks on the code word at +0x34 and the value word at +0x30.
 * Each check calls helpers with the record index in A0, and most checks re-read +0x34 after their
 * calls, so a helper that changes the code lets later checks fire in the same pass. Three jump
 * tables in memory route chosen +0x30 values to switch cases, and a target the switch does not
 * recognize is passed to Dispatcher.Call, after which the routine returns at once. Four code/value
 * pairs also store the index and a small code into globals at 0x800AB2B8 and 0x800AB2B4, and clear
 * the word at 0x800AA994.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Reads none of A0–A3 on entry; every input comes from memory at fixed addresses or from
        /// the records. On the normal path S0–S7, FP, RA and SP are restored before the return, so
        /// the caller gets them back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A2A4(CpuContext c, IMemory m)
        {
            // Hands this routine's own guest address to the runtime's CallRing before any register
            // or memory is touched.
            CallRing.Enter(0x8010A2A4u);
            // Reserves a 0x98-byte frame. SP+0x10 to SP+0x24 hold outgoing arguments five onward
            // for the callees, SP+0x28 starts a local buffer passed to func_8007FB10, SP+0x68
            // holds the running record offset, and SP+0x70 to SP+0x94 hold the saved registers.
            c.SP = c.SP - 0x98;
            // S2 is saved before it becomes the record index. The index starts at 0 and is the
            // first argument of the per-record helpers below.
            m.WriteU32((c.SP + 0x78), c.S2);
            c.S2 = 0x00000000;
            c.V0 = 0x800B0000;
            m.WriteU32((c.SP + 0x88), c.S6);
            // S6 = 0x800B0000 − 0x2CD0 = 0x800AD330. Every record address is computed from this
            // base, and it does not change during the call.
            c.S6 = c.V0 - 0x2CD0;
            c.V0 = 0x800B0000;
            m.WriteU32((c.SP + 0x8C), c.S7);
            // S7 = 0x800B0000 + 0x3288 = 0x800B3288. This is the start of a table of 1580-byte
            // entries, whose entry numbers come from the results of func_80108CB8.
            c.S7 = c.V0 + 0x3288;
            m.WriteU32((c.SP + 0x84), c.S5);
            // S5 is the current record's offset from S6. It starts at 0x654, not 0, so the first
            // record visited is at 0x800AD984 and the block at S6 itself is never read as a
            // record. It grows by 0x654 per pass.
            c.S5 = 0x00000654;
            // RA, FP and the callee-saved registers are stored because the body keeps values in
            // all of them across its calls.
            m.WriteU32((c.SP + 0x94), c.RA);
            m.WriteU32((c.SP + 0x90), c.FP);
            m.WriteU32((c.SP + 0x80), c.S4);
            m.WriteU32((c.SP + 0x7C), c.S3);
            m.WriteU32((c.SP + 0x74), c.S1);
            m.WriteU32((c.SP + 0x70), c.S0);
            // The slot at SP+0x68 always equals S5 − 0x654: 0 for index 0 and 0x654 for index 1.
            // Adding it to S6 + 0x654 gives the same record address as S5 + S6. That is how the
            // record pointer is formed for func_80047960, func_800479BC and func_8007FB10.
            m.WriteU32((c.SP + 0x68), 0x00000000);
            // Runs once for index 0 and once for index 1. The exit test is at the bottom of the
            // loop, so each index reaches the skip test exactly once.
            while (true)
            {
                // V1 is the current record's address. For index 0 it is 0x800AD330 + 0x654 =
                // 0x800AD984; for index 1 it is 0x800AD330 + 0xCA8 = 0x800ADFD8.
                c.V1 = c.S5 + c.S6;
                // The halfword at +0x450 is sign-extended before the test, so any non-zero value,
                // positive or negative, skips the record.
                c.V0 = (uint)(short)m.ReadU16((c.V1 + 0x450));
                if (c.V0 == 0x00000000)
                {
                    // Reached only when +0x450 is zero. V0 takes the +0x44 word, and if that is
                    // non-zero it is replaced by the +0x50 word. So V0 ends at zero whenever
                    // either of those two words is zero.
                    c.V0 = m.ReadU32((c.V1 + 0x44));
                    if (c.V0 != 0x00000000)
                    {
                        c.V0 = m.ReadU32((c.V1 + 0x50));
                    }
                }
                // The record is processed only when V0 is zero. Any other value goes straight to
                // the index step at the bottom, with no helper called for this record.
                if (c.V0 == 0x00000000)
                {
                    // This first look at the +0x34 code only decides whether func_801097DC(index,
                    // 0) runs before func_80109B98.
                    c.V1 = m.ReadU32((c.V1 + 0x34));
                    c.V0 = c.V1 - 0x31E;
                    // The unsigned subtraction turns a range test into one compare. Codes
                    // 0x31E–0x321 give 0–3 and pass. Any code below 0x31E wraps to a large
                    // unsigned number and fails, so it falls into the equality chain.
                    c.V0 = (c.V0 < 0x00000004) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x00000325;
                    }
                    else if (c.V1 == 0x00000325)
                    {
                        c.V0 = 0x00000326;
                    }
                    else if (c.V1 == 0x00000326)
                    {
                        c.V0 = 0x00000327;
                    }
                    else if (c.V1 == 0x00000327)
                    {
                        c.V0 = 0x00000330;
                    }
                    else if (c.V1 == 0x00000330)
                    {
                        c.V0 = 0x0000032F;
                    }
                    else if (c.V1 == 0x0000032F)
                    {
                        c.V0 = 0x00000332;
                    }
                    else if (c.V1 == 0x00000332)
                    {
                        c.V0 = 0x00000336;
                    }
                    else if (c.V1 == 0x00000336)
                    {
                        c.V0 = 0x00000338;
                    }
                    else if (c.V1 == 0x00000338)
                    {
                        c.V0 = 0x0000033C;
                    }
                    else
                    {
                        // Codes 0x31E–0x321, 0x325, 0x326, 0x327, 0x32F, 0x330, 0x332, 0x336,
                        // 0x338 and 0x33C skip the call. Every other code gets func_801097DC with
                        // A1 = 0, including 0x301, 0x30C, 0x2EE, 0x331, 0x32E and 0x33B, which are
                        // handled further down.
                        c.V0 = 0x0000033C;
                        c.A0 = c.S2;
                        if (c.V1 != c.V0)
                        {
                            c.A1 = 0x00000000;
                            // RA is set to the guest address just past the call, which is the
                            // value the called routine sees as its return address. The same
                            // pattern comes before every call in this routine.
                            c.RA = 0x8010A388;
                            func_801097DC(c, m);
                        }
                    }
                    c.A0 = c.S2;
                    c.RA = 0x8010A390;
                    // func_80109B98 runs for every processed record. It always comes after the
                    // optional call above and before any of the code-specific checks below.
                    func_80109B98(c, m);
                    c.A0 = c.S5 + c.S6;
                    // The code is loaded from memory again instead of reused from V1, so any
                    // change the two calls made to the record's +0x34 word is seen here.
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000301;
                    c.S0 = c.S5 + c.S6;
                    // Code 0x301: the +0x30 value chooses between two helpers. Both get the record
                    // pointer in A0 and 0x16 in A1.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        // This compare is signed. Values below 54, negatives included, call
                        // func_80047960; exactly 54 calls func_800479BC; anything above 54 calls
                        // neither.
                        c.V0 = ((int)c.V1 < 0x00000036) ? 1u : 0u;
                        c.A0 = c.S6 + 0x0654;
                        if (c.V0 != 0)
                        {
                            c.T0 = m.ReadU32((c.SP + 0x68));
                            c.A1 = 0x00000016;
                            // A0 = S6 + 0x654 + [SP+0x68]. For index 1 that is 0x800AD330 + 0x654
                            // + 0x654 = 0x800ADFD8, the same record V1 pointed at above.
                            c.A0 = c.T0 + c.A0;
                            c.RA = 0x8010A3C8;
                            func_80047960(c, m);
                            c.S0 = c.S5 + c.S6;
                        }
                        else
                        {
                            c.V0 = 0x00000036;
                            c.S0 = c.S5 + c.S6;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S6 + 0x0654;
                                c.T0 = m.ReadU32((c.SP + 0x68));
                                c.A1 = 0x00000016;
                                c.A0 = c.T0 + c.A0;
                                c.RA = 0x8010A3F0;
                                func_800479BC(c, m);
                                c.S0 = c.S5 + c.S6;
                            }
                        }
                    }
                    // Code 0x31F: the first of a run of same-shaped blocks. Each does nothing
                    // below a start value, calls func_80108CB8 once at one exact trigger value,
                    // and from the start value on calls func_801097DC with a flag that becomes 1
                    // at a later value. Here the start and trigger are both 5.
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x0000031F;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000005) ? 1u : 0u;
                        // Signed test: +0x30 values below 5, negatives included, leave this block
                        // without any call.
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000005;
                        }
                        else
                        {
                            c.V0 = 0x00000005;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000000;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A42C;
                                // At exactly 5, func_80108CB8(index, 0, −1) runs before the flag
                                // call. For 6 and above only the flag call runs.
                                func_80108CB8(c, m);
                            }
                            // +0x30 is re-read after the possible call, so the flag reflects any
                            // change the call made to the record.
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000009) ? 1u : 0u;
                            c.A0 = c.S2;
                            // A1 is the inverse of the signed test, so it is 1 when +0x30 ≥ 9.
                            // Traces: 5 gives A1 = 0 after the func_80108CB8 call, 8 gives 0, and
                            // 9 gives 1.
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.RA = 0x8010A454;
                            func_801097DC(c, m);
                        }
                    }
                    c.S0 = c.S5 + c.S6;
                    // Code 0x31E: start and trigger are both 8, func_80108CB8 gets 7 as its second
                    // argument, and the flag is 1 from 12 on.
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x0000031E;
                    if (c.V1 != c.V0)
                    {
                        // When the code is not 0x31E, V1 already holds it and V0 is set to 0x320
                        // here. The compare below then tests for 0x320 without another load.
                        c.V0 = 0x00000320;
                    }
                    else
                    {
                        c.V0 = 0x00000320;
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000008) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000008;
                        }
                        else
                        {
                            c.V0 = 0x00000008;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000007;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A490;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x0000000C) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.S0 = c.S5 + c.S6;
                            c.RA = 0x8010A4B8;
                            func_801097DC(c, m);
                        }
                        // On the 0x31E path the code is read again after the calls. A record whose
                        // code a helper switched to 0x320 therefore also runs the 0x320 block in
                        // this same pass.
                        c.V1 = m.ReadU32((c.S0 + 0x34));
                        c.V0 = 0x00000320;
                    }
                    // Code 0x320: start and trigger are both 7, the second argument is 1, and the
                    // flag is 1 from 11 on.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000007) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000007;
                        }
                        else
                        {
                            c.V0 = 0x00000007;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000001;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A4F0;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x0000000B) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.RA = 0x8010A518;
                            func_801097DC(c, m);
                        }
                    }
                    c.S0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x00000321;
                    // Code 0x321: start and trigger are both 8, the second argument is 2, and the
                    // flag is 1 from 13. The non-matching path sets V0 to 0x325 so the next
                    // compare needs no load.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000325;
                    }
                    else
                    {
                        c.V0 = 0x00000325;
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000008) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000008;
                        }
                        else
                        {
                            c.V0 = 0x00000008;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000002;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A554;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x0000000D) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.S0 = c.S5 + c.S6;
                            c.RA = 0x8010A57C;
                            func_801097DC(c, m);
                        }
                        // Re-read after the calls so that a switch to 0x325 made by a helper is
                        // handled right below.
                        c.V1 = m.ReadU32((c.S0 + 0x34));
                        c.V0 = 0x00000325;
                    }
                    // Code 0x325: the start value is 10 but the trigger is 11. At 10 only
                    // func_801097DC(index, 0) runs. At 11, func_80108CB8(index, 3, −1) runs first
                    // and the flag is still 0. The flag becomes 1 at 19.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x0000000A) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x0000000B;
                        }
                        else
                        {
                            c.V0 = 0x0000000B;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000003;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A5B4;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000013) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.RA = 0x8010A5DC;
                            func_801097DC(c, m);
                        }
                    }
                    c.S0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x00000326;
                    // Code 0x326: start is 12, trigger is 13 with second argument 4, and the flag
                    // is 1 from 20 on. A value of 12 gives only the flag call with 0.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000327;
                    }
                    else
                    {
                        c.V0 = 0x00000327;
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x0000000C) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x0000000D;
                        }
                        else
                        {
                            c.V0 = 0x0000000D;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000004;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A618;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000014) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.S0 = c.S5 + c.S6;
                            c.RA = 0x8010A640;
                            func_801097DC(c, m);
                        }
                        c.V1 = m.ReadU32((c.S0 + 0x34));
                        c.V0 = 0x00000327;
                    }
                    // S3 keeps the record address for the 0x336 and 0x33C blocks, which read
                    // through S3 instead of S0.
                    c.S3 = c.S5 + c.S6;
                    // Code 0x327: start is 14, trigger is 15 with second argument 5, and the flag
                    // is 1 from 22 on. A value of 14 gives only the flag call with 0.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x0000000E) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x0000000F;
                        }
                        else
                        {
                            c.V0 = 0x0000000F;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000005;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A678;
                                func_80108CB8(c, m);
                            }
                            c.V0 = m.ReadU32((c.S0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000016) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.S3 = c.S5 + c.S6;
                            c.RA = 0x8010A6A0;
                            func_801097DC(c, m);
                        }
                    }
                    // S4 keeps the code being tested. After the calls, the block checks with a
                    // single load whether the record still has that code.
                    c.S4 = m.ReadU32((c.S3 + 0x34));
                    c.V0 = 0x00000336;
                    c.A0 = c.S5 + c.S6;
                    if (c.S4 == c.V0)
                    {
                        c.V0 = m.ReadU32((c.S3 + 0x30));
                        c.V0 = c.V0 - 0x22;
                        // Unsigned range test on +0x30: 34 − 34 = 0 and 35 − 34 = 1 pass, so the
                        // table calls run at both 34 and 35. A value of 33 wraps to 0xFFFFFFFF and
                        // fails.
                        c.V0 = (c.V0 < 0x00000002) ? 1u : 0u;
                        c.A0 = c.S2;
                        if (c.V0 != 0)
                        {
                            c.A1 = 0x00000006;
                            c.A2 = 0xFFFFFFFF;
                            c.RA = 0x8010A6D4;
                            // func_80108CB8(index, 6, −1) returns in V0 the entry number in the
                            // 0x800B3288 table that the next two calls work on.
                            func_80108CB8(c, m);
                            c.V1 = c.V0;
                            c.S0 = (c.V1 << 1);
                            c.S0 = c.S0 + c.V1;
                            c.V0 = (c.S0 << 5);
                            c.S0 = c.S0 + c.V0;
                            c.S0 = (c.S0 << 2);
                            c.S0 = c.S0 - c.V1;
                            // These shifts and adds multiply the result by 1580 (0x62C): 3v, then
                            // 3v + 96v = 99v, times 4 is 396v, minus v is 395v, times 4 is 1580v.
                            // For v = 2 the entry is 0x800B3288 + 3160 = 0x800B3EE0.
                            c.S0 = (c.S0 << 2);
                            c.S0 = c.S0 + c.S7;
                            c.A0 = c.S0;
                            c.A1 = 0x00000000;
                            c.A2 = c.A1;
                            c.A3 = c.A1;
                            // The sixth argument, 0x400, is kept in S1 because S1 is callee-saved.
                            // It survives the first func_80058DEC call and is reused for the
                            // second.
                            c.S1 = 0x00000400;
                            // SP+0x10 and SP+0x14 are the fifth and sixth argument slots. The
                            // first call passes the entry, 0, 0, 0, 0 and S1.
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010A718;
                            func_80058DEC(c, m);
                            // The second call passes the same entry and stack arguments; only A1
                            // changes, to 1. A0 is rebuilt from S0 because A0 is not kept across
                            // the first call.
                            c.A0 = c.S0;
                            c.A1 = 0x00000001;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010A734;
                            func_80058DEC(c, m);
                        }
                        // If the code is still 0x336 after the table calls: values from 33 on call
                        // func_801097DC, with A1 = 0 at exactly 33 and 1 above it. Values below 33
                        // call nothing here.
                        c.V0 = m.ReadU32((c.S3 + 0x34));
                        c.A0 = c.S5 + c.S6;
                        if (c.V0 == c.S4)
                        {
                            c.V1 = m.ReadU32((c.S3 + 0x30));
                            c.V0 = ((int)c.V1 < 0x00000021) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = 0x00000021;
                            }
                            else
                            {
                                c.V0 = 0x00000021;
                                c.A0 = c.S2;
                                c.A1 = (c.V1 != c.V0) ? 1u : 0u;
                                c.RA = 0x8010A774;
                                func_801097DC(c, m);
                                c.A0 = c.S5 + c.S6;
                            }
                        }
                    }
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000338;
                    // Code 0x338: only +0x30 == 29 does anything here. The non-matching path sets
                    // V0 to 29, which the code does not use afterwards.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x0000001D;
                    }
                    else
                    {
                        c.V0 = 0x0000001D;
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        c.A0 = c.S5 + c.S6;
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S2;
                            c.A1 = 0x00000005;
                            c.A2 = 0xFFFFFFFF;
                            c.RA = 0x8010A7A8;
                            // func_80108CB8(index, 5, −1) selects the table entry. The two
                            // func_80058DEC calls that follow use −824 (0xFFFFFCC8) as their sixth
                            // argument, kept in S1.
                            func_80108CB8(c, m);
                            c.V1 = c.V0;
                            c.S0 = (c.V1 << 1);
                            c.S0 = c.S0 + c.V1;
                            c.V0 = (c.S0 << 5);
                            c.S0 = c.S0 + c.V0;
                            c.S0 = (c.S0 << 2);
                            c.S0 = c.S0 - c.V1;
                            c.S0 = (c.S0 << 2);
                            c.S0 = c.S0 + c.S7;
                            c.A0 = c.S0;
                            c.A1 = 0x00000000;
                            c.A2 = c.A1;
                            c.A3 = c.A1;
                            c.S1 = 0xFFFFFCC8;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010A7EC;
                            func_80058DEC(c, m);
                            c.A0 = c.S0;
                            c.A1 = 0x00000001;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010A808;
                            func_80058DEC(c, m);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x0000033C;
                    c.S0 = c.S5 + c.S6;
                    // Code 0x33C: a three-step equality chain picks the +0x30 values 15, 30 and 44
                    // for the buffer step below.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        c.V0 = 0x0000000F;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 0x0000001E;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = 0x0000002C;
                                c.S3 = c.S5 + c.S6;
                            }
                        }
                        // V0 ends as 15, 30 or 44, depending on where V1 first differs, so this
                        // equality holds for exactly those three values. For 20, V0 ends as 44 and
                        // the step is skipped.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.S5 + c.S6;
                            // The byte at record+6 chooses the fourth argument of func_8007FB10:
                            // zero gives −400 (0xFFFFFE70) and non-zero gives +400.
                            c.V0 = (uint)m.ReadU8((c.V0 + 0x6));
                            c.FP = 0xFFFFFE70;
                            if (c.V0 != 0x00000000)
                            {
                                c.FP = 0x00000190;
                            }
                            c.A0 = c.S6 + 0x0654;
                            c.A1 = c.SP + 0x00000028;
                            c.A2 = 0x00000016;
                            c.A3 = c.FP;
                            c.T0 = m.ReadU32((c.SP + 0x68));
                            c.V0 = 0xFFFFFFD8;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.V0);
                            c.A0 = c.T0 + c.A0;
                            c.RA = 0x8010A87C;
                            // func_8007FB10 gets the record pointer, the local buffer at SP+0x28,
                            // 0x16 and the ±400 value in A0–A3, plus 0 and −40 as arguments five
                            // and six.
                            func_8007FB10(c, m);
                            c.A0 = c.S2;
                            // Three signed halfwords at SP+0x30, +0x32 and +0x34, which are
                            // offsets 8, 10 and 12 into the buffer passed as A1 above, are called
                            // B0, B1 and B2 below. Here they go to func_80109774 unchanged, with
                            // −512 as the fifth argument.
                            c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                            c.A2 = (uint)(short)m.ReadU16((c.SP + 0x32));
                            c.A3 = (uint)(short)m.ReadU16((c.SP + 0x34));
                            c.V0 = 0xFFFFFE00;
                            m.WriteU32((c.SP + 0x10), c.V0);
                            c.RA = 0x8010A898;
                            func_80109774(c, m);
                            c.S3 = c.S5 + c.S6;
                        }
                        // The code is reloaded through S3. If it is still 0x33C, +0x30 == 66
                        // (0x42) gets func_80108CB8(index, 1, −1) and the paired table calls with
                        // −700 (0xFFFFFD44) in S1.
                        c.S4 = m.ReadU32((c.S3 + 0x34));
                        c.V0 = 0x0000033C;
                        c.S0 = c.S5 + c.S6;
                        if (c.S4 == c.V0)
                        {
                            c.V1 = m.ReadU32((c.S3 + 0x30));
                            c.V0 = 0x00000042;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 0x00000001;
                                c.A2 = 0xFFFFFFFF;
                                c.RA = 0x8010A8C8;
                                func_80108CB8(c, m);
                                c.V1 = c.V0;
                                c.S0 = (c.V1 << 1);
                                c.S0 = c.S0 + c.V1;
                                c.V0 = (c.S0 << 5);
                                c.S0 = c.S0 + c.V0;
                                c.S0 = (c.S0 << 2);
                                c.S0 = c.S0 - c.V1;
                                c.S0 = (c.S0 << 2);
                                c.S0 = c.S0 + c.S7;
                                c.A0 = c.S0;
                                c.A1 = 0x00000000;
                                c.A2 = c.A1;
                                c.A3 = c.A1;
                                c.S1 = 0xFFFFFD44;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), c.S1);
                                c.RA = 0x8010A90C;
                                func_80058DEC(c, m);
                                c.A0 = c.S0;
                                c.A1 = 0x00000001;
                                c.A2 = 0x00000000;
                                c.A3 = c.A2;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), c.S1);
                                c.RA = 0x8010A928;
                                func_80058DEC(c, m);
                            }
                            c.V0 = m.ReadU32((c.S3 + 0x34));
                            c.S0 = c.S5 + c.S6;
                            // Another 0x33C check after those calls. From 14 on, func_801097DC
                            // gets A1 = 0 at exactly 14 and 1 above. Below 14 nothing is called.
                            if (c.V0 == c.S4)
                            {
                                c.V1 = m.ReadU32((c.S3 + 0x30));
                                c.V0 = ((int)c.V1 < 0x0000000E) ? 1u : 0u;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 0x0000000E;
                                }
                                else
                                {
                                    c.V0 = 0x0000000E;
                                    c.A0 = c.S2;
                                    c.A1 = (c.V1 != c.V0) ? 1u : 0u;
                                    c.S0 = c.S5 + c.S6;
                                    c.RA = 0x8010A968;
                                    func_801097DC(c, m);
                                }
                            }
                        }
                    }
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x00000331;
                    c.A0 = c.S5 + c.S6;
                    // Code 0x331: below 3 nothing happens. At 3 there is only a flag call with 0.
                    // At 4 the buffer-and-effect step runs and then the flag call with 1. From 5
                    // on there is only the flag call with 1.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000003) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000004;
                        }
                        else
                        {
                            c.V0 = 0x00000004;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.S5 + c.S6;
                            }
                            else
                            {
                                // V0 is set to the record on both paths because the +0x30 re-read
                                // after the step goes through V0.
                                c.V0 = c.S5 + c.S6;
                                c.A0 = c.S6 + 0x0654;
                                c.A1 = c.SP + 0x00000028;
                                c.A2 = 0x00000016;
                                c.T0 = m.ReadU32((c.SP + 0x68));
                                c.A3 = 0x00000000;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), 0x00000000);
                                c.A0 = c.T0 + c.A0;
                                c.RA = 0x8010A9B8;
                                // The same buffer fill as in the 0x33C block, except that the
                                // fourth, fifth and sixth arguments are all 0.
                                func_8007FB10(c, m);
                                c.V0 = (uint)m.ReadU16((c.S0 + 0x10));
                                c.V0 = c.V0 & 0x0FFF;
                                // The low 12 bits of the record's halfword at +0x10 are compared
                                // with 0x800. For example, 0x0C00 gives +0x400, so FP becomes
                                // −300; 0x1300 masks to 0x300 and gives −0x500, so FP becomes
                                // +300.
                                c.V0 = c.V0 - 0x800;
                                // At exactly 0x800 neither branch runs, and FP keeps whatever it
                                // held before: a value set earlier in this call, or the caller's
                                // FP.
                                if ((int)c.V0 > 0)
                                {
                                    c.FP = 0xFFFFFED4;
                                }
                                else if ((int)c.V0 < 0)
                                {
                                    c.FP = 0x0000012C;
                                }
                                c.A0 = c.S2;
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x32));
                                c.A3 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.V0 = 0x00000800;
                                m.WriteU32((c.SP + 0x10), c.V0);
                                c.A1 = c.A1 + c.FP;
                                c.A2 = c.A2 - 0x32;
                                c.RA = 0x8010AA08;
                                // func_80109774 gets the index, B0 + FP, B1 − 50 and B2, with
                                // 0x800 as the fifth argument.
                                func_80109774(c, m);
                                c.A0 = c.S2;
                                c.A3 = 0x00001770;
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.V0 = c.A3;
                                m.WriteU32((c.SP + 0x10), c.V0);
                                c.V0 = 0x000000FF;
                                m.WriteU32((c.SP + 0x14), c.V0);
                                c.V0 = 0x00000040;
                                m.WriteU32((c.SP + 0x18), c.V0);
                                c.V0 = 0x000000D2;
                                m.WriteU32((c.SP + 0x1C), c.V0);
                                c.V0 = 0x00000005;
                                c.T0 = 0xFFFFFFCE;
                                m.WriteU32((c.SP + 0x20), c.V0);
                                m.WriteU32((c.SP + 0x24), c.T0);
                                c.A1 = c.A1 + c.FP;
                                c.RA = 0x8010AA50;
                                // func_8005E630 gets the index, B0 + FP, B2 (not B1) and 6000
                                // (0x1770) in A0–A3. Arguments five to ten, at SP+0x10 to SP+0x24,
                                // are 6000, 255, 64, 210, 5 and −50.
                                func_8005E630(c, m);
                                c.V0 = c.S5 + c.S6;
                            }
                            c.V1 = m.ReadU32((c.V0 + 0x30));
                            c.V0 = 0x00000003;
                            c.A0 = c.S2;
                            // Both paths meet here with V0 holding the record. The flag is 0 only
                            // when +0x30 is exactly 3.
                            c.A1 = (c.V1 != c.V0) ? 1u : 0u;
                            c.RA = 0x8010AA78;
                            func_801097DC(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                    }
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000330;
                    // Code 0x330: the flag becomes 1 from 35 on. Values 35–99 then go through the
                    // jump table at 0x8010BB78 (0x80110000 − 0x4488).
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32((c.A0 + 0x30));
                        c.V0 = ((int)c.V0 < 0x00000023) ? 1u : 0u;
                        c.A0 = c.S2;
                        c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                        c.RA = 0x8010AAB4;
                        func_801097DC(c, m);
                        c.V0 = c.S5 + c.S6;
                        c.V0 = m.ReadU32((c.V0 + 0x30));
                        c.V1 = c.V0 - 0x23;
                        // v − 35 is used as an unsigned index: 35 gives 0 and 99 gives 64, both in
                        // range. A value of 34 wraps to 0xFFFFFFFF and 100 gives 65, so both skip
                        // the table.
                        c.V0 = (c.V1 < 0x00000041) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x80110000;
                        }
                        else
                        {
                            c.V0 = 0x80110000;
                            c.V0 = c.V0 - 0x4488;
                            c.V1 = (c.V1 << 2);
                            c.V1 = c.V1 + c.V0;
                            // Each table entry is a 4-byte guest code address. Value 38 gives
                            // index 3 and reads 0x8010BB78 + 12 = 0x8010BB84; the switch maps the
                            // address read there to one of the cases below.
                            c.V0 = m.ReadU32(c.V1);
                            // The table contents in memory decide which value reaches which case.
                            // In every case that calls func_80058DEC, the third argument of
                            // func_80108CB8 equals the sixth argument of func_80058DEC.
                            switch (c.V0)
                            {
                                // Delta +50. The sixth argument is kept in S1, and both table
                                // calls run at the shared L_8010ADAC tail.
                                case 0x8010AAEC:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0x00000032;
                                    c.RA = 0x8010AAFC;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0x00000032;
                                    goto L_8010ADAC;
                                // Delta −50, passed through T0. The first func_80058DEC call is
                                // made inside the case. T0 is set again after it because T0 is not
                                // kept across calls, and the second call runs at L_8010AE44.
                                case 0x8010AB38:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010AB48;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010AB8C;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010AE44;
                                // The same −50 path as the previous case, reached from a different
                                // table entry.
                                case 0x8010ABA4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010ABB4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010ABF8;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010AE44;
                                // Delta −200 (0xFFFFFF38), using S1 and the shared two-call tail.
                                case 0x8010AC10:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFF38;
                                    c.RA = 0x8010AC20;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFF38;
                                    goto L_8010ADAC;
                                // Delta +50 again; this case runs the same steps as the first
                                // case.
                                case 0x8010AC5C:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0x00000032;
                                    c.RA = 0x8010AC6C;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0x00000032;
                                    goto L_8010ADAC;
                                // Delta −50 through T0; the second call runs at L_8010AE44.
                                case 0x8010ACA8:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010ACB8;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010ACFC;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010AE44;
                                // Delta −100 (0xFFFFFF9C), using S1 and the shared two-call tail.
                                case 0x8010AD14:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFF9C;
                                    c.RA = 0x8010AD24;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFF9C;
                                    goto L_8010ADAC;
                                // Delta −300 (0xFFFFFED4), using S1 and the shared two-call tail.
                                case 0x8010AD60:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFED4;
                                    c.RA = 0x8010AD70;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFED4;
                                    goto L_8010ADAC;
                                // Delta −20 (0xFFFFFFEC) through T0; the first call is made here
                                // and the second at L_8010AE44.
                                case 0x8010ADD8:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFEC;
                                    c.RA = 0x8010ADE8;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010AE2C;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFEC;
                                    goto L_8010AE44;
                                // Calls func_80108CB8(index, 0, 0) and skips both table calls.
                                case 0x8010AE54:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010AE64;
                                    func_80108CB8(c, m);
                                    goto L_8010AE64;
                                // This table target skips straight to the next code check without
                                // calling anything.
                                case 0x8010AE64:
                                    goto L_8010AE64;
                                default:
                                    // A target address the switch does not list is handed to
                                    // Dispatcher.Call, and the routine returns at once. The rest
                                    // of this pass, the second record, and the register and SP
                                    // restore below are then not run.
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
// Shared tail for the S1 cases: the first call uses the A0–A3 the case set up and S1 as the sixth
// argument; the second repeats it with A1 = 1.
L_8010ADAC:
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010ADB4;
                            func_80058DEC(c, m);
                            c.A0 = c.S0;
                            c.A1 = 0x00000001;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010ADD0;
                            func_80058DEC(c, m);
                            goto L_8010AE64;
// Shared tail for the T0 cases: only the second call, with A1 = 1, runs here, because the first
// call was made inside the case.
L_8010AE44:
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.T0);
                            c.RA = 0x8010AE4C;
                            func_80058DEC(c, m);
                        }
                    }
// Every 0x330 path rejoins here. The code is read again, so a helper that switched the record to
// 0x32F lets the next block run in this same pass.
L_8010AE64:
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x0000032F;
                    // Code 0x32F follows the 0x330 block: the flag is 1 from 35, and values 35–99
                    // go through a second table at 0x8010BC80 (0x80110000 − 0x4380). Its cases use
                    // the same deltas as the 0x330 switch.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32((c.A0 + 0x30));
                        c.V0 = ((int)c.V0 < 0x00000023) ? 1u : 0u;
                        c.A0 = c.S2;
                        c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                        c.RA = 0x8010AEA0;
                        func_801097DC(c, m);
                        c.V0 = c.S5 + c.S6;
                        c.V0 = m.ReadU32((c.V0 + 0x30));
                        c.V1 = c.V0 - 0x23;
                        c.V0 = (c.V1 < 0x00000041) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x80110000;
                        }
                        else
                        {
                            c.V0 = 0x80110000;
                            // Value 35 reads the entry at 0x8010BC80 and value 99 reads the one at
                            // 0x8010BC80 + 256 = 0x8010BD80.
                            c.V0 = c.V0 - 0x4380;
                            c.V1 = (c.V1 << 2);
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                // Delta +50 through S1; both calls run at the L_8010B198 tail.
                                case 0x8010AED8:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0x00000032;
                                    c.RA = 0x8010AEE8;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0x00000032;
                                    goto L_8010B198;
                                // Delta −50 through T0; the first call is made here and the second
                                // at L_8010B230.
                                case 0x8010AF24:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010AF34;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010AF78;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010B230;
                                // Delta −50 through T0, the same as the previous case.
                                case 0x8010AF90:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010AFA0;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010AFE4;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010B230;
                                // Delta −200 through S1, at the two-call tail.
                                case 0x8010AFFC:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFF38;
                                    c.RA = 0x8010B00C;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFF38;
                                    goto L_8010B198;
                                // Delta +50 through S1, the same as the first case of this switch.
                                case 0x8010B048:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0x00000032;
                                    c.RA = 0x8010B058;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0x00000032;
                                    goto L_8010B198;
                                // Delta −50 through T0, finished at L_8010B230.
                                case 0x8010B094:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010B0A4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFCE;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010B0E8;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFCE;
                                    goto L_8010B230;
                                // Delta −100 through S1, at the two-call tail.
                                case 0x8010B100:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFF9C;
                                    c.RA = 0x8010B110;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFF9C;
                                    goto L_8010B198;
                                // Delta −300 through S1, at the two-call tail.
                                case 0x8010B14C:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFED4;
                                    c.RA = 0x8010B15C;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.S1 = 0xFFFFFED4;
                                    goto L_8010B198;
                                // Delta −20 through T0; T0 is set again after the first call.
                                case 0x8010B1C4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFEC;
                                    c.RA = 0x8010B1D4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    m.WriteU32((c.SP + 0x10), 0x00000000);
                                    m.WriteU32((c.SP + 0x14), c.T0);
                                    c.RA = 0x8010B218;
                                    func_80058DEC(c, m);
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000001;
                                    c.A2 = 0x00000000;
                                    c.A3 = c.A2;
                                    c.T0 = 0xFFFFFFEC;
                                    goto L_8010B230;
                                // Calls func_80108CB8(index, 0, 0) only, with no table calls.
                                case 0x8010B240:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010B250;
                                    func_80108CB8(c, m);
                                    goto L_8010B250;
                                case 0x8010B250:
                                    goto L_8010B250;
                                default:
                                    // As in the 0x330 switch, an unlisted target returns through
                                    // Dispatcher.Call without restoring registers.
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
// Shared S1 tail for this switch: two calls on the entry, with A1 = 0 and then 1.
L_8010B198:
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010B1A0;
                            func_80058DEC(c, m);
                            c.A0 = c.S0;
                            c.A1 = 0x00000001;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010B1BC;
                            func_80058DEC(c, m);
                            goto L_8010B250;
// Shared T0 tail: only the A1 = 1 call runs, because the A1 = 0 call was made in the case.
L_8010B230:
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.T0);
                            c.RA = 0x8010B238;
                            func_80058DEC(c, m);
                        }
                    }
L_8010B250:
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000332;
                    // S0 is set to the record now because a 0x332 match can overwrite S0 with a
                    // table entry address, and the 0x32E check below reads through S0.
                    c.S0 = c.S5 + c.S6;
                    // Code 0x332: the flag is 1 from 50 on. Values 50–74 (v − 50 < 25, unsigned)
                    // go through the third table at 0x8010BD88 (0x80110000 − 0x4278).
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32((c.A0 + 0x30));
                        c.V0 = ((int)c.V0 < 0x00000032) ? 1u : 0u;
                        c.A0 = c.S2;
                        c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                        c.RA = 0x8010B28C;
                        func_801097DC(c, m);
                        c.V0 = c.S5 + c.S6;
                        c.V0 = m.ReadU32((c.V0 + 0x30));
                        c.V1 = c.V0 - 0x32;
                        c.V0 = (c.V1 < 0x00000019) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x80110000;
                        }
                        else
                        {
                            c.V0 = 0x80110000;
                            c.V0 = c.V0 - 0x4278;
                            c.V1 = (c.V1 << 2);
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                // Every listed case uses the L_8010B594 tail. In address order,
                                // func_80108CB8 gets 0, 50, −50, 0, 0, −50, −200, −20 and 0 as its
                                // third argument, and the sixth argument steps by −50 from −70 to
                                // −470.
                                case 0x8010B2C4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010B2D4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 50 = −70. T0 is only used to build this value and is
                                    // not passed as an argument.
                                    c.S1 = c.T0 - 0x32;
                                    goto L_8010B594;
                                case 0x8010B314:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0x00000032;
                                    c.RA = 0x8010B324;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 100 = −120.
                                    c.S1 = c.T0 - 0x64;
                                    goto L_8010B594;
                                case 0x8010B364:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010B374;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 150 = −170.
                                    c.S1 = c.T0 - 0x96;
                                    goto L_8010B594;
                                case 0x8010B3B4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010B3C4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 200 = −220.
                                    c.S1 = c.T0 - 0xC8;
                                    goto L_8010B594;
                                case 0x8010B404:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010B414;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 250 = −270.
                                    c.S1 = c.T0 - 0xFA;
                                    goto L_8010B594;
                                case 0x8010B454:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFCE;
                                    c.RA = 0x8010B464;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 300 = −320.
                                    c.S1 = c.T0 - 0x12C;
                                    goto L_8010B594;
                                case 0x8010B4A4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFF38;
                                    c.RA = 0x8010B4B4;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 350 = −370.
                                    c.S1 = c.T0 - 0x15E;
                                    goto L_8010B594;
                                case 0x8010B4F4:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = 0xFFFFFFEC;
                                    c.RA = 0x8010B504;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 400 = −420.
                                    c.S1 = c.T0 - 0x190;
                                    goto L_8010B594;
                                case 0x8010B544:
                                    c.A0 = c.S2;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.RA = 0x8010B554;
                                    func_80108CB8(c, m);
                                    c.V1 = c.V0;
                                    c.S0 = (c.V1 << 1);
                                    c.S0 = c.S0 + c.V1;
                                    c.V0 = (c.S0 << 5);
                                    c.S0 = c.S0 + c.V0;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 - c.V1;
                                    c.S0 = (c.S0 << 2);
                                    c.S0 = c.S0 + c.S7;
                                    c.A0 = c.S0;
                                    c.A1 = 0x00000000;
                                    c.A2 = c.A1;
                                    c.A3 = c.A1;
                                    c.T0 = 0xFFFFFFEC;
                                    // −20 − 450 = −470.
                                    c.S1 = c.T0 - 0x1C2;
                                    goto L_8010B594;
                                // This target skips the table calls and lands where S0 is reset to
                                // the record.
                                case 0x8010B5B8:
                                    goto L_8010B5B8;
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
// Both calls use S1 as the sixth argument. The second call's return address is L_8010B5B8, where
// all paths of this block meet.
L_8010B594:
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010B59C;
                            func_80058DEC(c, m);
                            c.A0 = c.S0;
                            c.A1 = 0x00000001;
                            c.A2 = 0x00000000;
                            c.A3 = c.A2;
                            m.WriteU32((c.SP + 0x10), 0x00000000);
                            m.WriteU32((c.SP + 0x14), c.S1);
                            c.RA = 0x8010B5B8;
                            func_80058DEC(c, m);
                        }
// S0 is reset because the table calls left it pointing into the 0x800B3288 table, and the next
// check reads +0x34 through S0.
L_8010B5B8:
                        c.S0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x0000032E;
                    // Code 0x32E: below 2 nothing happens. At exactly 2 the buffer-and-effect step
                    // runs with ±325 offsets. The flag call follows from 2 on, becoming 1 at 8.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000002) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000002;
                        }
                        else
                        {
                            c.V0 = 0x00000002;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.S5 + c.S6;
                            }
                            else
                            {
                                c.V0 = c.S5 + c.S6;
                                c.A0 = c.S6 + 0x0654;
                                c.A1 = c.SP + 0x00000028;
                                c.A2 = 0x00000016;
                                c.T0 = m.ReadU32((c.SP + 0x68));
                                c.A3 = 0x00000000;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), 0x00000000);
                                c.A0 = c.T0 + c.A0;
                                c.RA = 0x8010B60C;
                                func_8007FB10(c, m);
                                c.V0 = (uint)m.ReadU16((c.S0 + 0x10));
                                c.V0 = c.V0 & 0x0FFF;
                                c.V0 = c.V0 - 0x800;
                                if ((int)c.V0 > 0)
                                {
                                    c.FP = 0x00000145;
                                }
                                else if ((int)c.V0 < 0)
                                {
                                    // The sign is the reverse of the 0x331 block: above 0x800
                                    // gives +325 (0x145) and below gives −325 (0xFFFFFEBB).
                                    // Exactly 0x800 leaves FP unchanged.
                                    c.FP = 0xFFFFFEBB;
                                }
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x32));
                                c.A3 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.A0 = c.S2;
                                // func_80109774 gets 0 as its fifth argument here, where the 0x331
                                // block passes 0x800.
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                c.A1 = c.A1 + c.FP;
                                c.A2 = c.A2 - 0x32;
                                c.RA = 0x8010B658;
                                func_80109774(c, m);
                                c.A0 = c.S2;
                                c.A3 = 0x00001770;
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.V0 = c.A3;
                                m.WriteU32((c.SP + 0x10), c.V0);
                                c.V0 = 0x000000FF;
                                m.WriteU32((c.SP + 0x14), c.V0);
                                c.V0 = 0x00000040;
                                m.WriteU32((c.SP + 0x18), c.V0);
                                c.V0 = 0x000000D2;
                                m.WriteU32((c.SP + 0x1C), c.V0);
                                c.V0 = 0x00000005;
                                c.T0 = 0xFFFFFFCE;
                                m.WriteU32((c.SP + 0x20), c.V0);
                                m.WriteU32((c.SP + 0x24), c.T0);
                                c.A1 = c.A1 + c.FP;
                                c.RA = 0x8010B6A0;
                                // func_8005E630 gets the same constants as in the 0x331 block;
                                // only the B0 offset in FP differs.
                                func_8005E630(c, m);
                                c.V0 = c.S5 + c.S6;
                            }
                            // +0x30 is read through V0 on both paths: 2–7 give flag 0, and 8 and
                            // above give 1.
                            c.V0 = m.ReadU32((c.V0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000008) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.RA = 0x8010B6CC;
                            func_801097DC(c, m);
                        }
                    }
                    c.S0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.S0 + 0x34));
                    c.V0 = 0x0000030C;
                    // Code 0x30C: below 2 nothing happens, and 2 gives only the flag call with 0.
                    // At 3 the step runs with ±150 (0x96 / 0xFFFFFF6A) and the flag is 0. The flag
                    // becomes 1 from 9.
                    if (c.V1 != c.V0)
                    {
                        // V0 is set to 0x2EE for the compare after this block, the same way 0x320
                        // and 0x325 were set up earlier.
                        c.V0 = 0x000002EE;
                    }
                    else
                    {
                        c.V0 = 0x000002EE;
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000002) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000003;
                        }
                        else
                        {
                            c.V0 = 0x00000003;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.S5 + c.S6;
                            }
                            else
                            {
                                c.V0 = c.S5 + c.S6;
                                c.A0 = c.S6 + 0x0654;
                                c.A1 = c.SP + 0x00000028;
                                c.A2 = 0x00000016;
                                c.T0 = m.ReadU32((c.SP + 0x68));
                                c.A3 = 0x00000000;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), 0x00000000);
                                c.A0 = c.T0 + c.A0;
                                c.RA = 0x8010B720;
                                func_8007FB10(c, m);
                                c.V0 = (uint)m.ReadU16((c.S0 + 0x10));
                                c.V0 = c.V0 & 0x0FFF;
                                c.V0 = c.V0 - 0x800;
                                if ((int)c.V0 > 0)
                                {
                                    // Above 0x800 gives +150 and below gives −150, following the
                                    // 0x32E sign order; exactly 0x800 leaves FP unchanged.
                                    c.FP = 0x00000096;
                                }
                                else if ((int)c.V0 < 0)
                                {
                                    c.FP = 0xFFFFFF6A;
                                }
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x32));
                                c.A3 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.A0 = c.S2;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                c.A1 = c.A1 + c.FP;
                                c.A2 = c.A2 - 0x32;
                                c.RA = 0x8010B76C;
                                func_80109774(c, m);
                                c.A0 = c.S2;
                                c.A3 = 0x00001770;
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.V0 = c.A3;
                                m.WriteU32((c.SP + 0x10), c.V0);
                                c.V0 = 0x000000FF;
                                m.WriteU32((c.SP + 0x14), c.V0);
                                c.V0 = 0x00000040;
                                m.WriteU32((c.SP + 0x18), c.V0);
                                c.V0 = 0x000000D2;
                                m.WriteU32((c.SP + 0x1C), c.V0);
                                c.V0 = 0x00000005;
                                c.T0 = 0xFFFFFFCE;
                                m.WriteU32((c.SP + 0x20), c.V0);
                                m.WriteU32((c.SP + 0x24), c.T0);
                                c.A1 = c.A1 + c.FP;
                                c.RA = 0x8010B7B4;
                                func_8005E630(c, m);
                                c.V0 = c.S5 + c.S6;
                            }
                            c.V0 = m.ReadU32((c.V0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000009) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.S0 = c.S5 + c.S6;
                            c.RA = 0x8010B7E0;
                            func_801097DC(c, m);
                        }
                        // Re-read after the calls, so a code a helper changed to 0x2EE is handled
                        // in this same pass.
                        c.V1 = m.ReadU32((c.S0 + 0x34));
                        c.V0 = 0x000002EE;
                    }
                    c.A0 = c.S5 + c.S6;
                    // Code 0x2EE: below 3 nothing happens. Exactly 3 runs the step with ±325
                    // offsets (above 0x800 gives +325) and a flag of 0. Values 4–8 give flag 0,
                    // and the flag is 1 from 9.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32((c.S0 + 0x30));
                        c.V0 = ((int)c.V1 < 0x00000003) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x00000003;
                        }
                        else
                        {
                            c.V0 = 0x00000003;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = c.S5 + c.S6;
                            }
                            else
                            {
                                c.V0 = c.S5 + c.S6;
                                c.A0 = c.S6 + 0x0654;
                                c.A1 = c.SP + 0x00000028;
                                c.A2 = 0x00000016;
                                c.T0 = m.ReadU32((c.SP + 0x68));
                                c.A3 = 0x00000000;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                m.WriteU32((c.SP + 0x14), 0x00000000);
                                c.A0 = c.T0 + c.A0;
                                c.RA = 0x8010B830;
                                func_8007FB10(c, m);
                                c.V0 = (uint)m.ReadU16((c.S0 + 0x10));
                                c.V0 = c.V0 & 0x0FFF;
                                c.V0 = c.V0 - 0x800;
                                if ((int)c.V0 > 0)
                                {
                                    c.FP = 0x00000145;
                                }
                                else if ((int)c.V0 < 0)
                                {
                                    c.FP = 0xFFFFFEBB;
                                }
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x32));
                                c.A3 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.A0 = c.S2;
                                m.WriteU32((c.SP + 0x10), 0x00000000);
                                c.A1 = c.A1 + c.FP;
                                c.A2 = c.A2 - 0x32;
                                c.RA = 0x8010B87C;
                                func_80109774(c, m);
                                c.A0 = c.S2;
                                c.A3 = 0x00001770;
                                c.A1 = (uint)(short)m.ReadU16((c.SP + 0x30));
                                c.A2 = (uint)(short)m.ReadU16((c.SP + 0x34));
                                c.V0 = c.A3;
                                m.WriteU32((c.SP + 0x10), c.V0);
                                c.V0 = 0x000000FF;
                                m.WriteU32((c.SP + 0x14), c.V0);
                                c.V0 = 0x00000040;
                                m.WriteU32((c.SP + 0x18), c.V0);
                                c.V0 = 0x000000D2;
                                m.WriteU32((c.SP + 0x1C), c.V0);
                                c.V0 = 0x00000005;
                                c.T0 = 0xFFFFFFCE;
                                m.WriteU32((c.SP + 0x20), c.V0);
                                m.WriteU32((c.SP + 0x24), c.T0);
                                c.A1 = c.A1 + c.FP;
                                c.RA = 0x8010B8C4;
                                func_8005E630(c, m);
                                c.V0 = c.S5 + c.S6;
                            }
                            c.V0 = m.ReadU32((c.V0 + 0x30));
                            c.V0 = ((int)c.V0 < 0x00000009) ? 1u : 0u;
                            c.A0 = c.S2;
                            c.A1 = (c.V0 == 0x00000000) ? 1u : 0u;
                            c.RA = 0x8010B8F0;
                            func_801097DC(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                    }
                    // None of the last four checks makes a call, so they all see the same code and
                    // at most one of them stores. Each clears 0x800AA994, stores the index at
                    // 0x800AB2B8 and stores a small code at 0x800AB2B4.
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000330;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000004;
                    }
                    else
                    {
                        c.V0 = 0x00000004;
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        // Code 0x330 with +0x30 == 4 stores 1 as the code.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x566C), 0x00000000);
                            c.V0 = 0x800B0000;
                            c.V1 = 0x800B0000;
                            // Records run in index order, so a store from record 1 replaces one
                            // made by record 0 earlier in the same call.
                            m.WriteU32((c.V0 - 0x4D48), c.S2);
                            c.V0 = 0x00000001;
                            m.WriteU32((c.V1 - 0x4D4C), c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x0000032F;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000004;
                    }
                    else
                    {
                        c.V0 = 0x00000004;
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        // Code 0x32F with +0x30 == 4 stores V1, which equals 4 on this path.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x566C), 0x00000000);
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x4D48), c.S2);
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x4D4C), c.V1);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x0000033B;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000003;
                    }
                    else
                    {
                        c.V0 = 0x00000003;
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        // Code 0x33B with +0x30 == 3 stores 0 as the code.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x566C), 0x00000000);
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x4D48), c.S2);
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x4D4C), 0x00000000);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32((c.A0 + 0x34));
                    c.V0 = 0x00000331;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x00000001;
                    }
                    else
                    {
                        c.V0 = 0x00000001;
                        c.V1 = m.ReadU32((c.A0 + 0x30));
                        // Code 0x331 with +0x30 == 1 stores 2. The earlier 0x331 block does
                        // nothing for this value, since it starts at 3.
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 0x800B0000;
                        }
                        else
                        {
                            c.V0 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x566C), 0x00000000);
                            c.V0 = 0x800B0000;
                            c.V1 = 0x800B0000;
                            m.WriteU32((c.V0 - 0x4D48), c.S2);
                            c.V0 = 0x00000002;
                            m.WriteU32((c.V1 - 0x4D4C), c.V0);
                        }
                    }
                }
                // Moves to the next record: S5 grows by one stride, the index by one, and T0
                // becomes the next SP+0x68 offset.
                c.S5 = c.S5 + 0x654;
                c.S2 = c.S2 + 0x00000001;
                c.T0 = m.ReadU32((c.SP + 0x68));
                // Signed test: the loop stops once the index reaches 2, after indices 0 and 1 have
                // run.
                c.V0 = ((int)c.S2 < 0x00000002) ? 1u : 0u;
                c.T0 = c.T0 + 0x654;
                if (c.V0 == 0)
                {
                    break;
                }
                // The new offset is stored only when looping; on exit it is stored after the loop
                // instead. Either way the slot ends at 0xCA8: 0 → 0x654 after index 0, then 0xCA8
                // after index 1.
                m.WriteU32((c.SP + 0x68), c.T0);
            }
            m.WriteU32((c.SP + 0x68), c.T0);
            // Restores RA, FP and S0–S7 from the prologue slots. This runs only on the normal loop
            // exit, not after a Dispatcher.Call return.
            c.RA = m.ReadU32((c.SP + 0x94));
            c.FP = m.ReadU32((c.SP + 0x90));
            c.S7 = m.ReadU32((c.SP + 0x8C));
            c.S6 = m.ReadU32((c.SP + 0x88));
            c.S5 = m.ReadU32((c.SP + 0x84));
            c.S4 = m.ReadU32((c.SP + 0x80));
            c.S3 = m.ReadU32((c.SP + 0x7C));
            c.S2 = m.ReadU32((c.SP + 0x78));
            c.S1 = m.ReadU32((c.SP + 0x74));
            c.S0 = m.ReadU32((c.SP + 0x70));
            // Releases the 0x98-byte frame, returning SP to its value on entry.
            c.SP = c.SP + 0x98;
        }
    }
}
