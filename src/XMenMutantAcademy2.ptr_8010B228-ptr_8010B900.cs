/*
 * These routines drive game objects kept in 64-byte slots that start at 0x800AF2E8. A slot's
 * address is its index times 64 plus that base; the index comes from func_80043984 and is also
 * written to the word at 0x800AB1A8, where -1 means no slot was given. func_8010B47C_GAM_rel1 and
 * func_8010B7AC fill a slot and store a code address in its word +0x38: the entry of
 * ptr_8010B570_GAM_rel1 or of ptr_8010B900, while ptr_8010B228 stores 0x8010B0DC there.
 * ptr_8010B228 and ptr_8010B570_GAM_rel1 add the step halfwords at +0x20/+0x22(/+0x24) into the
 * triple +0x8/+0xA(/+0xC), and the ptr_ routines count their calls in halfword +0x18. ptr_8010B900
 * spawns 20 objects through the dispatcher on its first call and sets their steps through the
 * shared index word, and func_8010B658 is a fixed run of six call groups. Each routine saves RA
 * and the S registers it uses in its own frame and restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;


namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-call update of the object in A0: adds 500 to +0x12, moves +0x8/+0xA by +0x20/+0x22,
    /// raises +0x22 by 10, calls func_8010A220, spawns five objects around the triple, and on every
    /// 24th call sets +0x20 to plus or minus 280, rewrites +0x38 and runs 20 func_80045EC0 calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B228(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B228u);
        uint t0 = default;
        long _mult64_tmp;
        c.SP -= 0x40u;
        m.WriteU32(c.SP + 0x30u, c.S2);
        // S2 keeps the object pointer across every call below, since A0 is reloaded for each
        // callee.
        c.S2 = c.A0;
        // A2 becomes 0x55555556, the multiplier for a signed divide by three taken from the high
        // word of a 64-bit product.
        c.A2 = 0x55550000u;
        c.A2 |= 21846u;
        m.WriteU32(c.SP + 0x34u, c.S3);
        c.S3 = 0u;
        m.WriteU32(c.SP + 0x3Cu, c.RA);
        m.WriteU32(c.SP + 0x38u, c.S4);
        m.WriteU32(c.SP + 0x2Cu, c.S1);
        m.WriteU32(c.SP + 0x28u, c.S0);
        // S4 is the signed halfword +0x34; it is A0 for func_8010A220, func_8010BD28 and
        // func_8010BEB8 and picks the table record read in the reset branch.
        c.S4 = ((uint)(short)(m.ReadU16(c.S2 + 0x34u)));
        c.A3 = ((uint)(short)(m.ReadU16(c.S2 + 0xCu)));
        c.V0 = (uint)(m.ReadU16(c.S2 + 0x12u));
        c.V1 = (uint)(m.ReadU16(c.S2 + 0x8u));
        c.A1 = (uint)(m.ReadU16(c.S2 + 0x20u));
        c.V0 = c.V0 + 500u;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S2 + 0x12u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.S2 + 0xAu));
        c.A1 = 0x800B0000u;
        m.WriteU16(c.S2 + 0x8u, (ushort)c.V1);
        c.V1 = (uint)(m.ReadU16(c.S2 + 0x22u));
        // T0 is the word at 0x800AAF44 (0x800B0000 - 0x50BC); only its remainder modulo 3 is used,
        // as the eighth argument.
        t0 = m.ReadU32(c.A1 - 0x50BCu);
        c.T0 = t0;
        c.A1 = ((uint)(short)(m.ReadU16(c.S2 + 0x8u)));
        // +0xA gets the old +0x22 before that halfword is raised by 10 below, so this step uses
        // the pre-increment value.
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S2 + 0xAu, (ushort)c.V0);
        c.V0 = c.V1;
        // HI is the upper 32 bits of t0 * 0x55555556, which is floor(t0/3); subtracting t0>>31
        // below turns it into a quotient truncated toward zero.
        _mult64_tmp = (long)((int)(t0)) * (long)((int)(c.A2));
        c.LO = (uint)_mult64_tmp;
        c.HI = (uint)(_mult64_tmp >> 32);
        c.A2 = ((uint)(short)(m.ReadU16(c.S2 + 0xAu)));
        c.V1 = ((uint)(short)(m.ReadU16(c.S2 + 0xEu)));
        c.V0 = c.V0 + 10u;
        m.WriteU16(c.S2 + 0x22u, (ushort)c.V0);
        // Stack words +0x10..+0x1C are the fifth to eighth arguments of func_8010A220: halfwords
        // +0xE, +0x10, the already raised +0x12, and t0 mod 3.
        m.WriteU32(c.SP + 0x10u, c.V1);
        c.V0 = ((uint)(short)(m.ReadU16(c.S2 + 0x10u)));
        c.A0 = c.S4;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.V0 = ((uint)(short)(m.ReadU16(c.S2 + 0x12u)));
        c.V1 = (uint)((int)(t0) >> 31);
        m.WriteU32(c.SP + 0x18u, c.V0);
        c.T1 = c.HI;
        // Subtracting quotient*3 leaves a remainder with t0's sign: t0=7 gives HI=2, quotient 2,
        // remainder 1; t0=-7 gives HI=-3, minus -1 makes quotient -2, remainder -1.
        c.V1 = c.T1 - c.V1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.T0 = t0 - c.V0;
        m.WriteU32(c.SP + 0x1Cu, c.T0);
        c.RA = 0x8010B2E4u;
        func_8010A220(c, m);
        // Runs exactly five times (S3 counts 1..5); each of three func_8003246C results keeps its
        // low 7 bits minus 64, an offset in -64..63 around +0x8, +0xA and +0xC.
        do
        {
            c.S3 = c.S3 + 1u;
            c.RA = 0x8010B2ECu;
            func_8003246C(c, m);
            // S1 and S0 hold the first two offset values across the following func_8003246C calls.
            c.S1 = ((uint)(short)(m.ReadU16(c.S2 + 0x8u)));
            c.V0 = c.V0 & 127u;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 64u;
            c.RA = 0x8010B300u;
            func_8003246C(c, m);
            c.S0 = ((uint)(short)(m.ReadU16(c.S2 + 0xAu)));
            c.V0 = c.V0 & 127u;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 64u;
            c.RA = 0x8010B314u;
            func_8003246C(c, m);
            c.A0 = c.S1;
            c.A1 = c.S0;
            // A3 = 150 plus stack words 64 and 120; func_8010B47C_GAM_rel1 reads its fifth and
            // sixth arguments at its own SP+0x38/+0x3C, which is this frame's +0x10/+0x14.
            c.A3 = 150u;
            c.A2 = ((uint)(short)(m.ReadU16(c.S2 + 0xCu)));
            c.V1 = 64u;
            m.WriteU32(c.SP + 0x10u, c.V1);
            c.V1 = 120u;
            c.V0 = c.V0 & 127u;
            m.WriteU32(c.SP + 0x14u, c.V1);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 - 64u;
            c.RA = 0x8010B344u;
            // The call goes through the runtime dispatcher by address 0x8010B47C, not through a
            // direct method call.
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010B47Cu);

            c.V0 = ((int)(c.S3) < 5) ? 1u : 0u;
        }
        while (c.V0 != 0u);
        // +0x18 counts calls and is sign-extended from 16 bits before the compare, so counts up to
        // 23 skip the reset branch.
        c.V0 = (uint)(m.ReadU16(c.S2 + 0x18u));
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S2 + 0x18u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.V0 = ((int)(c.V0) < 24) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            // Both arms load 0x118 into V0; on this arm it has no further use.
            c.V0 = 0x118u;
        }
        else
        {
            c.V0 = 0x118u;
            // A0 = 0x800AD330 (0x800B0000 - 11472), the base of a table of 1620-byte records
            // indexed by S4+1.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            // +0x20 is set to +280 here and replaced by -280 below when the table field is in its
            // lower half.
            m.WriteU16(c.S2 + 0x20u, (ushort)c.V0);
            c.V0 = c.S4 + 1u;
            // Shift-and-subtract chain computes n*1620 for n = S4+1: 8n-n = 7n, 4*7n-n = 27n,
            // 16*27n-27n = 405n, then *4; S4=0 gives record 0x800AD330+1620.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.V0 + 0x10u));
            // Low 12 bits minus 2048: fields 2048..4095 stay non-negative and keep +280, fields
            // 0..2047 go negative and store -280 (0xFFFFFEE8).
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)(c.V0) >= 0)
            {
                c.V0 = 0xFFFFFEE8u;
            }
            else
            {
                c.V0 = 0xFFFFFEE8u;
                m.WriteU16(c.S2 + 0x20u, (ushort)c.V0);
            }
            c.A0 = c.S4;
            // S3 is reset so it can count the 20-pass loop below.
            c.S3 = 0u;
            c.V0 = 0x80110000u;
            c.A1 = ((uint)(short)(m.ReadU16(c.S2 + 0x8u)));
            c.A2 = ((uint)(short)(m.ReadU16(c.S2 + 0xAu)));
            c.A3 = ((uint)(short)(m.ReadU16(c.S2 + 0xCu)));
            c.V0 = c.V0 - 20260u;
            // Clearing +0x18 restarts the 24-call cycle.
            m.WriteU16(c.S2 + 0x18u, 0);
            // +0x38 receives 0x8010B0DC (0x80110000 - 20260).
            m.WriteU32(c.S2 + 0x38u, c.V0);
            c.RA = 0x8010B3E8u;
            // func_8010BD28 and func_8010BEB8 both get S4 in A0 and the triple in A1..A3, reloaded
            // from the object before the second call.
            func_8010BD28(c, m);
            c.A1 = ((uint)(short)(m.ReadU16(c.S2 + 0x8u)));
            c.A2 = ((uint)(short)(m.ReadU16(c.S2 + 0xAu)));
            c.A3 = ((uint)(short)(m.ReadU16(c.S2 + 0xCu)));
            c.A0 = c.S4;
            c.RA = 0x8010B3FCu;
            func_8010BEB8(c, m);
            // Exactly 20 passes: A3 is 10..41 from the low 5 bits of one value; the stack
            // arguments are 150, 64, 120, 1 and 10..25 from the low 4 bits of a second value.
            do
            {
                c.S3 = c.S3 + 1u;
                c.RA = 0x8010B404u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 0x8010B410u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.A0 = ((uint)(short)(m.ReadU16(c.S2 + 0x8u)));
                c.A1 = ((uint)(short)(m.ReadU16(c.S2 + 0xAu)));
                c.A2 = ((uint)(short)(m.ReadU16(c.S2 + 0xCu)));
                c.V1 = 150u;
                m.WriteU32(c.SP + 0x10u, c.V1);
                c.V1 = 64u;
                m.WriteU32(c.SP + 0x14u, c.V1);
                c.V1 = 120u;
                m.WriteU32(c.SP + 0x18u, c.V1);
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 0x1Cu, c.V1);
                m.WriteU32(c.SP + 0x20u, c.V0);
                c.RA = 0x8010B450u;
                func_80045EC0(c, m);
                c.V0 = ((int)(c.S3) < 20) ? 1u : 0u;
            }
            while (c.V0 != 0u);
        }
        // Restores the saved registers and pops the 0x40-byte frame.
        c.RA = m.ReadU32(c.SP + 0x3Cu);
        c.S4 = m.ReadU32(c.SP + 0x38u);
        c.S3 = m.ReadU32(c.SP + 0x34u);
        c.S2 = m.ReadU32(c.SP + 0x30u);
        c.S1 = m.ReadU32(c.SP + 0x2Cu);
        c.S0 = m.ReadU32(c.SP + 0x28u);
        c.SP = c.SP + 0x40u;
        return;
    }
    
    /// <summary>
    /// Gets a slot from func_80043984 with the incoming arguments unchanged, records the index at
    /// 0x800AB1A8, and on success fills the slot: A0..A2 become +0x8/+0xA/+0xC, and A3 and two
    /// caller stack words go to func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B47C_GAM_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B47Cu);
        c.SP -= 0x28u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        // The first three arguments stay in S2..S4 and A3 in S1, because A registers are reused
        // for the calls that come before they are stored.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x20u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8010B4ACu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The index is stored on both branches, so a reader of 0x800AB1A8 sees -1 when no slot was
        // given.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Slot address = 0x800AF2E8 + index*64; index 3 gives 0x800AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 19088u;
            // +0x38 gets 0x8010B570, the entry address of ptr_8010B570_GAM_rel1; +0x2 gets 0x1C.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.V0 = 0x1Cu;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            // SP+0x38/+0x3C in this 0x28-byte frame are the caller's SP+0x10/+0x14, the fifth and
            // sixth arguments.
            c.A2 = m.ReadU32(c.SP + 0x38u);
            c.A3 = m.ReadU32(c.SP + 0x3Cu);
            c.A1 = c.S1;
            c.RA = 0x8010B4F8u;
            func_8006D58C(c, m);
            c.RA = 0x8010B500u;
            func_8003246C(c, m);
            // A0 is taken again from S0, which kept the slot pointer through the two calls above.
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V1 = 200u;
            // +0x12 takes the low 12 bits of the func_8003246C result, 0..4095.
            c.V0 = c.V0 & 4095u;
            m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            // The step triple starts at zero; ptr_8010B900 writes its own values only after this
            // routine returns.
            m.WriteU16(c.A0 + 0x20u, 0);
            m.WriteU16(c.A0 + 0x22u, 0);
            m.WriteU16(c.A0 + 0x24u, 0);
            m.WriteU16(c.A0 + 0x8u, (ushort)c.S2);
            m.WriteU16(c.A0 + 0xAu, (ushort)c.S3);
            m.WriteU16(c.A0 + 0xCu, (ushort)c.S4);
            // +0x14 and +0x16 are 200, +0x1E is -100 (0xFFFFFF9C), and the counter +0x18 starts at
            // 0.
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V1);
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V1);
            m.WriteU16(c.A0 + 0x18u, 0);
            m.WriteU8(c.A0 + 0x4u, 0);
            m.WriteU16(c.A0 + 0xEu, 0);
            m.WriteU16(c.A0 + 0x10u, 0);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            c.RA = 0x8010B550u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x28u;
        return;
    }

    /// <summary>
    /// Per-call update of the object in A0: scales +0x26/+0x28/+0x2A for func_8006D58C, advances
    /// the triple by the step triple, raises a negative +0x22 toward 0, and counts calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B570_GAM_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B570u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.A1 = ((uint)(short)(m.ReadU16(c.S0 + 0x26u)));
        c.A2 = ((uint)(short)(m.ReadU16(c.S0 + 0x28u)));
        c.A3 = ((uint)(short)(m.ReadU16(c.S0 + 0x2Au)));
        // Each of +0x26/+0x28/+0x2A is sign-extended and reduced by its arithmetic quarter (x -
        // (x>>2)): 100 gives 75, -101 gives -101+26 = -75; the halfwords themselves are not
        // rewritten.
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)(c.A1) >> 16);
        c.A1 = (uint)((int)(c.A1) >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)(c.A2) >> 16);
        c.A2 = (uint)((int)(c.A2) >> 18);
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)(c.A3) >> 16);
        c.A3 = (uint)((int)(c.A3) >> 18);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        // A0 still holds the object, since it was only copied to S0.
        c.RA = 0x8010B5C0u;
        func_8006D58C(c, m);
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x8u));
        c.V1 = ((uint)(short)(m.ReadU16(c.S0 + 0x20u)));
        c.A0 = ((uint)(short)(m.ReadU16(c.S0 + 0xAu)));
        c.A1 = ((uint)(short)(m.ReadU16(c.S0 + 0x24u)));
        // +0x8 += +0x20, +0xA += +0x22 + 12, +0xC += +0x24, each wrapping to 16 bits when stored.
        c.V0 = c.V0 + c.V1;
        c.A0 = c.A0 + 12u;
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x22u));
        c.V1 = (uint)(m.ReadU16(c.S0 + 0xCu));
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
        // A negative +0x22 rises by 9, and any positive value is then cleared, so after this step
        // it is never above zero: -20 goes to -11, then -2, then 0.
        c.V0 = ((uint)(short)(m.ReadU16(c.S0 + 0x22u)));
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 0xCu, (ushort)c.V1);
        c.V1 = ((uint)(short)(m.ReadU16(c.S0 + 0x22u)));
        if ((int)(c.V0) >= 0)
        {
            // This sum is discarded on this arm.
            c.V0 = c.V1 + 9u;
        }
        else
        {
            c.V0 = c.V1 + 9u;
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
        }
        c.V0 = ((uint)(short)(m.ReadU16(c.S0 + 0x22u)));
        if ((int)(c.V0) > 0)
        {
            m.WriteU16(c.S0 + 0x22u, 0);
        }
        // +0x18 starts at 0 from func_8010B47C_GAM_rel1, so func_80043B50 first runs on the tenth
        // call, when the count reaches 10, and on every later call.
        c.V0 = (uint)(m.ReadU16(c.S0 + 0x18u));
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.V0 = ((int)(c.V0) < 10) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8010B648u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
        return;
    }

    /// <summary>
    /// Six identical groups, each func_80023D28(id, 0) with the result passed to
    /// func_800680D0(result, n), func_80067F80(result, 50, 50) and func_80066E3C(result); (id, n)
    /// pairs are (0x59, 60), (9, 20), (1, 22), (0, 22), (0x16, 50), (0x15, 45), and no result is
    /// checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B658(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B658u);
        c.SP -= 0x18u;
        c.A0 = 0x59u;
        c.A1 = 0u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8010B670u;
        func_80023D28(c, m);
        // S0 keeps the returned value for the three calls that take it in A0.
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x3Cu;
        c.RA = 0x8010B680u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B690u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B698u;
        func_80066E3C(c, m);
        c.A0 = 9u;
        c.A1 = 0u;
        c.RA = 0x8010B6A4u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x14u;
        c.RA = 0x8010B6B4u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B6C4u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B6CCu;
        func_80066E3C(c, m);
        c.A0 = 1u;
        c.A1 = 0u;
        c.RA = 0x8010B6D8u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x16u;
        c.RA = 0x8010B6E8u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B6F8u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B700u;
        func_80066E3C(c, m);
        c.A0 = 0u;
        c.A1 = c.A0;
        c.RA = 0x8010B70Cu;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x16u;
        c.RA = 0x8010B71Cu;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B72Cu;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B734u;
        func_80066E3C(c, m);
        c.A0 = 0x16u;
        c.A1 = 0u;
        c.RA = 0x8010B740u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.RA = 0x8010B750u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B760u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B768u;
        func_80066E3C(c, m);
        c.A0 = 0x15u;
        c.A1 = 0u;
        c.RA = 0x8010B774u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x2Du;
        c.RA = 0x8010B784u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.RA = 0x8010B794u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010B79Cu;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
        return;
    }

    /// <summary>
    /// Gets a slot like func_8010B47C_GAM_rel1, keeps A0 in S1 and A1/A2 as +0x8/+0xC, sets +0x38
    /// to the ptr_8010B900 entry and +0xA to -250, then makes ten func_80045EC0 calls at (A1, -250,
    /// A2).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B7AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B7ACu);
        c.SP -= 0x48u;
        m.WriteU32(c.SP + 0x2Cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x38u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x3Cu, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x40u, c.RA);
        m.WriteU32(c.SP + 0x34u, c.S3);
        m.WriteU32(c.SP + 0x30u, c.S2);
        m.WriteU32(c.SP + 0x28u, c.S0);
        c.RA = 0x8010B7DCu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // No slot: -1 is recorded and nothing else is done.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
            // func_80010D3C gets the first argument plus 1 and 2; its result is stored as halfword
            // +0x2.
            c.A0 = c.S1 + 1u;
            c.A1 = 2u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            // 0x80110000 - 18176 = 0x8010B900, the entry address of ptr_8010B900.
            c.V0 = c.V0 - 18176u;
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x8010B818u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            // func_8006D58C gets 255 in all three of A1..A3 here.
            c.A1 = 0xFFu;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8010B830u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // +0xA is -250 (0xFFFFFF06), +0x14/+0x16 are 9192 (0x23E8), +0x1E is 50, and the first
            // argument goes to +0x34, the halfword ptr_8010B228 reads into S4.
            c.V0 = 0xFFFFFF06u;
            m.WriteU16(c.A0 + 0xAu, (ushort)c.V0);
            c.V0 = 0x23E8u;
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
            c.V0 = 0x32u;
            m.WriteU16(c.A0 + 0x8u, (ushort)c.S4);
            m.WriteU16(c.A0 + 0xCu, (ushort)c.S5);
            m.WriteU16(c.A0 + 0x18u, 0);
            m.WriteU8(c.A0 + 0x4u, 0);
            m.WriteU16(c.A0 + 0xEu, 0);
            m.WriteU16(c.A0 + 0x10u, 0);
            m.WriteU16(c.A0 + 0x12u, 0);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x34u, (ushort)c.S1);
            c.RA = 0x8010B878u;
            func_8006D400(c, m);
            // S3 = 150 and S2 = 64 are set once, as S registers keep their values across the
            // loop's calls.
            c.S1 = 0u;
            c.S3 = 0x96u;
            c.S2 = 0x40u;
            // Exactly ten passes, with the same argument pattern as ptr_8010B228's 20-pass loop
            // but centred on the call arguments (A1, -250, A2) instead of the object.
            do
            {
                c.S1 = c.S1 + 1u;
                c.RA = 0x8010B88Cu;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 0x8010B898u;
                func_8003246C(c, m);
                c.A0 = c.S4;
                c.A1 = 0xFFFFFF06u;
                c.A2 = c.S5;
                c.A3 = c.S0;
                c.V1 = 0x78u;
                m.WriteU32(c.SP + 0x18u, c.V1);
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 0x10u, c.S3);
                m.WriteU32(c.SP + 0x14u, c.S2);
                m.WriteU32(c.SP + 0x1Cu, c.V1);
                m.WriteU32(c.SP + 0x20u, c.V0);
                c.RA = 0x8010B8D0u;
                func_80045EC0(c, m);
                c.V0 = ((int)(c.S1) < 10) ? 1u : 0u;
            }
            while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 0x40u);
        c.S5 = m.ReadU32(c.SP + 0x3Cu);
        c.S4 = m.ReadU32(c.SP + 0x38u);
        c.S3 = m.ReadU32(c.SP + 0x34u);
        c.S2 = m.ReadU32(c.SP + 0x30u);
        c.S1 = m.ReadU32(c.SP + 0x2Cu);
        c.S0 = m.ReadU32(c.SP + 0x28u);
        c.SP = c.SP + 0x48u;
        return;
    }

    /// <summary>
    /// Per-call update of the object in A0: scales +0x26/+0x28/+0x2A for func_8006D58C, on the
    /// first call writes 45 to 0x800AAD90 and spawns 20 objects with random steps, then counts
    /// calls and calls func_80043B50 from the eleventh.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B900(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B900u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x2Cu, c.RA);
        m.WriteU32(c.SP + 0x28u, c.S4);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.A1 = ((uint)(short)(m.ReadU16(c.S3 + 0x26u)));
        c.A2 = ((uint)(short)(m.ReadU16(c.S3 + 0x28u)));
        c.A3 = ((uint)(short)(m.ReadU16(c.S3 + 0x2Au)));
        // Same three-quarter reduction as in ptr_8010B570_GAM_rel1: x - (x>>2).
        c.A1 = c.A1 << 16;
        c.V0 = (uint)((int)(c.A1) >> 16);
        c.A1 = (uint)((int)(c.A1) >> 18);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)((int)(c.A2) >> 16);
        c.A2 = (uint)((int)(c.A2) >> 18);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)(c.A3) >> 16);
        c.A3 = (uint)((int)(c.A3) >> 18);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8010B960u;
        func_8006D58C(c, m);
        c.V0 = ((uint)(short)(m.ReadU16(c.S3 + 0x18u)));
        // The spawn burst runs only while +0x18 is 0; func_8010B7AC sets it to 0, so it runs on
        // the first call.
        if (c.V0 != 0)
        {
            // V0 has no further use on this arm.
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V1 = 0x2Du;
            // Writes 45 to the word at 0x800AAD90 (0x800B0000 - 0x5270).
            m.WriteU32(c.V0 - 0x5270u, c.V1);
            c.S1 = 0u;
            c.S2 = 0x800B0000u;
            c.V0 = 0x800B0000u;
            // S2 = 0x800B0000 addresses the index word at S2-0x4E58, and S4 = 0x800AF2E8 is the
            // slot base; both keep their values through the loop's calls.
            c.S4 = c.V0 - 3352u;
            do
            {
                c.RA = 0x8010B990u;
                func_8003246C(c, m);
                // The spawn point is +0x8 plus (value & 511) - 256, a range of -256..255, a fixed
                // -20, and +0xC with the same spread.
                c.S0 = ((uint)(short)(m.ReadU16(c.S3 + 0x8u)));
                c.V0 = c.V0 & 511u;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 256u;
                c.RA = 0x8010B9A4u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 0xFFFFFFECu;
                c.A3 = 150u;
                c.A2 = ((uint)(short)(m.ReadU16(c.S3 + 0xCu)));
                c.V1 = 64u;
                m.WriteU32(c.SP + 0x10u, c.V1);
                c.V1 = 120u;
                c.V0 = c.V0 & 511u;
                m.WriteU32(c.SP + 0x14u, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 256u;
                c.RA = 0x8010B9D4u;
                // Same dispatched target and stack argument layout as in ptr_8010B228's five-pass
                // loop.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8010B47Cu);
                // Reads the slot index left at 0x800AB1A8; -1 skips the step setup for this pass
                // only.
                c.V1 = m.ReadU32(c.S2 - 0x4E58u);
                c.V0 = 0xFFFFFFFFu;
                if (c.V1 != c.V0)
                {
                    // These writes must come after the spawn, which zeroes +0x20..+0x24; +0x20 and
                    // +0x24 get -64..63, and +0x22 gets -(value&127)-32, a range of -159..-32,
                    // which ptr_8010B570_GAM_rel1 raises by 9 per call.
                    c.RA = 0x8010B9ECu;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 127u;
                    // The index is read from memory again after each func_8003246C call instead of
                    // being kept in V1.
                    c.V1 = m.ReadU32(c.S2 - 0x4E58u);
                    c.V0 = c.V0 - 64u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S4;
                    m.WriteU16(c.V1 + 0x20u, (ushort)c.V0);
                    c.RA = 0x8010BA08u;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 127u;
                    c.V0 = 0u - c.V0;
                    c.V1 = m.ReadU32(c.S2 - 0x4E58u);
                    c.V0 = c.V0 - 32u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S4;
                    m.WriteU16(c.V1 + 0x22u, (ushort)c.V0);
                    c.RA = 0x8010BA28u;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 127u;
                    c.V1 = m.ReadU32(c.S2 - 0x4E58u);
                    c.V0 = c.V0 - 64u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S4;
                    m.WriteU16(c.V1 + 0x24u, (ushort)c.V0);
                }
                // Counted whether or not a slot was given: always exactly 20 attempts.
                c.S1 = c.S1 + 1u;
                c.V0 = ((int)(c.S1) < 20) ? 1u : 0u;
            }
            while (c.V0 != 0u);
        }
        // The first call sees 0 and spawns; func_80043B50 runs once the incremented count reaches
        // 11, from the eleventh call on.
        c.V0 = (uint)(m.ReadU16(c.S3 + 0x18u));
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S3 + 0x18u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.V0 = ((int)(c.V0) < 11) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S3;
            c.RA = 0x8010BA7Cu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x2Cu);
        c.S4 = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x30u;
        return;
    }
}
