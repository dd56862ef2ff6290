/*
 * Advances the 64-byte slot passed in A0 on each call. X at +8 moves by 19 in a direction set by
 * the heading of record index + 1. Y at +10 grows by the halfword at +34, which itself grows by
 * 10, and +14 and +18 grow by 100 and 500. Those fields and the word mod 3 then go to
 * func_80113220. Next, five calls through the dispatcher at 2148615292 each take the slot's X, Y
 * and Z jittered by (func_8003246C result & 127) - 64. The method allocates a 56-byte frame and
 * restores S0 to S3 and RA before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113960(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148612448u);
            
            c.SP = c.SP - 56;
            
            m.WriteU32(c.SP + 40, c.S2);
            c.S2 = c.A0;
            c.A0 = 2148204544u;
            
            m.WriteU32(c.SP + 48, c.RA);
            
            m.WriteU32(c.SP + 44, c.S3);
            
            m.WriteU32(c.SP + 36, c.S1);
            
            m.WriteU32(c.SP + 32, c.S0);
            // Record address = 0x800B0000 - 11472 + 1620*(slot +52 + 1).
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 52);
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
            c.V0 = (uint)m.ReadU16(c.V0 + 16);
            c.V0 = c.V0 & 4095;
            c.V0 = c.V0 - 2048;
            
            // A masked heading above 2048 adds 19 to X, and 2048 or less subtracts 19. For
            // example, heading 3000 moves X from 200 to 219.
            if((int)c.V0 > 0)
            {
                c.V0 = (uint)m.ReadU16(c.S2 + 8);
                c.V0 = c.V0 + 19;
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.S2 + 8);
                c.V0 = c.V0 - 19;
            }
            
            m.WriteU16(c.S2 + 8, (ushort)(c.V0));
            c.A3 = 1431633920u;
            c.A3 = c.A3 | 21846;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
            
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 8);
            
            // The old +34 is added to +10 before +34 itself gains 10. For example, +10 = 50 and
            // +34 = 100 become 150 and 110.
            c.A2 = (uint)m.ReadU16(c.S2 + 34);
            c.V0 = (uint)m.ReadU16(c.S2 + 10);
            c.V1 = c.A2;
            
            c.V0 = c.V0 + c.A2;
            
            c.V1 = c.V1 + 10;
            m.WriteU16(c.S2 + 34, (ushort)(c.V1));
            c.V1 = 2148204544u;
            
            m.WriteU16(c.S2 + 10, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S2 + 14);
            c.T0 = m.ReadU32(c.V1 - 20684);
            
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V0 = c.V0 + 100;
            // Remainder of the word at 0x800B0000 - 20684 divided by 3, using the 0x55555556
            // multiply as in ptr_801137F8.
            long a = (long)(int)c.T0 * (long)(int)c.A3;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            
            m.WriteU16(c.S2 + 14, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S2 + 18);
            
            c.A3 = (uint)(short)m.ReadU16(c.S2 + 12);
            
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 14);
            c.V0 = c.V0 + 500;
            
            m.WriteU16(c.S2 + 18, (ushort)(c.V0));
            
            m.WriteU32(c.SP + 16, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 16);
            // S3 counts completed dispatcher calls; it starts at 0 and the loop exits when it
            // reaches 5.
            c.S3 = 0;
            
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 18);
            c.V1 = (uint)((int)c.T0 >> 31);
            
            m.WriteU32(c.SP + 24, c.V0);
            c.T1 = c.HI;
            
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            
            c.T0 = c.T0 - c.V0;
            
            m.WriteU32(c.SP + 28, c.T0);
            c.RA = 2148612724u; //Stub RA
            
            func_80113220(c, m);
            do
            {
            c.S3 = c.S3 + 1;
            c.RA = 2148612732u; //Stub RA
            
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 8);
            // Keeping 7 bits and subtracting 64 yields an offset from -64 to 63 around slot +8.
            c.V0 = c.V0 & 127;
            c.S1 = c.S1 + c.V0;
            
            c.S1 = c.S1 - 64;
            c.RA = 2148612752u; //Stub RA
            
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V0 = c.V0 & 127;
            c.S0 = c.S0 + c.V0;
            
            c.S0 = c.S0 - 64;
            c.RA = 2148612772u; //Stub RA
            
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            // The dispatched call receives jittered X, Y and Z in A0 to A2, 150 in A3, and 64 and
            // 120 as stack arguments at SP+16 and SP+20.
            c.A3 = 150;
            
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.V1 = 64;
            
            m.WriteU32(c.SP + 16, c.V1);
            c.V1 = 120;
            c.V0 = c.V0 & 127;
            
            m.WriteU32(c.SP + 20, c.V1);
            c.A2 = c.A2 + c.V0;
            
            c.A2 = c.A2 - 64;
            c.RA = 2148612820u; //Stub RA
            
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2148615292u);
            // The count is checked after the call, so exactly five calls are made.
            c.V0 = (int)c.S3 < 5 ? 1u : 0u;
            } while (c.V0 != 0);
            
            c.RA = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            
            c.SP = c.SP + 56;
        }
        
    }
}
