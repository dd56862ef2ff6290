/*
 * Updates the structure at A0 once per call, driven by a countdown halfword at offset 24. It hands
 * a stack buffer to func_8007FB10 for the record and table entry named by the structure's index at
 * offset 52. It then sets the structure's offsets 8 and 10 from the buffer plus stored offsets
 * plus a 50-unit term from rcos and rsin, and copies offset 12 straight from the buffer. While the
 * countdown is below 5, it calls func_8006D58C with three scaled fields. At 5 or more, a
 * func_8003246C result whose low three bits are zero leads to func_800446B0, a change to one entry
 * of a global table, and func_800436F8. Last, the countdown is decremented, and func_80043B50 is
 * called on the structure once it reaches zero or below.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80116E50(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148626000U);
        c.SP = (uint)(c.SP - 112U);
        m.WriteU32((uint)(c.SP + 92U), c.S1);
        c.S1 = (uint)c.A0;
        c.A1 = (uint)(c.SP + 24U);
        c.A3 = 0U;
        c.V1 = 2148335616U;
        m.WriteU32((uint)(c.SP + 104U), c.RA);
        m.WriteU32((uint)(c.SP + 100U), c.S3);
        m.WriteU32((uint)(c.SP + 96U), c.S2);
        m.WriteU32((uint)(c.SP + 88U), c.S0);
        // Offset 18 sets the sign of the angle step, offsets 32 and 34 are added to the outputs,
        // and offset 52 is a signed index used for both the 80-byte entry and the 1620-byte
        // record.
        c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 18U));
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 52U));
        c.S2 = (uint)(short)m.ReadU16((uint)(c.S1 + 32U));
        c.S3 = (uint)(short)m.ReadU16((uint)(c.S1 + 34U));
        c.V1 = (uint)(c.V1 + 25072U);
        m.WriteU32((uint)(c.SP + 16U), 0U);
        m.WriteU32((uint)(c.SP + 20U), 0U);
        c.V0 = (uint)(c.A0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V0 = (uint)(c.V0 << 4);
        c.V0 = (uint)(c.V0 + c.V1);
        c.A2 = (uint)m.ReadU32((uint)(c.V0 + 28U));
        c.V0 = (uint)(c.A0 << 3);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.A0);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.A0 = 2148204544U;
        c.A0 = (uint)(c.A0 - 9852U);
        // A0 = table base + 1620 + 1620*index, the same record layout func_801171A4 and
        // func_8011736C use.
        c.A0 = (uint)(c.V1 + c.A0);
        c.RA = 2148626132U;

        func_8007FB10(c, m);

        // The angle is 50 times the countdown, negated when offset 18 is nonzero, plus offset 36.
        // For example, a countdown of 10, offset 18 zero and offset 36 of 100 give 600.
        if (c.S0 == 0)
        {
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 24U));
            c.V0 = (uint)(c.V1 << 1);
        }
        else
        {
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 24U));
            c.V1 = (uint)(0U - c.V1);
            c.V0 = (uint)(c.V1 << 1);
        }
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.V0 << 3);
        c.V0 = (uint)(c.V0 + c.V1);
        c.S0 = (uint)(c.V0 << 1);
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 36U));
        c.S0 = (uint)(c.S0 + c.V0);
        c.A0 = (uint)c.S0;
        c.RA = 2148626204U;
        
        rcos(c, m);
        c.A0 = (uint)c.S0;
        // The cosine is multiplied by 50 and shifted right 12 with its sign kept, so an rcos
        // result of 4096 adds 50 and -4096 subtracts 50.
        c.V1 = (uint)(c.V0 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V1 = (uint)(c.V1 << 3);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V1 = (uint)(c.V1 << 1);
        c.A1 = (uint)m.ReadU16((uint)(c.SP + 32U));
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A1 = (uint)(c.A1 + c.S2);
        c.A1 = (uint)(c.A1 + c.V1);
        // Only the low 16 bits of the sum are stored.
        m.WriteU16((uint)(c.S1 + 8U), (ushort)(c.A1));
        c.RA = 2148626252U;
        
        rsin(c, m);
        c.A0 = (uint)m.ReadU16((uint)(c.SP + 34U));
        // Offset 10 gets buffer offset 10, plus offset 34 less 550, plus the same 50-scaled sine
        // term.
        c.V1 = (uint)(c.S3 - 550U);
        c.A0 = (uint)(c.A0 + c.V1);
        c.V1 = (uint)(c.V0 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V1 = (uint)(c.V1 << 3);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V1 = (uint)(c.V1 << 1);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 24U));
        c.A0 = (uint)(c.A0 + c.V1);
        m.WriteU16((uint)(c.S1 + 10U), (ushort)(c.A0));
        c.V1 = (uint)m.ReadU16((uint)(c.SP + 36U));
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        // Offset 12 is copied on both paths; only a countdown below 5 also calls func_8006D58C.
        if (c.V0 == 0)
        {
            m.WriteU16((uint)(c.S1 + 12U), (ushort)(c.V1));
        }
        else
        {
            m.WriteU16((uint)(c.S1 + 12U), (ushort)(c.V1));
            c.A0 = (uint)c.S1;
            c.A1 = (uint)(short)m.ReadU16((uint)(c.S1 + 38U));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S1 + 40U));
            c.A3 = (uint)(short)m.ReadU16((uint)(c.S1 + 42U));
            // Each of offsets 38, 40 and 42 becomes h - (h >> 2), about three quarters of h with
            // the shift flooring: 100 gives 75 and -101 gives -75.
            c.A1 = (uint)(c.A1 << 16);
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = (uint)(c.V0 - c.A1);
            c.A2 = (uint)(c.A2 << 16);
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = (uint)(c.V0 - c.A2);
            c.A3 = (uint)(c.A3 << 16);
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = (uint)(c.V0 - c.A3);
            c.RA = 2148626384U;
            
            func_8006D58C(c, m);
        }
        c.RA = 2148626392U;
        
        func_8003246C(c, m);
        // The block below needs both a func_8003246C result whose low three bits are zero and a
        // countdown of 5 or more.
        c.V0 = (uint)(c.V0 & 7U);
        if (c.V0 == 0)
        {
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 24U));
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.RA = 2148626432U;
                
                func_8003246C(c, m);
                // A2 is offset 12 plus (result & 255) - 128, a spread of -128 to 127. The fifth
                // argument is 100 plus (next result & 63), from 100 to 163, and A1 is offset 10
                // plus 150.
                c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 12U));
                c.V0 = (uint)(c.V0 & 255U);
                c.S0 = (uint)(c.S0 + c.V0);
                c.S0 = (uint)(c.S0 - 128U);
                c.RA = 2148626452U;
                
                func_8003246C(c, m);
                c.A2 = (uint)c.S0;
                c.A3 = 0U;
                c.V0 = (uint)(c.V0 & 63U);
                c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 8U));
                c.A1 = (uint)(short)m.ReadU16((uint)(c.S1 + 10U));
                c.V0 = (uint)(c.V0 + 100U);
                m.WriteU32((uint)(c.SP + 16U), c.V0);
                m.WriteU32((uint)(c.SP + 20U), 0U);
                c.A1 = (uint)(c.A1 + 150U);
                c.RA = 2148626492U;
                
                func_800446B0(c, m);
                c.V0 = 2148204544U;
                c.A0 = (uint)m.ReadU32((uint)(c.V0 - 20056U));
                // A global word of -1 leaves the table alone. Any other value indexes 64-byte
                // entries: the code stores a fixed constant at entry offset 56 and halves the
                // signed halfword at entry offset 22, for example 300 to 150 and -3 to -2.
                c.V0 = 4294967295U;
                if (c.A0 == c.V0) { c.V0 = 2148204544U; }
                else
                {
                    c.V0 = 2148204544U;
                    c.V0 = (uint)(c.V0 - 3352U);
                    c.A0 = (uint)(c.A0 << 6);
                    c.A0 = (uint)(c.A0 + c.V0);
                    c.V0 = 2148597760U;
                    c.V1 = (uint)m.ReadU16((uint)(c.A0 + 22U));
                    c.V0 = (uint)(c.V0 + 27764U);
                    m.WriteU32((uint)(c.A0 + 56U), c.V0);
                    c.V1 = (uint)(c.V1 << 16);
                    c.V1 = (uint)((int)c.V1 >> 17);
                    m.WriteU16((uint)(c.A0 + 22U), (ushort)(c.V1));
                }
                c.A0 = 80U;
                c.A1 = (uint)c.A0;
                c.A2 = (uint)c.A0;
                c.RA = 2148626568U;
                
                func_800436F8(c, m);
            }
        }
        // The countdown is decremented as 16 bits and tested as signed, so 1 becomes 0 and 0 wraps
        // to -1. Both cases call func_80043B50 with the structure in A0.
        c.V0 = (uint)m.ReadU16((uint)(c.S1 + 24U));
        c.V0 = (uint)(c.V0 - 1U);
        m.WriteU16((uint)(c.S1 + 24U), (ushort)(c.V0));
        c.V0 = (uint)(c.V0 << 16);
        if ((int)c.V0 <= 0)
        {
            c.A0 = (uint)c.S1;
            c.RA = 2148626604U;
            
            func_80043B50(c, m);
        }
        c.RA = (uint)m.ReadU32((uint)(c.SP + 104U));
        c.S3 = (uint)m.ReadU32((uint)(c.SP + 100U));
        c.S2 = (uint)m.ReadU32((uint)(c.SP + 96U));
        c.S1 = (uint)m.ReadU32((uint)(c.SP + 92U));
        c.S0 = (uint)m.ReadU32((uint)(c.SP + 88U));
        c.SP = (uint)(c.SP + 112U);

        return;
    }
}
