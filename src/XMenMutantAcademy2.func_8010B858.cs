/*
 * Gets a slot index from func_80057280. Unless that index is -1, it turns the index into a
 * 1580-byte record in the table at 0x800B3288 and fills that record's header fields. It then runs
 * four setup calls on the record, clears or seeds a block of fields near offset 0x4C0, and links
 * the record to a 64-byte record whose index comes from func_8010DA98. The first argument is kept
 * at +0x5F2 and passed to func_8010DA98, and the second becomes the starting value of +0x5EA. The
 * third, fourth and a fifth read from the caller's stack go to func_800584D4 as sign-extended
 * 16-bit values. The routine address stored at +0x5F8 and the offsets written here are the ones
 * ptr_8010BA5C later reads, so both routines must agree on this layout.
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
        public static void func_8010B858(CpuContext __ctx, IMemory mem)
        {
            CallRing.Enter(0x8010B858u);
            // Reserves a 40-byte frame. S0–S4 and RA are spilled into it and reloaded at the end
            // on both paths, so callers see them unchanged.
            __ctx.SP = __ctx.SP - (uint)40;
            mem.WriteU32(__ctx.SP + 0x1C, __ctx.S3);
            // The arguments move into S registers because the calls below overwrite A0–A3: S3 =
            // A0, S4 = A1, S1 = A2, S2 = A3.
            __ctx.S3 = (uint)(__ctx.A0);
            mem.WriteU32(__ctx.SP + 0x20, __ctx.S4);
            __ctx.S4 = (uint)(__ctx.A1);
            mem.WriteU32(__ctx.SP + 0x14, __ctx.S1);
            __ctx.S1 = (uint)(__ctx.A2);
            mem.WriteU32(__ctx.SP + 0x18, __ctx.S2);
            __ctx.S2 = (uint)(__ctx.A3);
            mem.WriteU32(__ctx.SP + 0x24, __ctx.RA);
            mem.WriteU32(__ctx.SP + 0x10, __ctx.S0);
            __ctx.RA = (uint)(0x8010B888);
            func_80057280(__ctx, mem);
            // The raw result stays in A2 and is stored unchanged at +0x5F0. V1 gets its low 16
            // bits sign-extended, so a result of 0xFFFF counts as -1.
            __ctx.A2 = (uint)(__ctx.V0);
            unchecked { __ctx.V0 = __ctx.A2 << (16 & 31); }
            unchecked { __ctx.V1 = (uint)((int)__ctx.V0 >> (16 & 31)); }
            __ctx.V0 = (uint)(0xFFFFFFFF);
            unchecked { __ctx.S0 = __ctx.V1 << (1 & 31); }
            // Only an index other than -1 proceeds. Otherwise nothing is written and the routine
            // just reloads the saved registers.
            if (__ctx.V1 != __ctx.V0)
            {
                // This is a shift-and-add multiply by 1580: 2i+i=3i, 3i+96i=99i, ×4=396i, −i=395i,
                // ×4=1580i. Example: index 2 gives 3160, so the record starts at 0x800B3288+0xC58
                // = 0x800B3EE0.
                unchecked { __ctx.S0 = __ctx.S0 + __ctx.V1; }
                unchecked { __ctx.V0 = __ctx.S0 << (5 & 31); }
                unchecked { __ctx.S0 = __ctx.S0 + __ctx.V0; }
                unchecked { __ctx.S0 = __ctx.S0 << (2 & 31); }
                unchecked { __ctx.S0 = __ctx.S0 - __ctx.V1; }
                unchecked { __ctx.S0 = __ctx.S0 << (2 & 31); }
                __ctx.V0 = (uint)(0x800B0000);
                __ctx.V0 = (uint)__ctx.V0 + (uint)(0x3288);
                unchecked { __ctx.S0 = __ctx.S0 + __ctx.V0; }
                __ctx.A0 = (uint)(__ctx.S0);
                // A1 = 1 serves three purposes: it is the value stored at +0x5EC, the value stored
                // at +0, and the second argument of func_80058478.
                __ctx.A1 = (uint)(0x1);
                __ctx.V0 = (uint)(__ctx.A1);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)(ushort)0x5EC), (byte)__ctx.V0);
                __ctx.V0 = (uint)(__ctx.A1);
                mem.WriteU16((uint)(__ctx.S0 + (uint)(short)0), (ushort)__ctx.V0);
                __ctx.V0 = (uint)(0x80110000);
                // 0x80110000 − 17828 = 0x8010BA5C, which is the entry address of ptr_8010BA5C; it
                // is stored at +0x5F8.
                __ctx.V0 = (uint)__ctx.V0 - (uint)(17828);
                // +0x5EE starts at 0. ptr_8010BA5C calls func_800566F8 while this field is zero
                // and also tests its low two bits.
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5EE), (ushort)0);
                // +0x5F0 keeps the full value returned by func_80057280. ptr_8010BA5C later passes
                // it, sign-extended, to func_800573E8.
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5F0), (ushort)__ctx.A2);
                mem.WriteU32((uint)((uint)__ctx.S0 + (uint)(ushort)0x5F8), (uint)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5F2), (ushort)__ctx.S3);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)(ushort)0x620), (byte)0);
                __ctx.RA = (uint)(0x8010B8FC);
                func_80058478(__ctx, mem);
                // func_800584D4 receives the record plus the third argument, the fourth argument
                // and the fifth argument, each truncated to 16 bits and sign-extended. The fifth
                // argument sits at SP+0x38, just above this 40-byte frame, which is the caller's
                // SP+0x10.
                __ctx.A0 = (uint)(__ctx.S0);
                unchecked { __ctx.A1 = __ctx.S1 << (16 & 31); }
                unchecked { __ctx.A1 = (uint)((int)__ctx.A1 >> (16 & 31)); }
                unchecked { __ctx.A2 = __ctx.S2 << (16 & 31); }
                __ctx.A3 = (uint)(mem.ReadU32((uint)(__ctx.SP + 0x38)));
                unchecked { __ctx.A2 = (uint)((int)__ctx.A2 >> (16 & 31)); }
                unchecked { __ctx.A3 = __ctx.A3 << (16 & 31); }
                unchecked { __ctx.A3 = (uint)((int)__ctx.A3 >> (16 & 31)); }
                __ctx.RA = (uint)(0x8010B920);
                func_800584D4(__ctx, mem);
                // Two more setup calls run on the record: func_800584E4 with three zeros, then
                // func_800584F4 with three values of 0x400.
                __ctx.A0 = (uint)(__ctx.S0);
                __ctx.A1 = (uint)(0);
                __ctx.A2 = (uint)(__ctx.A1);
                __ctx.A3 = (uint)(__ctx.A1);
                __ctx.RA = (uint)(0x8010B934);
                func_800584E4(__ctx, mem);
                __ctx.A0 = (uint)(__ctx.S0);
                __ctx.A1 = (uint)(0x400);
                __ctx.A2 = (uint)(__ctx.A1);
                __ctx.A3 = (uint)(__ctx.A1);
                __ctx.RA = (uint)(0x8010B948);
                func_800584F4(__ctx, mem);
                // +0x5E8 starts at 150. ptr_8010BA5C adds it to +0x5D6 on each run and then
                // adjusts it according to the phase.
                __ctx.V0 = (uint)(0x96);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5E8), (ushort)__ctx.V0);
                __ctx.V0 = (uint)(0x800E0000);
                // A0 is loaded with the sign-extended first argument here so that it reaches
                // func_8010DA98 as its argument. None of the stores in between touch A0.
                unchecked { __ctx.A0 = __ctx.S3 << (16 & 31); }
                unchecked { __ctx.A0 = (uint)((int)__ctx.A0 >> (16 & 31)); }
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5E6), (ushort)0);
                // +0x5EA is the phase that ptr_8010BA5C moves through 0, 1 and 2. It starts at the
                // second argument.
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5EA), (ushort)__ctx.S4);
                // V1 takes the word at 0x800DDAF0 (0x800E0000 − 9488). Below it is used as an
                // index into 44-byte entries.
                __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.V0 - (uint)(9488)));
                __ctx.V0 = (uint)(16384);
                // Three halfwords at 0x4D4–0x4D8 start at 0x4000, six at 0x4C8–0x4D2 start at 0,
                // and three at 0x4E2–0x4E6 start at 128. Nine bytes are cleared: 0x4C0–0x4C5,
                // 0x4E0, 0x4E8 and 0x4E9.
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4D4), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4D6), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4D8), (ushort)__ctx.V0);
                __ctx.V0 = 128;
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4C8), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4CA), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(short)1228), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(short)1230), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1232)), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1234)), (ushort)0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x4E2), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1252)), (ushort)__ctx.V0);
                mem.WriteU16((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1254)), (ushort)__ctx.V0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1256)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1257)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)(ushort)0x4E0), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)(ushort)0x4C5), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1220)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1219)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1218)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1217)), (byte)0);
                mem.WriteU8((uint)((uint)__ctx.S0 + (uint)((ushort)(short)1216)), (byte)0);
                // This multiplies by 44: 2v+v=3v, ×4=12v, −v=11v, ×4=44v. The pointer 0x800B2BA8 +
                // 44·v is stored at +0x4BC. Example: v = 3 gives 0x800B2BA8 + 132 = 0x800B2C2C.
                unchecked { __ctx.V0 = __ctx.V1 << (1 & 31); }
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.V1; }
                unchecked { __ctx.V0 = __ctx.V0 << (2 & 31); }
                unchecked { __ctx.V0 = __ctx.V0 - __ctx.V1; }
                unchecked { __ctx.V0 = __ctx.V0 << (2 & 31); }
                __ctx.V1 = (uint)(0x800B0000);
                __ctx.V1 = (uint)__ctx.V1 + (uint)(0x2BA8);
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.V1; }
                mem.WriteU32((uint)((uint)__ctx.S0 + (uint)(ushort)0x4BC), (uint)__ctx.V0);
                __ctx.RA = (uint)(0x8010B9EC);
                func_8010DA98(__ctx, mem);
                // The result of func_8010DA98 is sign-extended from 16 bits and kept as a word at
                // +0x624. That word indexes 64-byte records at 0x800AF2E8 (0x800B0000 − 3352).
                unchecked { __ctx.V0 = __ctx.V0 << (16 & 31); }
                unchecked { __ctx.V0 = (uint)((int)__ctx.V0 >> (16 & 31)); }
                __ctx.A0 = (uint)(0x800B0000);
                unchecked { __ctx.A0 = (uint)__ctx.A0 - (uint)(3352); }
                mem.WriteU32((uint)((uint)__ctx.S0 + (uint)(ushort)0x624), (uint)__ctx.V0);
                // Copies three values into that 64-byte record, re-reading +0x624 before each
                // store: +0x5D4 to halfword 8, +0x5D6 minus 35 to halfword 10, and +0x5D8 to
                // halfword 12. ptr_8010BA5C repeats the same copy each time it runs. Example:
                // +0x5D6 = 100 writes 65.
                unchecked { __ctx.V0 = __ctx.V0 << (6 & 31); }
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5D4));
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
                mem.WriteU16((uint)((uint)__ctx.V0 + (uint)(ushort)8), (ushort)__ctx.V1);
                __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.S0 + (uint)(ushort)0x624));
                __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5D6));
                unchecked { __ctx.V1 = __ctx.V1 << (6 & 31); }
                unchecked { __ctx.V1 = __ctx.V1 + __ctx.A0; }
                unchecked { __ctx.V0 = __ctx.V0 - (uint)(35); }
                mem.WriteU16((uint)((uint)__ctx.V1 + (uint)(ushort)10), (ushort)__ctx.V0);
                __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.S0 + (uint)(ushort)0x624));
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S0 + (uint)(ushort)0x5D8));
                unchecked { __ctx.V0 = __ctx.V0 << (6 & 31); }
                unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
                mem.WriteU16((uint)((uint)__ctx.V0 + (uint)(ushort)12), (ushort)__ctx.V1);
            }
            // Both paths join here to reload the saved registers and release the frame.
            __ctx.RA = (uint)mem.ReadU32((uint)(__ctx.SP + 0x24));
            __ctx.S4 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x20));
            __ctx.S3 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x1C));
            __ctx.S2 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x18));
            __ctx.S1 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x14));
            __ctx.S0 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x10));
            __ctx.SP = __ctx.SP + (uint)(40);
            return;
        }
    }
}
