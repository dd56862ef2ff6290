/*
 * Passes the three halfwords at A0+14..+18, copied into a stack vector, to func_8007D0DC together
 * with the block address 0x1F800000. After the call it scales the nine halfwords at the block's
 * start, which form three 6-byte rows, one column at a time. The column factors are the halfwords
 * at A0+20, +22 and +24. S0 keeps the record pointer across the call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80074234(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_4234);
        // S0 and RA are saved in the 32-byte frame because the call would otherwise lose the
        // record pointer and the return address.
        c.SP = (uint)(c.SP - 32);
        m.WriteU32((uint)(c.SP + 24), c.S0);
        c.S0 = c.A0;
        m.WriteU32((uint)(c.SP + 28), c.RA);
        // The three halfwords go to SP+16..+21 so the callee receives them as one contiguous
        // vector through A0.
        c.V0 = m.ReadU16(c.S0 + 14);
        m.WriteU16((uint)(c.SP + 16), (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 16);
        c.A0 = (uint)(c.SP + 16);
        m.WriteU16((uint)(c.SP + 18), (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 18);
        c.A1 = (uint)(0x1F80_0000);
        m.WriteU16((uint)(c.SP + 20), (ushort)c.V0);
        c.RA = (uint)(2147959404);
        func_8007D0DC(c, m);
        c.V1 = (uint)(((short)m.ReadU16(c.S0 + 20)));
        // A factor of 4096 is skipped because multiplying by 4096 and shifting right by 12 returns
        // the same value; A1 keeps 4096 for all three checks.
        c.A1 = (uint)(4096);
        c.A0 = (uint)(0x1F80_0000);
        if (c.V1 != c.A1)
        {
            // The factor at S0+20 scales offsets 0, 6 and 12, the first halfword of each row. Each
            // product takes only the low 32 bits in LO, is shifted right by 12 and is truncated to
            // 16 bits. For example, 2048 × 6144 = 12582912, and shifting by 12 gives 3072.
            c.V0 = (uint)(((short)m.ReadU16(c.A0 + 0)));
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 6);
            // The halfword is loaded unsigned, so the <<16 and arithmetic >>16 pair sign-extends
            // it before the multiply.
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 0), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 20)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 12);
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 6), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 20)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.A2 = c.LO;
            c.V0 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 12), (ushort)c.V0);
        }
        // The factor at S0+22 scales offsets 2, 8 and 14, the second halfword of each row; A0 is
        // reset because nothing earlier keeps it.
        c.V1 = (uint)(((short)m.ReadU16(c.S0 + 22)));
        c.A0 = (uint)(0x1F80_0000);
        if (c.V1 != c.A1)
        {
            c.V0 = m.ReadU16(c.A0 + 2);
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 8);
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 2), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 22)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 14);
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 8), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 22)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.A2 = c.LO;
            c.V0 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 14), (ushort)c.V0);
        }
        // The factor at S0+24 scales offsets 4, 10 and 16, the third halfword of each row.
        c.V1 = (uint)(((short)m.ReadU16(c.S0 + 24)));
        c.A0 = (uint)(0x1F80_0000);
        if (c.V1 != c.A1)
        {
            c.V0 = m.ReadU16(c.A0 + 4);
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 10);
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 4), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 24)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.V0 = m.ReadU16(c.A0 + 16);
            c.V0 = (uint)(c.V0 << 16);
            c.A2 = c.LO;
            c.V1 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 10), (ushort)c.V1);
            c.V1 = (uint)(((short)m.ReadU16(c.S0 + 24)));
            c.V0 = (uint)(((int)c.V0) >> 16);
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r;
                c.HI = (uint)(__r >> 32);
            }
            c.A2 = c.LO;
            c.V0 = (uint)(((int)c.A2) >> 12);
            m.WriteU16((uint)(c.A0 + 16), (ushort)c.V0);
        }
        // RA and S0 are reloaded from the frame, so the caller's S0 is unchanged on return.
        c.RA = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = (uint)(c.SP + 32);
    }

}
