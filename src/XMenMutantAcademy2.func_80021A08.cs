/*
 * Looks up an 80-byte record in a table at 0x800D61F0, chosen by the index in A0. It passes four
 * words from that record to func_8007FB10, one per call, together with the pointer from the
 * caller's A1 and the fixed buffer 0x800D4DE0. After each call it reads the signed halfword at
 * buffer offset 0xA and keeps the largest value seen. It returns in V0 that maximum plus the
 * signed halfword at offset 0x22 of the caller's A1 pointer.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80021A08(CpuContext ctx, IMemory mem)
    {
        CallRing.Enter(0x80021A08U);

        // The 0x30-byte frame holds the saved S0–S3 and RA, plus two argument slots at SP+0x10 and
        // SP+0x14 that are zeroed before every call.
        ctx.SP = ctx.SP - 0x30U;
        mem.WriteU32(ctx.SP + 0x24U, ctx.S3);
        ctx.S3 = ctx.A1;
        // The record address is base + index*5*16; for example, index 2 gives 2*80 = 160, so the
        // record is at 0x800D6290.
        ctx.V1 = ctx.A0 << 0x2;
        ctx.V1 = ctx.V1 + ctx.A0;
        ctx.A0 = ctx.S3;
        ctx.V0 = 0x800D0000U;
        mem.WriteU32(ctx.SP + 0x1CU, ctx.S1);
        ctx.S1 = ctx.V0 + 0x4DE0U;
        ctx.A1 = ctx.S1;
        ctx.V0 = 0x800D0000U;
        ctx.V0 = ctx.V0 + 0x61F0U;
        ctx.V1 = ctx.V1 << 0x4;
        mem.WriteU32(ctx.SP + 0x20U, ctx.S2);
        ctx.S2 = ctx.V1 + ctx.V0;
        mem.WriteU32(ctx.SP + 0x28U, ctx.RA);
        mem.WriteU32(ctx.SP + 0x18U, ctx.S0);
        mem.WriteU32(ctx.SP + 0x10U, 0U);
        mem.WriteU32(ctx.SP + 0x14U, 0U);
        ctx.A2 = mem.ReadU32(ctx.S2 + 0xCU);
        ctx.A3 = 0U;
        ctx.RA = 0x80021A60U;
        func_8007FB10(ctx, mem);
        ctx.A0 = ctx.S3;
        ctx.A1 = ctx.S1;
        mem.WriteU32(ctx.SP + 0x10U, 0U);
        mem.WriteU32(ctx.SP + 0x14U, 0U);
        ctx.A2 = mem.ReadU32(ctx.S2 + 0x18U);
        // The halfword left by the first call (which used the word at offset 0xC) seeds the
        // running maximum.
        ctx.S0 = (uint)(short)mem.ReadU16(ctx.S1 + 0xAU);
        ctx.A3 = 0U;
        ctx.RA = 0x80021A80U;
        func_8007FB10(ctx, mem);
        ctx.V1 = (uint)(short)mem.ReadU16(ctx.S1 + 0xAU);
        // The comparison is signed, so a negative halfword never replaces a larger positive one.
        ctx.V0 = (uint)((int)ctx.S0 < (int)ctx.V1 ? 1 : 0);
        if (ctx.V0 == 0U)
        {
            ctx.A0 = ctx.S3;
        }
        else
        {
            ctx.A0 = ctx.S3;
            ctx.S0 = ctx.V1;
        }
        ctx.A1 = ctx.S1;
        mem.WriteU32(ctx.SP + 0x10U, 0U);
        mem.WriteU32(ctx.SP + 0x14U, 0U);
        ctx.A2 = mem.ReadU32(ctx.S2);
        ctx.A3 = 0U;
        ctx.RA = 0x80021AB0U;
        func_8007FB10(ctx, mem);
        ctx.V1 = (uint)(short)mem.ReadU16(ctx.S1 + 0xAU);
        ctx.V0 = (uint)((int)ctx.S0 < (int)ctx.V1 ? 1 : 0);
        if (ctx.V0 == 0U)
        {
            ctx.A0 = ctx.S3;
        }
        else
        {
            ctx.A0 = ctx.S3;
            ctx.S0 = ctx.V1;
        }
        ctx.A1 = ctx.S1;
        mem.WriteU32(ctx.SP + 0x10U, 0U);
        mem.WriteU32(ctx.SP + 0x14U, 0U);
        ctx.A2 = mem.ReadU32(ctx.S2 + 0x38U);
        ctx.A3 = 0U;
        ctx.RA = 0x80021AE0U;
        func_8007FB10(ctx, mem);
        ctx.A1 = (uint)(short)mem.ReadU16(ctx.S1 + 0xAU);
        ctx.V0 = (uint)((int)ctx.S0 < (int)ctx.A1 ? 1 : 0);
        if (ctx.V0 != 0U)
        {
            ctx.S0 = ctx.A1;
        }
        // V0 gets the maximum plus this signed halfword; S0 is restored only after the addition.
        ctx.V0 = (uint)(short)mem.ReadU16(ctx.S3 + 0x22U);
        ctx.RA = mem.ReadU32(ctx.SP + 0x28U);
        ctx.S3 = mem.ReadU32(ctx.SP + 0x24U);
        ctx.S2 = mem.ReadU32(ctx.SP + 0x20U);
        ctx.S1 = mem.ReadU32(ctx.SP + 0x1CU);
        ctx.V0 = ctx.S0 + ctx.V0;
        ctx.S0 = mem.ReadU32(ctx.SP + 0x18U);
        ctx.SP = ctx.SP + 0x30U;
    }
}
