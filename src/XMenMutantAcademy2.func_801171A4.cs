/*
 * Acts only when the 1620-byte record at index A0+1 in a global table holds 442 at offset 52 and a
 * value from 36 to 40 at offset 48. In that case it makes two passes, each handing two stack
 * buffers at SP+24 and SP+88 to func_8007FB10 and then passing the pair to func_8005ED24 with 10
 * and 20. The first buffer of each pair uses this index's record and its 80-byte entry in a second
 * global table. The second buffer uses the record and entry of the opposite index: 1 when A0 is 0,
 * otherwise 0. Outside that state no call is made.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801171A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148626852U);
        c.SP = (uint)(c.SP - 184U);
        m.WriteU32((uint)(c.SP + 160U), c.S2);
        c.S2 = (uint)c.A0;
        c.V0 = 2148204544U;
        m.WriteU32((uint)(c.SP + 152U), c.S0);
        c.S0 = (uint)(c.V0 - 11472U);
        // The shift-and-subtract chain builds 7, 27, 405 and finally 1620 times (A0+1), the byte
        // offset of the record; for example, A0 = 1 gives offset 3240.
        c.V1 = (uint)(c.S2 + 1U);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.A0 = (uint)(c.V1 + c.S0);
        m.WriteU32((uint)(c.SP + 180U), c.RA);
        m.WriteU32((uint)(c.SP + 176U), c.S6);
        m.WriteU32((uint)(c.SP + 172U), c.S5);
        m.WriteU32((uint)(c.SP + 168U), c.S4);
        m.WriteU32((uint)(c.SP + 164U), c.S3);
        m.WriteU32((uint)(c.SP + 156U), c.S1);
        c.V1 = (uint)m.ReadU32((uint)(c.A0 + 52U));
        c.V0 = 442U;
        // Only a record with 442 at offset 52 goes on. The signed word at offset 48 must then be
        // at least 36 and below 41, so 35 and 41 both skip every call.
        if (c.V1 == c.V0)
        {
            c.V1 = (uint)m.ReadU32((uint)(c.A0 + 48U));
            c.V0 = (uint)((int)c.V1 < 36 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = (uint)((int)c.V1 < 41 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V1 < 41 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(c.S2 << 3);
                }
                else
                {
                    c.V0 = (uint)(c.S2 << 3);
                    c.V0 = (uint)(c.V0 - c.S2);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.S2);
                    c.S4 = (uint)(c.V0 << 4);
                    c.S4 = (uint)(c.S4 - c.V0);
                    c.S4 = (uint)(c.S4 << 2);
                    // S0 now points one record further on, so S4 = S0 + 1620*A0 is the same record
                    // that was tested above.
                    c.S0 = (uint)(c.S0 + 1620U);
                    c.S4 = (uint)(c.S4 + c.S0);
                    c.A0 = (uint)c.S4;
                    c.A1 = (uint)(c.SP + 24U);
                    c.A3 = 0U;
                    c.S5 = 2148335616U;
                    c.S5 = (uint)(c.S5 + 25072U);
                    // S3 is the 80-byte entry for A0 in the second table; its word at offset 40 is
                    // the third argument of the first call.
                    c.S3 = (uint)(c.S2 << 2);
                    c.S3 = (uint)(c.S3 + c.S2);
                    c.S3 = (uint)(c.S3 << 4);
                    c.S3 = (uint)(c.S3 + c.S5);
                    // The stack slots SP+16 and SP+20 carry the fifth and sixth arguments, both
                    // zero, and are set to zero again before every call.
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    c.A2 = (uint)m.ReadU32((uint)(c.S3 + 40U));
                    // From here S2 is the opposite index, so S1 and S0 address the other record
                    // and its table entry.
                    c.S2 = (uint)(c.S2 < 1U ? 1 : 0);
                    c.RA = 2148627068U;
                    
                    func_8007FB10(c, m);
                    c.V0 = (uint)(c.S2 << 3);
                    c.V0 = (uint)(c.V0 - c.S2);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.S2);
                    c.S1 = (uint)(c.V0 << 4);
                    c.S1 = (uint)(c.S1 - c.V0);
                    c.S1 = (uint)(c.S1 << 2);
                    c.S1 = (uint)(c.S1 + c.S0);
                    c.A0 = (uint)c.S1;
                    c.S6 = (uint)(c.SP + 88U);
                    c.A1 = (uint)c.S6;
                    c.S0 = (uint)(c.S2 << 2);
                    c.S0 = (uint)(c.S0 + c.S2);
                    c.S0 = (uint)(c.S0 << 4);
                    c.S0 = (uint)(c.S0 + c.S5);
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    // The opposite entry's word at offset 28 is used for both of its calls. This
                    // index's entry supplies offset 40 in the first pass and offset 52 in the
                    // second.
                    c.A2 = (uint)m.ReadU32((uint)(c.S0 + 28U));
                    c.A3 = 0U;
                    c.RA = 2148627148U;
                    
                    func_8007FB10(c, m);
                    c.A0 = (uint)(c.SP + 24U);
                    c.A1 = (uint)c.S6;
                    c.A2 = 10U;
                    // The halfword at offset 10 of the second buffer is lowered by 550 before the
                    // pair is passed on, for example 1000 to 450. It is stored back as 16 bits, so
                    // results below zero wrap.
                    c.V0 = (uint)m.ReadU16((uint)(c.SP + 98U));
                    c.A3 = 20U;
                    c.V0 = (uint)(c.V0 - 550U);
                    m.WriteU16((uint)(c.SP + 98U), (ushort)(c.V0));
                    c.RA = 2148627180U;
                    
                    func_8005ED24(c, m);
                    c.A0 = (uint)c.S4;
                    c.A1 = (uint)(c.SP + 24U);
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    c.A2 = (uint)m.ReadU32((uint)(c.S3 + 52U));
                    c.A3 = 0U;
                    c.RA = 2148627208U;
                    
                    // The second pass repeats the sequence. The second buffer goes through
                    // func_8007FB10 again from the same opposite entry before the second 550 is
                    // taken off.
                    func_8007FB10(c, m);
                    c.A0 = (uint)c.S1;
                    c.A1 = (uint)c.S6;
                    m.WriteU32((uint)(c.SP + 16U), 0U);
                    m.WriteU32((uint)(c.SP + 20U), 0U);
                    c.A2 = (uint)m.ReadU32((uint)(c.S0 + 28U));
                    c.A3 = 0U;
                    c.RA = 2148627236U;
                    
                    func_8007FB10(c, m);
                    c.A0 = (uint)(c.SP + 24U);
                    c.A1 = (uint)c.S6;
                    c.A2 = 10U;
                    c.V0 = (uint)m.ReadU16((uint)(c.SP + 98U));
                    c.A3 = 20U;
                    c.V0 = (uint)(c.V0 - 550U);
                    m.WriteU16((uint)(c.SP + 98U), (ushort)(c.V0));
                    c.RA = 2148627268U;
                    
                    func_8005ED24(c, m);
                }
            }
        }
        c.RA = (uint)m.ReadU32((uint)(c.SP + 180U));
        c.S6 = (uint)m.ReadU32((uint)(c.SP + 176U));
        c.S5 = (uint)m.ReadU32((uint)(c.SP + 172U));
        c.S4 = (uint)m.ReadU32((uint)(c.SP + 168U));
        c.S3 = (uint)m.ReadU32((uint)(c.SP + 164U));
        c.S2 = (uint)m.ReadU32((uint)(c.SP + 160U));
        c.S1 = (uint)m.ReadU32((uint)(c.SP + 156U));
        c.S0 = (uint)m.ReadU32((uint)(c.SP + 152U));
        c.SP = (uint)(c.SP + 184U);

        return;
    }
}
