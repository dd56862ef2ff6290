/*
 * Each routine checks two signed halfwords against a bounds entry. The routine picks a 1620-byte
 * record by the index in A0 and calls func_8007FB10, which fills a buffer. It then reads the
 * halfwords at offsets 8 and 12 of that buffer. The four signed halfwords they are compared with,
 * called r0 to r3 below, come from an 8-byte entry whose index is a shared global word (the base
 * constant minus 20536), scaled by 8. func_80042B20 and func_80042C14 test the two values against
 * all four bounds, while func_80042CF8 and func_80042D9C compare SquareRoot0 of their summed
 * squares with r0. The short stubs close a 24-byte frame their caller opened, and func_80042EEC
 * gates a call to func_80042990 on three globals.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Returns 1 in V0 when either halfword read back from the filled buffer fails the range
        /// tests built from the bounds entry and the value in A1, else 0. A0 selects the 1620-byte
        /// record, passed as the first argument, and an 80-byte entry whose first word becomes the
        /// third argument. A1 is kept in S1 through the call. The output buffer is a fixed global
        /// block (second base plus 19936), not a stack area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042B20(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042B20u);
            c.SP -= 40;
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.A1;
            // The shifts and subtractions scale A0 by 1620: 8a-a=7a, 4*7a-a=27a, 16*27a-27a=405a,
            // 4*405a=1620a, so A0=2 places the record 3240 bytes past the table base.
            c.V0 = (uint)(int)c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = (uint)(int)c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = (uint)(int)c.A1 << 2;
            c.A2 = 2148204544u;
            c.A2 = c.A2 - 9852;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = 2148335616u;
            c.S0 = c.S0 + 19936;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072;
            // This second table has a stride of 80, since (4a+a)*16 = 80a, so A0=2 reads the word
            // 160 bytes in.
            c.V0 = (uint)(int)c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)(int)c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A1 + c.A2;
            c.A1 = c.S0;
            m.WriteU32(c.SP + 32, c.RA);
            // The two stack words at SP+16 and SP+20 are zeroed before calling func_8007FB10, as
            // every caller of it in these routines does.
            m.WriteU32(c.SP + 16, (uint)0x00000000);
            m.WriteU32(c.SP + 20, (uint)0x00000000);
            c.A2 = m.ReadU32((uint)(int)c.V0 + 0);
            c.A3 = (uint)0;
            c.RA = 0x80042B94;
            func_8007FB10(c, m);
            c.V1 = 2148139008u;
            c.V1 = c.V1 + 5968;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20536);
            // Both buffer halfwords are read sign-extended after the call returns, so they can
            // only be read once func_8007FB10 has written them.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0);
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 2);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
            c.T0 = (uint)(short)m.ReadU16(c.V0 + 6);
            // The tests run in order and the first true one yields 1: first < S1 - r0, then r1 -
            // S1 < first, then r2 - S1 < second. With r0=r1=500 and S1=100, the first value passes
            // only within -400..400.
            c.V1 = c.S1 - c.V1;
            c.V1 = (uint)((int)c.A1 < (int)c.V1 ? 1 : 0);
            if (c.V1 != 0)
            {
                c.V0 = (uint)1;
            }
            else
            {
                c.V0 = (uint)1;
                c.V0 = c.A0 - c.S1;
                c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = (uint)1;
                }
                else
                {
                    c.V0 = (uint)1;
                    c.V0 = c.A2 - c.S1;
                    c.V0 = (uint)((int)c.V0 < (int)c.A3 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = c.S1 - c.T0;
                        c.V0 = (uint)1;
                    }
                    else
                    {
                        // The last test, second < S1 - r3, is returned directly, so 0 means all
                        // four tests failed.
                        c.V0 = c.S1 - c.T0;       /* delay slot */
                        c.V0 = (uint)((int)c.A3 < (int)c.V0 ? 1 : 0);
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP += 40;
        }

        /// <summary>
        /// Returns a code in V0 for the first bound the two halfwords break: 2 when the first is
        /// below -r0, 3 when above r1, 4 when the second is above r2, 5 when below -r3, and 0 when
        /// none apply. A1 becomes the third argument. The buffer is the stack area at SP+24, so
        /// offsets 8 and 12 land at SP+32 and SP+36.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042C14(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042C14);
            c.SP -= 112;
            c.A2 = c.A1;
            c.V1 = 2148139008u;
            c.V1 = c.V1 + 5968;
            c.A1 = c.SP + 24;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20536);
            c.A3 = 0;
            m.WriteU32(c.SP + 104, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            // The bounds are loaded into S0 to S3 before the call so they are still at hand
            // afterwards. The caller's values of those registers were saved just above and are
            // restored on exit.
            c.S0 = (uint)(short)m.ReadU16(c.V0 + 0);
            c.S1 = (uint)(short)m.ReadU16(c.V0 + 2);
            c.S2 = (uint)(short)m.ReadU16(c.V0 + 4);
            c.S3 = (uint)(short)m.ReadU16(c.V0 + 6);
            c.V0 = (uint)(int)c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = (uint)(int)c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = (uint)(int)c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 16, (uint)0x00000000);
            m.WriteU32(c.SP + 20, (uint)0x00000000);
            c.RA = 0x80042C94;
            func_8007FB10(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 32);
            c.A0 = (uint)(short)m.ReadU16(c.SP + 36);
            // Negating r0 turns the lower test into first < -r0. With all bounds at 500, first =
            // -600 gives 2, and first = 0 with second = 700 gives 4.
            c.S0 = (uint)0 - c.S0;
            c.S0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
            if (c.S0 == 0)
            {
                c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = (uint)3;
                }
                else
                {
                    c.V0 = (uint)3;
                    c.V0 = (uint)((int)c.S2 < (int)c.A0 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)4;
                    }
                    else
                    {
                        c.V0 = (uint)4;       /* delay slot */
                        c.V1 = (uint)0 - c.S3;
                        c.V1 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
                        if (c.V1 != 0)
                        {
                            c.V0 = (uint)5;
                        }
                        else
                        {
                            c.V0 = (uint)5;       /* delay slot */
                            c.V0 = (uint)0;
                        }
                    }
                }
            }
            else
            {
                // The flag computed here is discarded: 2 is returned whenever the lower test
                // fires, whatever r1 holds.
                c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                c.V0 = (uint)2;
            }
            c.RA = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP += 112;
        }

        /// <summary>
        /// Returns 1 in V0 when SquareRoot0 of first*first + second*second is greater than r0, else
        /// 0. Record selection, argument setup and the stack buffer at SP+24 match func_80042C14,
        /// but only r0 is kept, in S0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042CF8(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042CF8);
            c.SP -= 96;
            c.A2 = c.A1;
            c.V0 = 2148139008u;
            c.V0 = c.V0 + 5968;
            c.A1 = 2148204544u;
            c.A1 = m.ReadU32(c.A1 - 20536);
            c.A3 = 0;
            m.WriteU32(c.SP + 92, c.RA);
            m.WriteU32(c.SP + 88, c.S0);
            c.A1 = c.A1 << 3;
            c.A1 = c.A1 + c.V0;
            c.V0 = (uint)(int)c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = (uint)(int)c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = (uint)(int)c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.S0 = (uint)(short)m.ReadU16(c.A1 + 0);
            c.A1 = c.SP + 24;
            m.WriteU32(c.SP + 16, (uint)0x00000000);
            m.WriteU32(c.SP + 20, (uint)0x00000000);
            c.RA = 0x80042D60;
            func_8007FB10(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 32);
            // Each product keeps only the low 32 bits, and HI is cleared. For first=300 and
            // second=400 the sum is 250000; if SquareRoot0 returns 500 and r0 is 450, the result
            // is 1.
            c.V1 = c.V0 * c.V0;
            c.LO = c.V1;
            c.HI = 0x00000000u;
            c.V1 = c.LO;
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36);
            c.T1 = c.V0 * c.V0;
            c.LO = c.T1;
            c.HI = 0x00000000u;
            c.T1 = c.LO;
            c.A0 = c.V1 + c.T1;
            c.RA = 0x80042D88;
            SquareRoot0(c, m);
            c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP += 96;
        }

        /// <summary>
        /// Performs the same steps as func_80042CF8, differing only in the return addresses it
        /// records, so the two stay interchangeable only while their bodies match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042D9C(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042D9C);
            c.SP -= 96;
            c.A2 = c.A1;
            c.V0 = 2148139008u;
            c.V0 = c.V0 + 5968;
            c.A1 = 2148204544u;
            c.A1 = m.ReadU32(c.A1 - 20536);
            c.A3 = 0;
            m.WriteU32(c.SP + 92, c.RA);
            m.WriteU32(c.SP + 88, c.S0);
            c.A1 = c.A1 << 3;
            c.A1 = c.A1 + c.V0;
            c.V0 = (uint)(int)c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = (uint)(int)c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = (uint)(int)c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.S0 = (uint)(short)m.ReadU16(c.A1 + 0);
            c.A1 = c.SP + 24;
            m.WriteU32(c.SP + 16, (uint)0x00000000);
            m.WriteU32(c.SP + 20, (uint)0x00000000);
            c.RA = 0x80042E04;
            func_8007FB10(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 32);
            c.V1 = c.V0 * c.V0;
            c.LO = c.V1;
            c.HI = 0x00000000u;
            c.V1 = c.LO;
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36);
            c.T1 = c.V0 * c.V0;
            c.LO = c.T1;
            c.HI = 0x00000000u;
            c.T1 = c.LO;
            c.A0 = c.V1 + c.T1;
            c.RA = 0x80042E2C;
            SquareRoot0(c, m);
            c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP += 96;
        }

        /// <summary>
        /// Calls func_80042B20 with A1 raised by 100 and passes its V0 back unchanged. With A1=0
        /// and r0=r1=500, the first value must stay within -400..400. Its 24-byte frame keeps RA at
        /// SP+16, the layout the stubs below rely on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042E40(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042E40);
            c.SP -= 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = c.A1 + 100;
            c.RA = 0x80042E50;
            func_80042B20(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }

        /// <summary>
        /// Calls func_8004290C and then closes a frame it never opened: it reloads RA from SP+16
        /// and releases 24 bytes. It may therefore run only after SP was lowered by 24 with RA
        /// stored at SP+16. V0 is routed through A2 and comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80042EA0(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042EA0);
            c.RA = 0x80042EA8;
            func_8004290C(c, m);
            c.A2 = c.V0;
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = c.A2;
            c.SP += 24;
        }

        /// <summary>
        /// The same epilogue follows func_80042C14, passing its 0, 2, 3, 4 or 5 code back in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80042EB0(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042EB0);
            c.RA = 0x80042EB8;
            func_80042C14(c, m);
            c.A2 = c.V0;
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = c.A2;
            c.SP += 24;
        }

        /// <summary>
        /// The same epilogue follows func_80042CF8, returning its 0/1 flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80042EC0(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042EC0);
            c.RA = 0x80042EC8;
            func_80042CF8(c, m);
            c.A2 = c.V0;
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = c.A2;
            c.SP += 24;
        }

        /// <summary>
        /// The same epilogue follows func_80042D9C, returning its 0/1 flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80042ED0(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042ED0);
            c.RA = 0x80042ED8;
            func_80042D9C(c, m);
            c.A2 = c.V0;
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = c.A2;
            c.SP += 24;
        }

        /// <summary>
        /// Only the epilogue runs here, so A2 must already hold the value to return in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80042EDC(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042EDC);
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = c.A2;
            c.SP += 24;
        }

        /// <summary>
        /// Calls func_80042990 only when the word at base minus 21076 is zero and either the byte
        /// at base minus 20736 is zero or the word at base minus 21168 is nonzero. Otherwise it
        /// returns without the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042EEC(CpuContext c, IMemory m)
        {
            CallRing.Enter((uint)0x80042EEC);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 21076);
            c.SP -= 24;
            // RA is stored on both paths because both end by reloading it from SP+16.
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 16, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.RA);   /* delay slot */
                c.V0 = 2148204544u;
                c.V0 = (uint)m.ReadU8(c.V0 - 20736);
                bool callNeeded = true;
                if (c.V0 != 0)
                {
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 21168);
                    // When the byte is nonzero, a zero word here is the one case that skips the
                    // call after the first check passed.
                    callNeeded = c.V0 != 0;
                }
                if (callNeeded)
                {
                    c.RA = 0x80042F30;
                    func_80042990(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }

    }
}
