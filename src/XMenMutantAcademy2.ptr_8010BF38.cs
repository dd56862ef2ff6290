/*
 * Runs one update step on a 64-byte record prepared by func_8010BCC4, which stores this routine's
 * entry address at record+56. It moves field +8 by the sign at +0x22 times the global at
 * 0x8010DCA4, and adds +0x18 to +0xA. It bounces +0x14 between two thresholds by flipping the
 * ±1000 step at +0x24, and advances +0x12 by +0x20, wrapping near 4096. It then calls
 * func_8010C168 as many times as the global at 0x8010DC80 says, at offset copies of +8 and +0xA.
 * While +0xA is not negative, it also calls func_80045EC0 and func_8010C2F8 and passes the record
 * to func_80043B50. Finally, the record is passed to func_80043B50 again when +8 leaves the range
 * given by an 8-byte table entry.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010BF38(CpuContext __ctx, IMemory mem)
        {
            CallRing.Enter(0x8010BF38);
            // Reserves a 64-byte frame. SP+0x10 to SP+0x20 hold the five stack arguments of
            // func_80045EC0, and S0–S3 and RA are saved above them.
            __ctx.SP = __ctx.SP - (uint)64;
            mem.WriteU32(__ctx.SP + 0x30, __ctx.S2);
            __ctx.S2 = (uint)(__ctx.A0);
            __ctx.V0 = (uint)(0x80110000);
            mem.WriteU32(__ctx.SP + 0x38, __ctx.RA);
            mem.WriteU32(__ctx.SP + 0x34, __ctx.S3);
            mem.WriteU32(__ctx.SP + 0x2C, __ctx.S1);
            mem.WriteU32(__ctx.SP + 0x28, __ctx.S0);
            // This is a signed 32×32 multiply of the global at 0x8010DCA4 (100 or 150) by the
            // signed +0x22 (set to 1 or -1 by func_8010BCC4), and only the low word is used.
            // Example: 150 × -1 adds -150 to +8, modulo 16 bits.
            __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x22));
            __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.V0 - (uint)(9052)));
            long product = (long)(int)__ctx.V0 * (long)(int)__ctx.V1;
            __ctx.LO = (uint)product;
            __ctx.HI = (uint)(product >> 32);
            __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)8));
            __ctx.T1 = __ctx.LO;
            unchecked { __ctx.V0 = __ctx.V0 + __ctx.T1; }
            mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)8), (ushort)__ctx.V0);
            // +0x18 is added to +0xA only when it is nonzero as a signed halfword.
            __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x18));
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x18));
            if (__ctx.V0 != 0)
            {
                __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0xA));
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.V1; }
                mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0xA), (ushort)__ctx.V0);
            }
            // +0x24 acts as a direction. At 1000 it becomes -1000 once +0x14 reaches 12289, and at
            // -1000 it becomes 1000 once +0x14 is below 8192; any other value is left alone. The
            // test uses +0x14 before this call's step is applied.
            __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x24));
            __ctx.V0 = (uint)(0x3E8);
            if (__ctx.V1 == __ctx.V0)
            {
                __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x14));
                unchecked { __ctx.V0 = (uint)((int)__ctx.V0 < 12289 ? 1 : 0); }
                if (__ctx.V0 == 0)
                {
                    __ctx.V0 = (uint)(0xFFFFFC18);
                    mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x24), (ushort)__ctx.V0);
                }
            }
            else if (__ctx.V1 == (uint)(0xFFFFFC18))
            {
                __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x14));
                unchecked { __ctx.V0 = (uint)((int)__ctx.V0 < 8192 ? 1 : 0); }
                if (__ctx.V0 != 0)
                {
                    __ctx.V0 = (uint)(0x3E8);
                    mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x24), (ushort)__ctx.V0);
                }
            }
            // +0x14 += +0x24. Example from the starting value 8192: 9192, …, 12192, 13192; then
            // the step flips and +0x14 falls by 1000 per call until it drops below 8192.
            __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x14));
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x24));
            __ctx.A1 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x12));
            __ctx.A0 = (uint)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x20));
            unchecked { __ctx.V0 = __ctx.V0 + __ctx.V1; }
            // +0x12 += +0x20. A signed result of 4097 or more is reduced by 4096, so 4096 itself
            // is kept and negative results are not wrapped. Example: 4000 + 500 = 4500, stored as
            // 404.
            unchecked { __ctx.A1 = __ctx.A1 + __ctx.A0; }
            mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x14), (ushort)__ctx.V0);
            unchecked { __ctx.V0 = __ctx.A1 << (16 & 31); }
            unchecked { __ctx.V0 = (uint)((int)__ctx.V0 >> (16 & 31)); }
            unchecked { __ctx.V0 = (uint)((int)__ctx.V0 < unchecked((int)0x1001) ? 1 : 0); }
            if (__ctx.V0 != 0)
            {
                mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x12), (ushort)__ctx.A1);
            }
            else
            {
                mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x12), (ushort)__ctx.A1);
                unchecked { __ctx.V0 = __ctx.A1 - (uint)(4096); }
                mem.WriteU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x12), (ushort)__ctx.V0);
            }
            __ctx.V1 = (uint)(0x80110000);
            // The count comes from the global at 0x8010DC80 and is re-read after each call. Zero
            // or a negative count skips the loop; otherwise it runs at least once.
            __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.V1 - (uint)(9088)));
            __ctx.S1 = (uint)(0);
            if ((int)__ctx.V0 > 0)
            {
                __ctx.S3 = (uint)(__ctx.V1);
                do
                {
                    unchecked { __ctx.S1 = __ctx.S1 + (uint)(1); }
                    __ctx.RA = (uint)(0x8010C03C);
                    func_8003246C(__ctx, mem);
                    // Each coordinate argument is the field plus (result & 0x3F) − 32, an offset
                    // from -32 to +31: A1 is based on +8 and A2 on +0xA. A0 is +0x34 and A3 is 4.
                    __ctx.S0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)8));
                    __ctx.V0 = __ctx.V0 & (uint)(0x3F);
                    unchecked { __ctx.S0 = __ctx.S0 - (uint)(32); }
                    unchecked { __ctx.S0 = __ctx.S0 + __ctx.V0; }
                    __ctx.RA = (uint)(0x8010C050);
                    func_8003246C(__ctx, mem);
                    __ctx.A1 = (uint)(__ctx.S0);
                    __ctx.A3 = (uint)(0x4);
                    __ctx.V0 = __ctx.V0 & (uint)(0x3F);
                    __ctx.A2 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0xA));
                    __ctx.A0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(short)52));
                    unchecked { __ctx.A2 = __ctx.A2 - (uint)(32); }
                    unchecked { __ctx.A2 = __ctx.A2 + __ctx.V0; }
                    __ctx.RA = (uint)(0x8010C070);
                    func_8010C168(__ctx, mem);
                    __ctx.V0 = (uint)mem.ReadU32((uint)(__ctx.S3 - (uint)(9088)));
                    unchecked { __ctx.V0 = (uint)((int)__ctx.S1 < (int)__ctx.V0 ? 1 : 0); }
                } while (__ctx.V0 != 0);
            }
            // The calls below are made only when +0xA is zero or positive. V1 is reloaded
            // afterwards because the calls overwrite it.
            __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0xA));
            __ctx.V1 = (uint)(0x800A0000);
            if ((int)__ctx.V0 >= 0)
            {
                __ctx.RA = (uint)(0x8010C09C);
                func_8003246C(__ctx, mem);
                // A3 = (result & 0x1F) + 10, a value from 10 to 41. The fifth stack argument gets
                // (next result & 0xF) + 10, a value from 10 to 25.
                unchecked { __ctx.S0 = __ctx.V0 & (uint)(0x1F); }
                unchecked { __ctx.S0 = __ctx.S0 + (uint)(10); }
                __ctx.RA = (uint)(0x8010C0A8);
                func_8003246C(__ctx, mem);
                // func_80045EC0 takes +8, -10, +12 and A3 in registers, then 0x20, 250, 0x20, 2
                // and the second masked result on the stack.
                __ctx.A1 = (uint)(0xFFFFFFF6);
                __ctx.A3 = (uint)(__ctx.S0);
                __ctx.T0 = (uint)(0x20);
                __ctx.A0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)8));
                __ctx.A2 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)((ushort)(short)12)));
                __ctx.V1 = (uint)(0xFA);
                mem.WriteU32((uint)(__ctx.SP + 0x14), (uint)__ctx.V1);
                __ctx.V1 = (uint)(0x2);
                __ctx.V0 = __ctx.V0 & (uint)(0xF);
                unchecked { __ctx.V0 = __ctx.V0 + (uint)(10); }
                mem.WriteU32((uint)(__ctx.SP + 16), (uint)__ctx.T0);
                mem.WriteU32((uint)(__ctx.SP + 0x18), (uint)__ctx.T0);
                mem.WriteU32((uint)(__ctx.SP + 0x1C), (uint)__ctx.V1);
                mem.WriteU32((uint)(__ctx.SP + 0x20), (uint)__ctx.V0);
                __ctx.RA = (uint)(0x8010C0E4);
                func_80045EC0(__ctx, mem);
                // func_8010C2F8 gets +0x34, +8, -10 and +12, after which the record is passed to
                // func_80043B50.
                __ctx.A0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)0x34));
                __ctx.A1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)8));
                __ctx.A3 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)((ushort)(short)12)));
                __ctx.A2 = (uint)(0xFFFFFFF6);
                __ctx.RA = (uint)(0x8010C0F8);
                func_8010C2F8(__ctx, mem);
                __ctx.A0 = (uint)(__ctx.S2);
                __ctx.RA = (uint)(0x8010C100);
                func_80043B50(__ctx, mem);
                __ctx.V1 = (uint)(0x800A0000);
            }
            // The bounds entry is at 0x800A1750 + 8·(word at 0x800AAFC8). Its first halfword,
            // negated, is the lower limit for +8, and its second halfword is the upper limit.
            // Example: halfwords 160 and 160 give the range -160..160, so +8 = 170 triggers
            // func_80043B50.
            __ctx.V0 = (uint)(0x800B0000);
            __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.V0 - (uint)(20536)));
            unchecked { __ctx.V1 = __ctx.V1 + (uint)(5968); }
            unchecked { __ctx.V0 = __ctx.V0 << (3 & 31); }
            unchecked { __ctx.A0 = __ctx.V0 + __ctx.V1; }
            __ctx.V0 = (uint)(short)mem.ReadU16((uint)(__ctx.A0));
            __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S2 + (uint)(ushort)8));
            unchecked { __ctx.V0 = 0 - __ctx.V0; }
            unchecked { __ctx.V0 = (uint)((int)__ctx.V1 < (int)__ctx.V0 ? 1 : 0); }
            // The upper limit is checked only when +8 is not below the lower one. Failing either
            // check calls func_80043B50 with the record.
            if (__ctx.V0 == 0)
            {
                __ctx.V0 = (uint)(short)mem.ReadU16((uint)(__ctx.A0 + (uint)(2)));
                unchecked { __ctx.V0 = (uint)((int)__ctx.V0 < (int)__ctx.V1 ? 1 : 0); }
            }
            if (__ctx.V0 != 0)
            {
                __ctx.A0 = (uint)(__ctx.S2);
                __ctx.RA = (uint)(0x8010C14C);
                func_80043B50(__ctx, mem);
            }
            // Reloads the saved registers and releases the frame on both paths.
            __ctx.RA = (uint)mem.ReadU32((uint)(__ctx.SP + 0x38));
            __ctx.S3 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x34));
            __ctx.S2 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x30));
            __ctx.S1 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x2C));
            __ctx.S0 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x28));
            __ctx.SP = __ctx.SP + (uint)(64);
            return;
        }
    }
}
