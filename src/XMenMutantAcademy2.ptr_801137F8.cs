/*
 * Updates the 64-byte slot passed in A0 by reading its index at +52, checking record index + 1's
 * flag byte, and then calling func_80113220 with the slot's fields. func_8007FB10 then writes a
 * stack buffer at SP+32, and that buffer's offsets 8, 10 and 12 are copied back into slot +8, +10
 * and +12. The method allocates its own 112-byte frame and restores S0, S1, S2 and RA before
 * returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801137F8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148612088u);
            
            c.SP = c.SP - 112;
            
            m.WriteU32(c.SP + 96, c.S0);
            c.S0 = c.A0;
            c.A0 = 2148204544u;
            
            m.WriteU32(c.SP + 108, c.RA);
            
            m.WriteU32(c.SP + 104, c.S2);
            
            m.WriteU32(c.SP + 100, c.S1);
            // The signed index at slot +52, plus 1, is scaled by 1620 into the table at 0x800B0000
            // - 11472.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.A0 = c.A0 - 11472;
            c.V0 = c.V0 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            
            // A zero flag byte selects column 10 with A3 = 75; a nonzero flag selects column 13
            // with A3 = 0xffffffb5 (-75).
            if(c.V0 == 0)
            {
                c.S2 = 13;
                c.S2 = 10;
                c.S1 = 75;
            }
            else
            {
                c.S2 = 13;
                c.S1 = 0xffffffb5u;
            }
            c.V1 = 1431633920u;
            c.V1 = c.V1 | 21846;
            c.V0 = 2148204544u;
            c.T0 = m.ReadU32(c.V0 - 20684);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 14);
            
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
            // Signed division by 3 through the multiplier 0x55555556. HI minus the sign bit gives
            // the quotient, and T0 - 3*quotient gives the remainder. For example, 7 gives 1 and -7
            // gives -1.
            long a = (long)(int)c.T0 * (long)(int)c.V1;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            
            // The stack arguments at SP+16..28 are slot +14, +16, +18 and the word mod 3.
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 16);
            
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 18);
            c.V1 = (uint)((int)c.T0 >> 31);
            
            m.WriteU32(c.SP + 24, c.V0);
            c.T1 = c.HI;
            
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            
            c.T0 = c.T0 - c.V0;
            
            m.WriteU32(c.SP + 28, c.T0);
            c.RA = 2148612288u; //Stub RA
            
            func_80113220(c, m);
            c.A1 = c.SP + 32;
            c.A3 = c.S1;
            c.A0 = 2148335616u;
            c.A0 = c.A0 + 25072;
            c.T0 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.V1 = c.S2 << 2;
            
            m.WriteU32(c.SP + 16, 0x0);
            
            m.WriteU32(c.SP + 20, 0x0);
            // The same column and S7-scaled lookup as the setup methods: 0x800D0000 + 25072 +
            // 80*index + 4*S2.
            c.V0 = c.T0 << 2;
            c.V0 = c.V0 + c.T0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A0;
            c.V0 = c.T0 << 3;
            c.V0 = c.V0 - c.T0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T0;
            c.A2 = m.ReadU32(c.V1 + 0);
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            // 0x800B0000 - 9852 equals the -11472 table base plus 1620, so A0 is record index + 1.
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.RA = 2148612388u; //Stub RA
            
            func_8007FB10(c, m);
            // Offsets 8, 10 and 12 of the SP+32 buffer overwrite the slot position halfwords.
            c.V0 = (uint)m.ReadU16(c.SP + 40);
            
            m.WriteU16(c.S0 + 8, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 42);
            
            m.WriteU16(c.S0 + 10, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 44);
            
            m.WriteU16(c.S0 + 12, (ushort)(c.V0));
            c.RA = m.ReadU32(c.SP + 108);
            c.S2 = m.ReadU32(c.SP + 104);
            c.S1 = m.ReadU32(c.SP + 100);
            c.S0 = m.ReadU32(c.SP + 96);
            
            c.SP = c.SP + 112;
        }
        
    }
}
