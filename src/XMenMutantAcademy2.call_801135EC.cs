/*
 * Sets up the 64-byte slot at 0x800B0000 - 3352 + 64*S4 in the same way as call_801135A4. The one
 * extra step is that it stores 100 at slot +34, the halfword that ptr_80113960 adds to +10 and
 * then raises by 10 on each run. Data comes from the 1620-byte record for S7 + 1 and from
 * func_80010D3C and func_8007FB10. The method finishes by restoring registers and releasing a
 * 128-byte frame it does not allocate, so it relies on SP, S4, S7 and FP as the surrounding code
 * left them.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801135EC(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148611564u);
            
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352;
            // The slot index S4 is scaled by 64 bytes.
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 120;
            
            m.WriteU16(c.V1 + 32, (ushort)(c.V0));
            // Slot +34 starts at 100. For example, ptr_80113960 moves +10 from 50 to 150 and sets
            // +34 to 110 on its first run.
            c.V0 = 100;
            
            m.WriteU16(c.V1 + 34, (ushort)(c.V0));
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15100;
            
            m.WriteU32(c.V1 + 56, (uint)(c.V0));
            // S0 = S7 + 1 is both func_80010D3C's argument and the record index used after
            // func_8006D58C.
            c.S0 = c.S7 + 1;
            
            c.A0 = c.S0;
            c.A1 = 0;
            c.RA = 2148611680u; //Stub RA
            
            func_80010D3C(c, m);
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            
            // Slot +2 receives func_80010D3C's return value from V0.
            m.WriteU16(c.S1 + 2, (ushort)(c.V0));
            c.RA = 2148611720u; //Stub RA
            
            func_8006D58C(c, m);
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472;
            // This computes 1620*S0 (7, 28, 27, 432, 405, 1620), so S0 ends up at 0x800B0000 -
            // 11472 + 1620*S0.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)m.ReadU8(c.S0 + 6);
            
            // A zero record byte +6 selects 10, and any other value selects 13, because the later
            // assignment replaces the earlier one.
            if(c.V0 == 0)
            {
                c.V1 = 10;
            }
            else
            {
                c.V1 = 10;
                c.V1 = 13;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620;
            // The result equals the record address in S0, because 1620*S7 + base + 1620 = base +
            // 1620*(S7 + 1).
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            // Table entry address = 0x800D0000 + 25072 + 80*S7 + 4*column. With S7 = 0 and column
            // 10, the offset is 40.
            c.V1 = c.V1 + c.A2;
            
            m.WriteU32(c.SP + 16, 0x0);
            
            m.WriteU32(c.SP + 20, 0x0);
            c.A2 = m.ReadU32(c.V1 + 0);
            c.A3 = 0;
            c.RA = 2148611872u; //Stub RA
            
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 16);
            c.V0 = c.V0 & 4095;
            // Low 12 bits of record +16 minus 2048: results of 0 or less mark the slot as flipped,
            // and positive results clear it.
            c.V0 = c.V0 - 2048;
            
            if((int)c.V0 <= 0)
            {
                c.V0 = 1;
                // FP is negated before it is added to slot +8, and slot +32 (120) is stored as its
                // negation, 0xFF88.
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6, (byte)(c.V0));
                
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
                c.V1 = 2048;
                m.WriteU16(c.S1 + 16, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32, (ushort)(c.V0));
            }
            else
            {
                c.V0 = 1;
                
                m.WriteU8(c.S1 + 6, (byte)(0x0));
                
                m.WriteU16(c.S1 + 16, (ushort)(0x0));
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            
            m.WriteU16(c.A0 + 36, (ushort)(0x0));
            // These read back offsets 8, 10 and 12 of the SP+24 buffer, which func_8007FB10
            // received in A1.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            c.V0 = c.V0 + c.FP;
            
            m.WriteU16(c.A0 + 8, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            
            c.A1 = 0;
            
            m.WriteU16(c.A0 + 10, (ushort)(c.V0));
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            c.V0 = 1000;
            
            m.WriteU16(c.A0 + 20, (ushort)(c.V0));
            
            m.WriteU16(c.A0 + 22, (ushort)(c.V0));
            c.V0 = 1024;
            
            m.WriteU16(c.A0 + 18, (ushort)(c.V0));
            // Truncated to a halfword, this becomes 0xFF9C (-100) at slot +30.
            c.V0 = 0xffffff9cu;
            
            m.WriteU16(c.A0 + 24, (ushort)(0x0));
            
            m.WriteU8(c.A0 + 4, (byte)(0x0));
            
            m.WriteU16(c.A0 + 14, (ushort)(0x0));
            
            m.WriteU16(c.A0 + 30, (ushort)(c.V0));
            
            // Slot +52 stores S7 so that later per-slot code can find record S7 + 1.
            m.WriteU16(c.A0 + 52, (ushort)(c.S7));
            
            m.WriteU16(c.A0 + 12, (ushort)(c.V1));
            c.RA = 2148612040u; //Stub RA
            
            func_8006D400(c, m);
            // Register restore from SP+88..124 and a 128-byte pop for a frame this method does not
            // create.
            c.RA = m.ReadU32(c.SP + 124);
            c.FP = m.ReadU32(c.SP + 120);
            c.S7 = m.ReadU32(c.SP + 116);
            c.S6 = m.ReadU32(c.SP + 112);
            c.S5 = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            
            c.SP = c.SP + 128;
        }
        
    }
}
