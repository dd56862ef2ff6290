/*
 * Picks one of six fixed setups for the entry whose index arrives in A0, then applies it through a
 * chain of calls. The entry is a 1620-byte record in a table. The record's word at +52 selects the
 * case, and its word at +48 must equal a value tied to that case, or nothing is called. In a
 * matching case, func_80064470 returns a handle, which is kept in S0. That handle and the index
 * are then passed to seven more calls in a fixed order, ending with func_80064764.
 */
using static RecompOne.Runtime.Stubs.StubSystem;
using static RecompOne.Runtime.Stubs.StubUnknown;
using static RecompOne.Runtime.Stubs.StubLibUltra;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011537C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619132u);
        // Builds a 56-byte frame: S0, S1 and RA are saved at +40, +44 and +48 and restored at L_7,
        // while +16 to +36 are filled as stack-passed arguments before the calls to func_800646D8
        // and func_80064764.
        c.SP -= 56u;
        m.WriteU32(c.SP + 44, c.S1);
        // The index is kept in S1 because A0 is reused for the table base and for the first
        // argument of every call; S1 becomes the second argument of each later call.
        c.S1 = c.A0;
        c.A0 = 2148204544u;
        c.A0 -= 11472u;
        // Multiplies index+1 by 1620 with shifts and subtracts (7x, 28x, 27x, 432x, 405x, then
        // 1620x); for index 0 the record starts 1620 bytes past the base 2148193072, and for index
        // 2 it starts 4860 bytes past it.
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 40, c.S0);
        // The word at +52 is compared as a signed value against 312 and 318 to split the search
        // before exact matches on 248, 310, 311, 312, 317 and 325; any other value jumps to L_7
        // and returns without calling anything.
        c.A0 = m.ReadU32(c.V1 + 52);
        c.V0 = 311u;
        if (c.A0 == c.V0)
        {
            c.V0 = (uint)((int)c.A0 < 312 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.A0 < 312 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 248u;
            }
            else
            {
                c.V0 = 248u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 310u;
                    // Case 248 continues at L, which reloads V0 with 2 as the value the word at
                    // +48 must hold.
                    goto L;
                }
                c.V0 = 310u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 1u;
                    // Case 310 goes to L_1 with V0 = 1, the value the word at +48 must equal
                    // there.
                    goto L_1;
                }
                c.V0 = 1u;
                goto L_7;
            }
            c.V0 = 317u;
            if (c.A0 == c.V0)
            {
                c.V0 = (uint)((int)c.A0 < 318 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.A0 < 318 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 312u;
                }
                else
                {
                    c.V0 = 312u;
                    if (c.A0 == c.V0)
                    {
                        c.V0 = 1u;
                        // Case 312 goes to L_2, likewise requiring 1 at +48.
                        goto L_2;
                    }
                    c.V0 = 1u;
                    goto L_7;
                }
                c.V0 = 325u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 40u;
                    // Case 325 goes to L_3, which requires 40 at +48.
                    goto L_3;
                }
                c.V0 = 40u;
                goto L_7;
            }
            // Case 317: V1 still holds the record address, so this reads the record's word at +48,
            // and only the value 1 lets the setup run.
            c.V1 = m.ReadU32(c.V1 + 48);
            c.V0 = 1u;
            if (c.V1 != c.V0) goto L_7;
            c.A0 = c.S1;
            c.RA = 2148619324u;
            // Returns the handle that every following call takes as its first argument, so it is
            // parked in S0, which this routine saves and restores around its own use.
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 5u;
            c.RA = 2148619344u;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 20u;
            c.RA = 2148619360u;
            // Case 317 passes 20 here, where the other five cases pass 30.
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 2148619376u;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 2148619392u;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10u;
            c.RA = 2148619408u;
            func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 150u;
            c.A3 = 0u;
            // Stack arguments for func_800646D8 are 80 at +16 and zeros at +20, +24 and +28, with
            // 150 and 0 in A2 and A3; all six cases use these same values.
            c.V0 = 80u;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 24, 0u);
            m.WriteU32(c.SP + 28, 0u);
            c.RA = 2148619448u;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 13u;
            // 4294967246 is -50 as a signed 32-bit value; case 317 passes it both in A3 and at
            // +28, and jumps to L_6 so the zeroing of +28 at L_5 does not overwrite it.
            c.A3 = 4294967246u;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 28, c.V0);
            c.V0 = 465u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            goto L_6;
            // Case 248 requires 2 at +48, then joins the shared tail at L_4 with 6 instead of 5 as
            // its first setting, so it ends with -465 at +36.
            L:
            c.V1 = m.ReadU32(c.V1 + 48);
            c.V0 = 2u;
            if (c.V1 != c.V0) goto L_7;
            c.A0 = c.S1;
            c.RA = 2148619520u;
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 6u;
            goto L_4;
            // Case 310 repeats the sequence of case 311 and ends the same way, with 0 in A3 and
            // 465 at +36.
            L_1:
            c.V1 = m.ReadU32(c.V1 + 48);
            if (c.V1 != c.V0) goto L_7;
            c.A0 = c.S1;
            c.RA = 2148619564u;
            func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 5u;
            c.RA = 2148619584u;
            func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 30u;
            c.RA = 2148619600u;
            func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 2148619616u;
            func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 2148619632u;
            func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10u;
            c.RA = 2148619648u;
            func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 150u;
            c.A3 = 0u;
            c.V0 = 80u;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 24, 0u);
            m.WriteU32(c.SP + 28, 0u);
            c.RA = 2148619688u;
            func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 13u;
            c.A3 = 0u;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 465u;
            goto L_5;
        }
        // Case 311 lands here after the equality test above; it needs 1 at +48 and uses 30 at the
        // second call, 0 in A3 and 465 at +36.
        c.V1 = m.ReadU32(c.V1 + 48);
        c.V0 = 1u;
        if (c.V1 != c.V0) goto L_7;
        c.A0 = c.S1;
        c.RA = 2148619744u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        c.RA = 2148619764u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 2148619780u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 2148619796u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 2148619812u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 2148619828u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 80u;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0u);
        m.WriteU32(c.SP + 24, 0u);
        m.WriteU32(c.SP + 28, 0u);
        c.RA = 2148619868u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 465u;
        goto L_5;
        // Case 312 passes the same arguments as cases 310 and 311.
        L_2:
        c.V1 = m.ReadU32(c.V1 + 48);
        if (c.V1 != c.V0) goto L_7;
        c.A0 = c.S1;
        c.RA = 2148619924u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        c.RA = 2148619944u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 2148619960u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 2148619976u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 2148619992u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 2148620008u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 80u;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0u);
        m.WriteU32(c.SP + 24, 0u);
        m.WriteU32(c.SP + 28, 0u);
        c.RA = 2148620048u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 465u;
        goto L_5;
        // Case 325 enters the tail at L_4 with 5 in A2 after its own handle lookup, so from there
        // on it matches case 248.
        L_3:
        c.V1 = m.ReadU32(c.V1 + 48);
        if (c.V1 != c.V0) goto L_7;
        c.A0 = c.S1;
        c.RA = 2148620104u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        L_4:
        c.RA = 2148620128u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 2148620144u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 2148620160u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 2148620176u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 2148620192u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 150u;
        c.A3 = 0u;
        c.V0 = 80u;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0u);
        m.WriteU32(c.SP + 24, 0u);
        m.WriteU32(c.SP + 28, 0u);
        c.RA = 2148620232u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 13u;
        c.A3 = 0u;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 24, c.V0);
        // 4294966831 is -465 as a signed 32-bit value, so cases 248 and 325 store the negative of
        // the 465 that the other cases store.
        c.V0 = 4294966831u;
        // Paths that use A3 = 0 zero +16, +20 and +28 here; +24 already holds 13.
        L_5:
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        m.WriteU32(c.SP + 28, 0u);
        // +32 is zeroed and V0 (465 or -465) goes to +36, then func_80064764 receives the handle,
        // the index, 13 and A3 plus these six stack words.
        L_6:
        m.WriteU32(c.SP + 32, 0u);
        m.WriteU32(c.SP + 36, c.V0);
        c.RA = 2148620284u;
        func_80064764(c, m);
        // Shared exit for both the applied and the skipped cases: restores RA, S1 and S0 and
        // releases the 56-byte frame.
        L_7:
        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP += 56u;
    }
}
