/*
 * Two routines work on guest memory through a register context that follows MIPS conventions:
 * arguments go in A0–A3 and in stack slots from SP+16, results come back in V0, and RA, S0 and S1
 * are saved in the frame and restored before returning. ptr_8010C314 adds per-record step values
 * to two 16-bit fields of the record at A0, counts down a third field, and may pass the record to
 * func_80043B50. func_8010C37C turns an index in A0 into a table record spaced 1620 bytes apart
 * and picks a case from the record's word at +52. If the record's word at +48 matches what that
 * case expects, it runs a fixed chain of calls on a value returned by func_80064470, ending in
 * func_80064764.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C314(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C314u);
        // Reserves a 24-byte frame, of which only SP+16 is used, to keep RA across the call to
        // func_80043B50.
        c.SP -= 24u;
        // A1 keeps the record pointer because A0 is reused as scratch for the step at +34 and is
        // reset to the record before the call.
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = (uint)(m.ReadU16(c.A1 + 8u));
        c.V1 = (uint)(m.ReadU16(c.A1 + 32u));
        c.A0 = (uint)(m.ReadU16(c.A1 + 34u));
        // The halfword at +8 gets the one at +32 added, and the one at +10 gets +34 added. Both
        // sums are truncated to 16 bits on store, so they wrap: 0xFFF0 + 0x0020 stores 0x0010.
        c.V0 += c.V1;
        c.V1 = (uint)(m.ReadU16(c.A1 + 10u));
        m.WriteU16(c.A1 + 8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.A1 + 36u));
        c.V1 += c.A0;
        // The countdown at +36 is decremented and stored before it is tested, so a stored 0
        // becomes 0xFFFF.
        c.V0 -= 1u;
        m.WriteU16(c.A1 + 36u, (ushort)c.V0);
        // Shifting left by 16 and reading the result as int tests the stored counter as a signed
        // 16-bit value. A counter of 1 becomes 0 and a counter of 0 becomes 0xFFFF (-1), and both
        // take the first branch.
        c.V0 <<= 16;
        if ((int)(c.V0) <= 0)
        {
            // Counter at or below zero: the new +10 value is stored and func_80043B50 is always
            // called.
            m.WriteU16(c.A1 + 10u, (ushort)c.V1);
        }
        else
        {
            // Counter still positive: the stored +10 value is re-read as a signed halfword, and
            // the call is skipped when it is zero or negative. So 0x8000 (-32768) skips the call,
            // while 0x0005 calls it.
            m.WriteU16(c.A1 + 10u, (ushort)c.V1);
            c.V0 = (uint)((short)(m.ReadU16(c.A1 + 10u)));
            if ((int)(c.V0) <= 0) goto L0;
        }
        // func_80043B50 receives the record pointer in A0.
        c.A0 = c.A1;
        c.RA = 0x8010C36Cu;
        func_80043B50(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C37C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C37Cu);
        // A 56-byte frame: SP+16..+39 carry stack arguments for the called functions, and SP+40,
        // +44 and +48 save S0, S1 and RA.
        c.SP -= 56u;
        m.WriteU32(c.SP + 44u, c.S1);
        // S1 holds the caller's index for the whole function and is passed as A1 to every call in
        // the chains.
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        // Table base is 0x800B0000 - 11472 = 0x800AD330.
        c.A0 -= 11472u;
        // The shifts and subtractions compute (index+1)*1620 without a multiply, giving 7, 28, 27,
        // 432, 405 and finally 1620 times index+1. For index 0 the record is at 0x800AD330 + 0x654
        // = 0x800AD984.
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.A0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 40u, c.S0);
        // The word at +52 selects the case. Only 248, 310, 311, 312, 317 and 325 lead to calls,
        // and every other value goes straight to L7. Each case also needs the word at +48 to be 2
        // for case 248, 40 for case 325, and 1 for the rest.
        c.A0 = m.ReadU32(c.V1 + 52u);
        c.V0 = 0x137u;
        // Tests run in search order: 311 first, then below 312 (248, then 310), or from 312 up
        // (317, then 312 if below 318, else 325). V0 is set on both arms because the next test or
        // case block reads it.
        if (c.A0 == c.V0)
        {
            c.V0 = (uint)((int)(c.A0) < 312 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)(c.A0) < 312 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 0xF8u;
            }
            else
            {
                c.V0 = 0xF8u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0x136u;
                    goto L0;
                }
                c.V0 = 0x136u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 1u;
                    goto L1;
                }
                c.V0 = 1u;
                goto L7;
            }
            c.V0 = 0x13Du;
            if (c.A0 == c.V0)
            {
                c.V0 = (uint)((int)(c.A0) < 318 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)(c.A0) < 318 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x138u;
                }
                else
                {
                    c.V0 = 0x138u;
                    if (c.A0 == c.V0)
                    {
                        c.V0 = 1u;
                        goto L2;
                    }
                    c.V0 = 1u;
                    goto L7;
                }
                c.V0 = 0x145u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0x28u;
                    goto L3;
                }
                c.V0 = 0x28u;
                goto L7;
            }
            // Case 317 runs the same chain as 310–312, except func_80064588 gets 20 instead of 30
            // and the final call gets A3 = -50, which is also stored at SP+28.
            c.V1 = m.ReadU32(c.V1 + 48u);
            c.V0 = 1u;
            if (c.V1 != c.V0) goto L7;
            c.A0 = c.S1;
            c.RA = 0x8010C43Cu;
            // func_80064470 takes the index, and its V0 result is kept in S0 and passed as A0 to
            // every following call. S0 is saved in the frame, so it survives those calls.
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 5u;
            c.RA = 0x8010C450u;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 20u;
            c.RA = 0x8010C460u;
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 0x8010C470u;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 0x8010C480u;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10u;
            c.RA = 0x8010C490u;
            func_80064688(c, m);
            // func_800646D8 gets A2 = 150 and A3 = 0, plus stack words 80 (0x50) at SP+16 and
            // zeros at +20, +24 and +28.
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 150u;
            c.A3 = 0u;
            c.V0 = 0x50u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 0x8010C4B8u;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 13u;
            // 0xFFFFFFCE is -50 as a signed 32-bit value.
            c.A3 = 4294967246u; // 0xFFFFFFCE
            // Stack arguments for func_80064764: SP+24 repeats A2 (13) and SP+28 repeats A3, and
            // L6 then adds SP+32 = 0 and SP+36 = V0.
            c.V0 = c.A2;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = 0x1D1u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            // Jumps to L6 rather than L5, because L5 would overwrite SP+28 with 0 and lose this
            // case's -50.
            goto L6;
            L0:
            c.V1 = m.ReadU32(c.V1 + 48u);
            c.V0 = 2u;
            if (c.V1 != c.V0) goto L7;
            c.A0 = c.S1;
            c.RA = 0x8010C500u;
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 6u;
            goto L4;
            L1:
            c.V1 = m.ReadU32(c.V1 + 48u);
            if (c.V1 != c.V0) goto L7;
            c.A0 = c.S1;
            c.RA = 0x8010C52Cu;
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 5u;
            c.RA = 0x8010C540u;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 30u;
            c.RA = 0x8010C550u;
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 0x8010C560u;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 0x8010C570u;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10u;
            c.RA = 0x8010C580u;
            func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 150u;
            c.A3 = 0u;
            c.V0 = 0x50u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 0x8010C5A8u;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 13u;
            c.A3 = 0u;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 24u, c.V0);
            // 0x1D1 is 465, the final argument for cases 310, 311, 312 and 317. L5 then zeroes
            // SP+16, +20 and +28.
            c.V0 = 0x1D1u;
            goto L5;
        }
        // Case 311 runs the same chain as 310 and 312, with 30 for func_80064588 and A3 = 0.
        c.V1 = m.ReadU32(c.V1 + 48u);
        c.V0 = 1u;
        if (c.V1 != c.V0) goto L7;
        c.A0 = c.S1;
        c.RA = 0x8010C5E0u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        c.RA = 0x8010C5F4u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 0x8010C604u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x8010C614u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x8010C624u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 0x8010C634u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 0x50u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010C65Cu;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 0x1D1u;
        goto L5;
        L2:
        c.V1 = m.ReadU32(c.V1 + 48u);
        if (c.V1 != c.V0) goto L7;
        c.A0 = c.S1;
        c.RA = 0x8010C694u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        c.RA = 0x8010C6A8u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 0x8010C6B8u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x8010C6C8u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x8010C6D8u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 0x8010C6E8u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 0x50u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010C710u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 0x1D1u;
        goto L5;
        L3:
        c.V1 = m.ReadU32(c.V1 + 48u);
        if (c.V1 != c.V0) goto L7;
        c.A0 = c.S1;
        c.RA = 0x8010C748u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        L4:
        c.RA = 0x8010C760u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 0x8010C770u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x8010C780u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x8010C790u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 0x8010C7A0u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 0x50u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010C7C8u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24u, c.V0);
        // 0xFFFFFE2F is -465, the negation of the 0x1D1 passed by the other cases.
        c.V0 = 0xFFFFFE2Fu;
        L5:
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        L6:
        m.WriteU32(c.SP + 32u, 0u);
        m.WriteU32(c.SP + 36u, c.V0);
        c.RA = 0x8010C7FCu;
        func_80064764(c, m);
        L7:
        c.RA = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP += 56u;
    }
}
