/*
 * Acts only when the 1620-byte record at index A0+1 holds 437 at offset 52 and the signed word at
 * offset 48 is between 48 and 51. It hands two stack buffers to func_8007FB10 from that record and
 * from the index's 80-byte table entry. It then shifts one halfword of the second buffer by 300
 * and passes both buffers to func_8005ED24. When offset 48 reads 51, it calls func_80116404 thirty
 * times with points stepped from the second buffer's halfwords toward the first buffer's, plus
 * offsets taken from func_8003246C results. When offset 48 reads 48, it calls func_80116238 twice
 * and func_8005E630 once with the second buffer's values. Offset 48 is read again from memory
 * before each of those two checks.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011736C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148627308U);
        c.SP = (uint)(c.SP - 192U);
        m.WriteU32((uint)(c.SP + 184U), c.S4);
        // S4 keeps A0 for the whole routine. The tested record sits 1620*(A0+1) bytes past the
        // table base, as the multiply chain 7, 27, 405, 1620 shows.
        c.S4 = (uint)c.A0;
        m.WriteU32((uint)(c.SP + 180U), c.S3);
        c.A0 = 2148204544U;
        c.A0 = (uint)(c.A0 - 11472U);
        c.V1 = (uint)(c.S4 + 1U);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.A0 = (uint)(c.V1 + c.A0);
        m.WriteU32((uint)(c.SP + 188U), c.RA);
        m.WriteU32((uint)(c.SP + 176U), c.S2);
        m.WriteU32((uint)(c.SP + 172U), c.S1);
        m.WriteU32((uint)(c.SP + 168U), c.S0);
        c.V1 = (uint)m.ReadU32((uint)(c.A0 + 52U));
        c.V0 = 437U;
        // S3 = 30 is set on both paths and never changed afterwards. It serves as both the
        // iteration count and the divisor of the loop further down.
        if (c.V1 != c.V0)
        {
            c.S3 = 30U;
        }
        else
        {
            c.S3 = 30U;
            c.V1 = (uint)m.ReadU32((uint)(c.A0 + 48U));
            c.V0 = (uint)((int)c.V1 < 48 ? 1 : 0);
            // Offset 48 must be at least 48 and below 52; values of 47 or 52 fall through to the
            // register restore with no calls.
            if (c.V0 != 0)
            {
                c.V0 = (uint)((int)c.V1 < 52 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V1 < 52 ? 1 : 0);
                if (c.V0 != 0)
                {
                    // The record's byte at offset 6 picks which word of the 80-byte entry is
                    // passed: offset 40 when the byte is zero, offset 52 otherwise.
                    c.V0 = (uint)m.ReadU8((uint)(c.A0 + 6U));
                    if (c.V0 == 0)
                    {
                        c.V1 = 2148335616U;
                        c.V1 = (uint)(c.V1 + 25072U);
                        c.V0 = (uint)(c.S4 << 2);
                        c.V0 = (uint)(c.V0 + c.S4);
                        c.V0 = (uint)(c.V0 << 4);
                        c.V0 = (uint)(c.V0 + c.V1);
                        c.A2 = (uint)m.ReadU32((uint)(c.V0 + 40U));
                        c.V0 = (uint)(c.S4 << 3);
                    }
                    else
                    {
                        c.V1 = 2148335616U;
                        c.V1 = (uint)(c.V1 + 25072U);
                        c.V0 = (uint)(c.S4 << 2);
                        c.V0 = (uint)(c.V0 + c.S4);
                        c.V0 = (uint)(c.V0 << 4);
                        c.V0 = (uint)(c.V0 + c.V1);
                        c.A2 = (uint)m.ReadU32((uint)(c.V0 + 52U));
                        c.V0 = (uint)(c.S4 << 3);
                    }
                    c.V0 = (uint)(c.V0 - c.S4);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.S4);
                    c.S0 = (uint)(c.V0 << 4);
                    c.S0 = (uint)(c.S0 - c.V0);
                    c.S0 = (uint)(c.S0 << 2);
                    // S1 is the table base plus 1620, so S0 = S1 + 1620*A0 is again the record at
                    // index A0+1.
                    c.S1 = 2148204544U;
                    c.S1 = (uint)(c.S1 - 9852U);
                    c.S0 = (uint)(c.S0 + c.S1);
                    c.A0 = (uint)c.S0;
                    // The first buffer, at SP+40, goes to func_8007FB10 with the word chosen
                    // above. The fifth and sixth stack arguments are zero.
                    c.A1 = (uint)(c.SP + 40U);
                    c.A3 = 0U;
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    c.RA = 2148627564U;
                    
                    func_8007FB10(c, m);
                    c.A0 = (uint)c.S0;
                    // The second buffer, at SP+104, goes to func_8007FB10 with the same record and
                    // the entry's word at offset 28. Its halfwords at SP+112, SP+114 and SP+116
                    // are its offsets 8, 10 and 12, and the rest of the routine uses them.
                    c.A1 = (uint)(c.SP + 104U);
                    c.V1 = 2148335616U;
                    c.V1 = (uint)(c.V1 + 25072U);
                    c.V0 = (uint)(c.S4 << 2);
                    c.V0 = (uint)(c.V0 + c.S4);
                    c.V0 = (uint)(c.V0 << 4);
                    c.V0 = (uint)(c.V0 + c.V1);
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    c.A2 = (uint)m.ReadU32((uint)(c.V0 + 28U));
                    c.A3 = 0U;
                    c.RA = 2148627616U;
                    
                    func_8007FB10(c, m);
                    c.V1 = (uint)(c.S4 + 1U);
                    c.V0 = (uint)(c.V1 << 3);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V1 = (uint)(c.V0 << 4);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    // S1 becomes the base plus 1620*(A0+2), so S1 - 1604 is offset 16 of this
                    // record: 1620*(A0+1) + 1620 - 1604.
                    c.S1 = (uint)(c.S1 + c.V1);
                    // Offset 10 of the second buffer is forced to zero before the pair is handed
                    // on.
                    m.WriteU16((uint)(c.SP + 114U), (ushort)(0));
                    c.V0 = (uint)m.ReadU16((uint)(c.S1 - 1604U));
                    // The low 12 bits of the record's halfword at offset 16 set the direction of a
                    // 300 shift on offset 8 of the second buffer. Values 2049 to 4095 subtract 300
                    // and 0 to 2048 add 300; for example, 3000 gives -300 and 2048 gives +300.
                    c.V0 = (uint)(c.V0 & 4095U);
                    c.V0 = (uint)(c.V0 - 2048U);
                    if ((int)c.V0 > 0)
                    {
                        c.V0 = (uint)m.ReadU16((uint)(c.SP + 112U));
                        c.V0 = (uint)(c.V0 - 300U);
                    }
                    else
                    {
                        c.V0 = (uint)m.ReadU16((uint)(c.SP + 112U));
                        c.V0 = (uint)(c.V0 + 300U);
                    }
                    m.WriteU16((uint)(c.SP + 112U), (ushort)(c.V0));
                    c.A0 = (uint)(c.SP + 40U);
                    c.A1 = (uint)(c.SP + 104U);
                    // func_8005ED24 gets both buffers with 10 and 20, the same constants
                    // func_801171A4 passes.
                    c.A2 = 10U;
                    c.A3 = 20U;
                    c.RA = 2148627728U;
                    
                    func_8005ED24(c, m);
                    // The record address is rebuilt and offset 48 is read from memory again rather
                    // than reusing the earlier value.
                    c.A0 = 2148204544U;
                    c.A0 = (uint)(c.A0 - 11472U);
                    c.V0 = (uint)(c.S4 + 1U);
                    c.V1 = (uint)(c.V0 << 3);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V0 = (uint)(c.V1 << 4);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 + c.A0);
                    c.V1 = (uint)m.ReadU32((uint)(c.V0 + 48U));
                    // Only a value of 51 runs the loop; any other value in range skips to the next
                    // test.
                    c.V0 = 51U;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 2148204544U;
                    }
                    else
                    {
                        c.A0 = 2148204544U;
                        // S3 is 30 here, so this test never skips and the loop runs exactly 30
                        // times, with S2 from 0 to 29.
                        if (c.S3 == 0)
                        {
                            c.S2 = 0U;
                        }
                        else
                        {
                            c.S2 = 0U;
                            while (true)
                            {
                                // Each axis takes a fresh func_8003246C result in V0. It moves
                                // from the second buffer's halfword B toward the first buffer's
                                // halfword A as B + (A - B) * S2 / 30.
                                c.RA = 2148627804U;
                                
                                func_8003246C(c, m);
                                c.V1 = (uint)(short)m.ReadU16((uint)(c.SP + 48U));
                                c.A0 = (uint)(short)m.ReadU16((uint)(c.SP + 112U));
                                c.V1 = (uint)(c.V1 - c.A0);
                                {
                                    // The product is formed in 64 bits, and only its low 32 bits
                                    // are kept in LO, as MIPS MULT leaves them.
                                    long _p = (long)(int)c.S2 * (long)(int)c.V1;
                                    c.LO = (uint)_p; c.HI = (uint)(_p >> 32);
                                }
                                c.V1 = (uint)c.LO;
                                // The division follows MIPS DIV, with the quotient in LO and the
                                // remainder in HI. The minimum-int by -1 case is set directly so
                                // the .NET division never overflows.
                                if (c.S3 != 0)
                                {
                                    if (c.V1 == 0x80000000U && c.S3 == 4294967295U)
                                    {
                                        c.LO = 2147483648U; c.HI = 0;
                                    }
                                    else
                                    {
                                        // C# division truncates toward zero as MIPS does, so
                                        // -600*15/30 gives exactly -300 and -7/30 gives 0, not -1.
                                        c.LO = (uint)((int)c.V1 / (int)c.S3);
                                        c.HI = (uint)((int)c.V1 % (int)c.S3);
                                    }
                                }
                                // The Break calls model the divide checks for a zero divisor and
                                // for minimum int over -1; with a divisor of 30, neither is
                                // reached.
                                if (c.S3 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 4294967295U;
                                if (c.S3 != c.At)
                                {
                                    c.At = 2147483648U;
                                }
                                else
                                {
                                    c.At = 2147483648U;
                                    if (c.V1 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.S1 = (uint)c.LO;
                                // The first axis adds (V0 & 63) - 32, a spread of -32 to 31. For
                                // example, S2 = 15, A = 1000 and B = 400 give 400 + 600*15/30 =
                                // 700, which becomes 668 to 731.
                                c.V0 = (uint)(c.V0 & 63U);
                                c.S1 = (uint)(c.S1 + c.A0);
                                c.S1 = (uint)(c.S1 + c.V0);
                                c.S1 = (uint)(c.S1 - 32U);
                                c.RA = 2148627900U;
                                
                                func_8003246C(c, m);
                                c.V1 = (uint)(short)m.ReadU16((uint)(c.SP + 50U));
                                c.A0 = (uint)(short)m.ReadU16((uint)(c.SP + 114U));
                                c.V1 = (uint)(c.V1 - c.A0);
                                {
                                    long _p = (long)(int)c.S2 * (long)(int)c.V1;
                                    c.LO = (uint)_p; c.HI = (uint)(_p >> 32);
                                }
                                c.V1 = (uint)c.LO;
                                if (c.S3 != 0)
                                {
                                    if (c.V1 == 0x80000000U && c.S3 == 4294967295U)
                                    {
                                        c.LO = 2147483648U; c.HI = 0;
                                    }
                                    else
                                    {
                                        c.LO = (uint)((int)c.V1 / (int)c.S3);
                                        c.HI = (uint)((int)c.V1 % (int)c.S3);
                                    }
                                }
                                if (c.S3 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 4294967295U;
                                if (c.S3 != c.At)
                                {
                                    c.At = 2147483648U;
                                }
                                else
                                {
                                    c.At = 2147483648U;
                                    if (c.V1 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.S0 = (uint)c.LO;
                                // The second axis uses (V0 & 15) - 8, a narrower spread of -8 to
                                // 7, on offset 10 of the two buffers.
                                c.V0 = (uint)(c.V0 & 15U);
                                c.S0 = (uint)(c.S0 + c.A0);
                                c.S0 = (uint)(c.S0 + c.V0);
                                c.S0 = (uint)(c.S0 - 8U);
                                c.RA = 2148627996U;
                                
                                func_8003246C(c, m);
                                c.V1 = (uint)(short)m.ReadU16((uint)(c.SP + 52U));
                                // T0 keeps the second buffer's offset 12 so that it is still at
                                // hand after the division for the final sum.
                                c.T0 = (uint)(short)m.ReadU16((uint)(c.SP + 116U));
                                c.V1 = (uint)(c.V1 - c.T0);
                                {
                                    long _p = (long)(int)c.S2 * (long)(int)c.V1;
                                    c.LO = (uint)_p; c.HI = (uint)(_p >> 32);
                                }
                                c.V1 = (uint)c.LO;
                                if (c.S3 != 0)
                                {
                                    if (c.V1 == 0x80000000U && c.S3 == 4294967295U)
                                    {
                                        c.LO = 2147483648U; c.HI = 0;
                                    }
                                    else
                                    {
                                        c.LO = (uint)((int)c.V1 / (int)c.S3);
                                        c.HI = (uint)((int)c.V1 % (int)c.S3);
                                    }
                                }
                                if (c.S3 == 0)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 4294967295U;
                                if (c.S3 != c.At)
                                {
                                    c.At = 2147483648U;
                                }
                                else
                                {
                                    c.At = 2147483648U;
                                    if (c.V1 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.A2 = (uint)c.LO;
                                c.A0 = (uint)c.S1;
                                c.A1 = (uint)c.S0;
                                c.A3 = 64U;
                                // The third axis reuses the mask of 63 and the bias of -32, on
                                // offset 12 of the two buffers.
                                c.V0 = (uint)(c.V0 & 63U);
                                // S2 goes up before the call, so the last step uses 29/30 and the
                                // point never lands exactly on the first buffer's value.
                                c.S2 = (uint)(c.S2 + 1U);
                                c.V1 = (uint)c.A3;
                                // Besides the three coordinates in A0 to A2, func_80116404 gets 64
                                // in A3 and as its fifth argument, and 255 as its sixth.
                                m.WriteU32((uint)(c.SP + 16U), c.V1);
                                c.V1 = 255U;
                                m.WriteU32((uint)(c.SP + 20U), c.V1);
                                c.A2 = (uint)(c.A2 + c.T0);
                                c.A2 = (uint)(c.A2 + c.V0);
                                c.A2 = (uint)(c.A2 - 32U);
                                c.RA = 2148628124U;
                                
                                func_80116404(c, m);
                                // The loop ends as soon as S2 reaches S3.
                                c.V0 = (uint)((int)c.S2 < (int)c.S3 ? 1 : 0);
                                if (c.V0 == 0)
                                {
                                    break;
                                }
                                c.A0 = 2148204544U;
                            }
                            c.A0 = 2148204544U;
                        }
                    }
                    // Offset 48 of the record is read a third time, and only a value of 48 takes
                    // the last branch.
                    c.A0 = (uint)(c.A0 - 11472U);
                    c.V0 = (uint)(c.S4 + 1U);
                    c.V1 = (uint)(c.V0 << 3);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V0 = (uint)(c.V1 << 4);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 + c.A0);
                    c.V1 = (uint)m.ReadU32((uint)(c.V0 + 48U));
                    c.V0 = 48U;
                    if (c.V1 != c.V0)
                    {
                        c.A3 = 6U;
                    }
                    else
                    {
                        c.A3 = 6U;
                        c.S1 = 128U;
                        // Both func_80116238 calls get the second buffer's offsets 8, 10 and 12 as
                        // signed values and 6 in A3. The first passes 128, 64 and 128 on the
                        // stack, the second 64, 64 and 128.
                        c.A0 = (uint)(short)m.ReadU16((uint)(c.SP + 112U));
                        c.A1 = (uint)(short)m.ReadU16((uint)(c.SP + 114U));
                        c.A2 = (uint)(short)m.ReadU16((uint)(c.SP + 116U));
                        c.S0 = 64U;
                        m.WriteU32((uint)(c.SP + 16U), c.S1);
                        m.WriteU32((uint)(c.SP + 20U), c.S0);
                        m.WriteU32((uint)(c.SP + 24U), c.S1);
                        c.RA = 2148628228U;
                        
                        func_80116238(c, m);
                        c.A0 = (uint)(short)m.ReadU16((uint)(c.SP + 112U));
                        c.A1 = (uint)(short)m.ReadU16((uint)(c.SP + 114U));
                        c.A2 = (uint)(short)m.ReadU16((uint)(c.SP + 116U));
                        c.A3 = 6U;
                        m.WriteU32((uint)(c.SP + 16U), c.S0);
                        m.WriteU32((uint)(c.SP + 20U), c.S0);
                        m.WriteU32((uint)(c.SP + 24U), c.S1);
                        c.RA = 2148628260U;
                        
                        func_80116238(c, m);
                        // func_8005E630 gets the routine's original A0, offsets 8 and 12 of the
                        // second buffer, and 6000 in A3. Its stack arguments are 6000, 128, 128,
                        // 180, 6 and -50.
                        c.A0 = (uint)c.S4;
                        c.A3 = 6000U;
                        c.A1 = (uint)(short)m.ReadU16((uint)(c.SP + 112U));
                        c.A2 = (uint)(short)m.ReadU16((uint)(c.SP + 116U));
                        c.V0 = (uint)c.A3;
                        m.WriteU32((uint)(c.SP + 16U), c.V0);
                        c.V0 = 180U;
                        m.WriteU32((uint)(c.SP + 28U), c.V0);
                        c.V0 = 6U;
                        m.WriteU32((uint)(c.SP + 32U), c.V0);
                        c.V0 = 4294967246U;
                        m.WriteU32((uint)(c.SP + 20U), c.S1);
                        m.WriteU32((uint)(c.SP + 24U), c.S1);
                        m.WriteU32((uint)(c.SP + 36U), c.V0);
                        c.RA = 2148628320U;
                        
                        func_8005E630(c, m);
                    }
                }
            }
        }
        c.RA = (uint)m.ReadU32((uint)(c.SP + 188U));
        c.S4 = (uint)m.ReadU32((uint)(c.SP + 184U));
        c.S3 = (uint)m.ReadU32((uint)(c.SP + 180U));
        c.S2 = (uint)m.ReadU32((uint)(c.SP + 176U));
        c.S1 = (uint)m.ReadU32((uint)(c.SP + 172U));
        c.S0 = (uint)m.ReadU32((uint)(c.SP + 168U));
        c.SP = (uint)(c.SP + 192U);

        return;
    }
}
