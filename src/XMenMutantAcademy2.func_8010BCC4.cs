/*
 * Sets up a 64-byte record for argument n. It first passes entry n of the 1620-byte table at
 * 0x800AD984, together with the block at 0x8010DC40, to func_8007FB10, then obtains a record index
 * from func_80043984. Unless that index is -1, it seeds the record's fields, stores ptr_8010BF38's
 * entry address in the record and writes two globals. The entry's word at +52 is a type code:
 * 0x4C1 and 0x4D3 get their own values and every other code gets a default. The globals at
 * 0x8010DCA4 and 0x8010DC80 (the latter holding the second argument) are the multiplier and the
 * repeat count that ptr_8010BF38 reads when it later runs on this record.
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
        public static void func_8010BCC4(CpuContext __ctx, IMemory mem)
        {
            CallRing.Enter(0x8010BCC4);
            // Reserves a 48-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of
            // func_8007FB10, and S0–S4 and RA are saved above them.
            __ctx.SP = __ctx.SP - (uint)48;
            mem.WriteU32(__ctx.SP + 0x24, __ctx.S3);
            __ctx.S3 = (uint)(__ctx.A0);
            mem.WriteU32(__ctx.SP + 0x28, __ctx.S4);
            __ctx.S4 = (uint)(__ctx.A1);
            // Multiplies n by 1620: 8n−n=7n, ×4=28n, −n=27n, 27n×16−27n=405n, ×4=1620n. It then
            // adds 0x800AD984 (0x800B0000 − 9852). Example: n = 1 gives 0x800ADFD8.
            unchecked { __ctx.V0 = __ctx.S3 << (3 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 - __ctx.S3; }
            unchecked { __ctx.V0 = __ctx.V0 << (2 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 - __ctx.S3; }
            unchecked { __ctx.V1 = __ctx.V0 << (4 & 31); }
            unchecked { __ctx.V1 = __ctx.V1 - __ctx.V0; }
            unchecked { __ctx.V1 = __ctx.V1 << (2 & 31); }
            __ctx.V0 = (uint)(0x800B0000);
            unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(9852); }
            mem.WriteU32((uint)(__ctx.SP + 0x20), (uint)__ctx.S2);
            unchecked { __ctx.S2 = __ctx.V1 + __ctx.V0; }
            __ctx.A0 = (uint)(__ctx.S2);
            __ctx.V0 = (uint)(0x80110000);
            mem.WriteU32((uint)(__ctx.SP + 0x18), (uint)__ctx.S0);
            // S0 = 0x8010DC40 (0x80110000 − 9152), a fixed block. It is handed to func_8007FB10
            // with 0x10 and 0, later to func_8010B5B4, and its halfwords 8, 10 and 12 are copied
            // into the record.
            unchecked { __ctx.S0 = __ctx.V0 - (uint)(9152); }
            __ctx.A1 = (uint)(__ctx.S0);
            __ctx.A2 = (uint)(0x10);
            __ctx.A3 = (uint)(0);
            mem.WriteU32((uint)(__ctx.SP + 0x2C), (uint)__ctx.RA);
            mem.WriteU32((uint)(__ctx.SP + 0x1C), (uint)__ctx.S1);
            mem.WriteU32((uint)(__ctx.SP + 16), (uint)0);
            mem.WriteU32((uint)(__ctx.SP + 20), (uint)0);
            __ctx.RA = (uint)(0x8010BD34);
            func_8007FB10(__ctx, mem);
            __ctx.RA = (uint)(0x8010BD3C);
            // func_80043984 is called with whatever A registers func_8007FB10 left behind. Its
            // result is the record index, which is saved in S1 and in the global at 0x800AB1A8.
            // func_80013E14 then receives the entry and that index.
            func_80043984(__ctx, mem);
            __ctx.A0 = (uint)(__ctx.S2);
            __ctx.S1 = (uint)(__ctx.V0);
            __ctx.A1 = (uint)(__ctx.S1);
            __ctx.V0 = (uint)(0x800B0000);
            mem.WriteU32((uint)((uint)__ctx.V0 - (uint)(20056)), (uint)__ctx.S1);
            __ctx.RA = (uint)(0x8010BD54);
            func_80013E14(__ctx, mem);
            __ctx.V0 = (uint)(0xFFFFFFFF);
            // A0 is set to n before the test so that func_8010B5B4 receives it. An index of -1
            // (0xFFFFFFFF) skips every write below; only the 0x800AB1A8 store and the
            // func_80013E14 call have happened by then.
            __ctx.A0 = (uint)(__ctx.S3);
            if (__ctx.S1 != __ctx.V0)
            {
                __ctx.A1 = (uint)(0x1);
                __ctx.A2 = (uint)(__ctx.S0);
                __ctx.RA = (uint)(0x8010BD6C);
                func_8010B5B4(__ctx, mem);
                // The entry's word at +52 is read as a type code. Codes 0x4C1 and 0x4D3 store 100
                // in the global at 0x8010DCA4, and any other code stores 150. ptr_8010BF38
                // multiplies that global by +0x22 to step field +8.
                __ctx.V1 = (uint)mem.ReadU32((uint)(__ctx.S2 + (uint)(52)));
                __ctx.V0 = (uint)(0x4C1);
                if (__ctx.V1 == __ctx.V0 || __ctx.V1 == (uint)(0x4D3))
                {
                    __ctx.V0 = (uint)(0x64);
                }
                else
                {
                    __ctx.V0 = (uint)(0x96);
                }
                __ctx.V1 = (uint)(0x80110000);
                mem.WriteU32((uint)((uint)__ctx.V1 - (uint)(9052)), (uint)__ctx.V0);
                // A0 = n+1 and A1 = 0 are the arguments of func_80010D3C, so they are loaded
                // before the record address is computed. The call's result goes to record+2.
                unchecked { __ctx.A0 = __ctx.S3 + (uint)(1); }
                __ctx.A1 = (uint)(0);
                __ctx.V0 = (uint)(0x800B0000);
                unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(3352); }
                // Record address = 0x800AF2E8 + 64·index. This is the same 64-byte table that
                // func_8010B858 and ptr_8010BA5C reach through +0x624. Example: index 5 gives
                // 0x800AF428.
                unchecked { __ctx.V1 = __ctx.S1 << (6 & 31); }
                unchecked { __ctx.S0 = __ctx.V1 + __ctx.V0; }
                __ctx.V0 = (uint)(0x80110000);
                // 0x80110000 − 16584 = 0x8010BF38, which is the entry address of ptr_8010BF38; it
                // is kept at record+56.
                unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(16584); }
                mem.WriteU32((uint)(__ctx.S0 + (uint)(56)), (uint)__ctx.V0);
                __ctx.RA = (uint)(0x8010BDC0);
                func_80010D3C(__ctx, mem);
                mem.WriteU16((uint)(__ctx.S0 + (uint)(2)), (ushort)__ctx.V0);
                __ctx.V0 = (uint)(0x80110000);
                unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(9152); }
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)(ushort)4), (byte)0);
                // Halfwords 8, 10 and 12 come from the block at 0x8010DC40. Halfwords 14, 0x10 and
                // 0x12 start at 0, and halfwords 20 and 22 start at 0x2000.
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.V0 + (uint)(ushort)8));
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)8), (ushort)__ctx.V1);
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.V0 + (uint)(ushort)10));
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)10), (ushort)__ctx.V1);
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.V0 + (uint)(ushort)12));
                __ctx.V0 = (uint)(0x2000);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)14)), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x10), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x12), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)20)), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)22)), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0xC), (ushort)__ctx.V1);
                __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.S2 + (uint)(ushort)0x34));
                __ctx.V0 = (uint)(0x4C1);
                // Record+0x18 gets 170 for code 0x4C1, 90 for 0x4D3 and 0 for any other code.
                // ptr_8010BF38 adds this field to +0xA only when it is nonzero.
                if (__ctx.V1 == __ctx.V0)
                {
                    __ctx.V0 = (uint)(0xAA);
                    mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x18), (ushort)__ctx.V0);
                }
                else
                {
                    __ctx.V0 = (uint)(0x4D3);
                    if (__ctx.V1 == __ctx.V0)
                    {
                        __ctx.V0 = (uint)(0x5A);
                        mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x18), (ushort)__ctx.V0);
                    }
                    else
                    {
                        __ctx.V0 = (uint)(0x5A);
                        mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x18), (ushort)0);
                    }
                }
                // Record+32 (0x20) is 500 for code 0x4D3 and 400 otherwise; ptr_8010BF38 adds it
                // to +0x12 on each run, wrapping past 4096. Record+36 (0x24) starts at 1000, which
                // is the step ptr_8010BF38 applies to +0x14.
                __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.S2 + (uint)(ushort)0x34));
                __ctx.V0 = (uint)(0x4D3);
                if (__ctx.V1 == __ctx.V0)
                {
                    unchecked { __ctx.V1 = __ctx.S1 << (6 & 31); }
                    __ctx.V0 = (uint)(0x800B0000);
                    unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(3352); }
                    unchecked { __ctx.V1 = __ctx.V1 + __ctx.V0; }
                    unchecked { __ctx.V0 = (uint)(0x1F4); }
                }
                else
                {
                    unchecked { __ctx.V1 = __ctx.S1 << (6 & 31); }
                    __ctx.V0 = (uint)(0x800B0000);
                    unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(3352); }
                    unchecked { __ctx.V1 = __ctx.V1 + __ctx.V0; }
                    unchecked { __ctx.V0 = (uint)(0x190); }
                }
                mem.WriteU16((uint)(__ctx.V1 + (uint)(32)), (ushort)__ctx.V0);
                __ctx.V0 = (uint)(0x800B0000);
                unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(3352); }
                unchecked { __ctx.V1 = __ctx.S1 << (6 & 31); }
                unchecked { __ctx.A1 = __ctx.V1 + __ctx.V0; }
                __ctx.V0 = (uint)(0x3E8);
                __ctx.A0 = (uint)(0x800B0000);
                // A0 = 0x800AD330 lies exactly 1620 below the table base 0x800AD984. So (n+1)·1620
                // + 0x800AD330 points back to entry n, and the halfword read is that entry's +16.
                unchecked { __ctx.A0 = (uint)__ctx.A0 - (uint)(11472); }
                mem.WriteU16((uint)((uint)__ctx.A1 + (uint)(36)), (ushort)__ctx.V0);
                unchecked { __ctx.V0 = __ctx.S3 + (uint)(1); }
                unchecked { __ctx.V1 = __ctx.V0 << (3 & 31); }
                unchecked { __ctx.V1 = __ctx.V1 - __ctx.V0; }
                unchecked { __ctx.V1 = __ctx.V1 << (2 & 31); }
                unchecked { __ctx.V1 = __ctx.V1 - __ctx.V0; }
                unchecked { __ctx.V0 = __ctx.V1 << (4 & 31); }
                unchecked { __ctx.V0 = __ctx.V0 - __ctx.V1; }
                unchecked { __ctx.V0 = __ctx.V0 << (2 & 31); }
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
                __ctx.V0 = (uint)mem.ReadU16((uint)(__ctx.V0 + (uint)(16)));
                // The low 12 bits minus 2048 decide record+0x22: above 2048 gives 1, and 2048 or
                // less gives -1. Example: 0x0900 gives 2304 − 2048 = 256, so the field becomes 1;
                // 0x1800 masks to 0x800, gives 0, so the field becomes -1.
                unchecked { __ctx.V0 = __ctx.V0 & (uint)(0xFFF); }
                unchecked { __ctx.V0 = __ctx.V0 - (uint)(2048); }
                if ((int)__ctx.V0 > 0)
                {
                    __ctx.V0 = (uint)(0x1);
                }
                else
                {
                    __ctx.V0 = (uint)(0xFFFFFFFF);
                }
                mem.WriteU16((uint)((uint)__ctx.A1 + (uint)(ushort)0x22), (ushort)__ctx.V0);
                unchecked { __ctx.S0 = __ctx.S1 << (6 & 31); }
                __ctx.V0 = (uint)(0x800B0000);
                unchecked { __ctx.V0 = (uint)__ctx.V0 - (uint)(3352); }
                unchecked { __ctx.S0 = __ctx.S0 + __ctx.V0; }
                // Two further setup calls run: func_8006D58C with three values of 0x60, then
                // func_8006D400 with 2. Between them record+0x34 is set to n, and ptr_8010BF38
                // passes that field to func_8010C168 and func_8010C2F8.
                __ctx.A0 = (uint)(__ctx.S0);
                __ctx.A1 = (uint)(0x60);
                __ctx.A2 = (uint)(__ctx.A1);
                __ctx.A3 = (uint)(__ctx.A1);
                __ctx.RA = (uint)(0x8010BEF8);
                func_8006D58C(__ctx, mem);
                __ctx.A0 = (uint)(__ctx.S0);
                __ctx.A1 = (uint)(0x2);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x34), (ushort)__ctx.S3);
                __ctx.RA = (uint)(0x8010BF08);
                func_8006D400(__ctx, mem);
                // Record+0x1E starts at 100.
                __ctx.V0 = (uint)(0x64);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x1E), (ushort)__ctx.V0);
                // The second argument goes to the global at 0x8010DC80 (0x80110000 − 9088).
                // ptr_8010BF38 uses it as the number of func_8010C168 calls per run.
                __ctx.V0 = (uint)(0x80110000);
                mem.WriteU32((uint)((uint)__ctx.V0 - (uint)(9088)), (uint)__ctx.S4);
            }
            // Reloads the saved registers and releases the frame on both paths.
            __ctx.RA = (uint)mem.ReadU32((uint)(__ctx.SP + 0x2C));
            __ctx.S4 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x28));
            __ctx.S3 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x24));
            __ctx.S2 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x20));
            __ctx.S1 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x1C));
            __ctx.S0 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x18));
            __ctx.SP = __ctx.SP + (uint)(48);
            return;
        }
    }
}
