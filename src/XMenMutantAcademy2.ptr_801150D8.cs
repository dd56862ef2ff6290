/*
 * Advances a slot set up by func_80114EC8, with A0 the slot address. Each call rebuilds the
 * func_8007FB10 call from the index at 0x34 and the column and value at 0x22 and 0x20. It copies
 * the stack buffer's halfwords at offsets 8, 10 and 12 into 0x8, 0xA and 0xC, then calls
 * func_80115208 twice with the index and those halfwords. The halfword at 0x24 counts down once
 * per call, and at zero the shared count at 0x800AB268 is lowered and the slot goes to
 * func_80043B50.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void ptr_801150D8(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801150D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801150D8);
            c.SP -= 0x68u;
            m.WriteU32((c.SP + 0x5C), c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000u;
            m.WriteU32((c.SP + 0x60), c.RA);
            m.WriteU32((c.SP + 0x58), c.S0);
            c.T0 = (uint)(int)(short)m.ReadU16((c.S1 + 0x34));
            c.A2 = (uint)(int)(short)m.ReadU16((c.S1 + 0x22));
            c.A3 = (uint)(int)(short)m.ReadU16((c.S1 + 0x20));
            c.A0 = (c.A0 - 0x267C);
            m.WriteU32((c.SP + 0x10), c.ZERO);
            m.WriteU32((c.SP + 0x14), c.ZERO);
            // This is the same index*1620 as in func_80114EC8, so A0 is that method's record, and
            // A2 reads the word at 0x800D61F0 + index*80 + column*4.
            c.V0 = (c.T0 << 3);
            c.V0 -= c.T0;
            c.V0 <<= 2;
            c.V0 -= c.T0;
            c.V1 = (c.V0 << 4);
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = (c.V1 + c.A0);
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            c.A2 = (c.A2 << 2);
            c.V0 = (c.T0 << 2);
            c.V0 = (c.V0 + c.T0);
            c.V0 = (c.V0 << 4);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 + c.V1);
            c.A2 = m.ReadU32((c.A2 + 0));
            c.A1 = (c.SP + 0x18);
            c.RA = 0x80115154;
            func_8007FB10(c, m);
            // 0x12 rises by 250 per call and resets to 0 once it passes 4096: the 16th call leaves
            // 4000, the 17th reaches 4250 and is cleared.
            c.V0 = m.ReadU16((c.S1 + 0x12));
            c.V0 = (c.V0 + 0xFA);
            m.WriteU16((c.S1 + 0x12), (ushort)c.V0);
            c.V0 = (c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = ((int)c.V0 < 4097) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                m.WriteU16((c.S1 + 0x12), (ushort)c.ZERO);
            }
            c.V0 = m.ReadU16((c.SP + 0x20));
            m.WriteU16((c.S1 + 0x8), (ushort)c.V0);
            c.V0 = m.ReadU16((c.SP + 0x22));
            m.WriteU16((c.S1 + 0xA), (ushort)c.V0);
            c.V0 = m.ReadU16((c.SP + 0x24));
            c.S0 = c.ZERO;
            m.WriteU16((c.S1 + 0xC), (ushort)c.V0);
            // The loop runs exactly twice, and the arguments are read from the slot again before
            // each func_80115208 call.
            do
            {
                c.A0 = (uint)(int)(short)m.ReadU16((c.S1 + 0x34));
                c.A1 = (uint)(int)(short)m.ReadU16((c.S1 + 0x8));
                c.A2 = (uint)(int)(short)m.ReadU16((c.S1 + 0xA));
                c.A3 = (uint)(int)(short)m.ReadU16((c.S1 + 0xC));
                c.S0 = (c.S0 + 0x1);
                c.RA = 0x801151B8;
                func_80115208(c, m);
                c.V0 = ((int)c.S0 < 2) ? 1u : 0u;
            } while (c.V0 != 0u);
            c.V0 = m.ReadU16((c.S1 + 0x24));
            c.V0 = (c.V0 - 0x1);
            m.WriteU16((c.S1 + 0x24), (ushort)c.V0);
            c.V0 = (c.V0 << (int)16);
            c.V1 = 0x800B0000u;
            // Only the low 16 bits are tested, so a 0x24 that starts at 3 ends the slot on the
            // third call, while a start of 0 first wraps to 0xFFFF.
            if (c.V0 == c.ZERO)
            {
                c.V0 = m.ReadU8((c.V1 - 0x4D98u));
                c.A0 = c.S1;
                c.V0 = (c.V0 - 0x1);
                m.WriteU8((c.V1 - 0x4D98u), (byte)c.V0);
                c.RA = 0x801151F4;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32((c.SP + 0x60));
            c.S1 = m.ReadU32((c.SP + 0x5C));
            c.S0 = m.ReadU32((c.SP + 0x58));
            c.SP += 0x68;
        }
    }
}
