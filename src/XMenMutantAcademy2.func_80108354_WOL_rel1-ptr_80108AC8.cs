/*
 * Emulates MIPS routines on a CpuContext register file and an IMemory address space to set up and
 * update 0x62C-byte records in a table at 0x800B3288. func_80108984 takes a record index from
 * func_80057280, zeroes that record and has func_80108418_WOL_rel1 configure it through a fixed
 * series of calls, run once for each of A1 = 0, 1 and 2. It then links the record to a 1620-byte
 * entry chosen by its first argument and writes its tag fields. The init step stores the address
 * of ptr_80108AC8 at +0x5F8; ptr_80108AC8 takes a record in A0 and recomputes nine halfwords from
 * the counter at +0x5EE. func_80108354_WOL_rel1 separately fills six 44-byte slots at 0x800B2BA8,
 * and the first slot index it records is the one func_80108418_WOL_rel1 reads back from
 * 0x800DD9D8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

#pragma warning disable CS0162

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills six consecutive 44-byte slots from a shared counter. A0 points to the counter word,
    /// and each pass consumes the next word of a six-word source table. S0 through S5 and RA are
    /// saved in a 0x30-byte frame and restored before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108354_WOL_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108354u);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        // S3 keeps the counter pointer for the whole loop. Every pass reads the counter, uses it
        // and then increments it in place, so the six passes always get six consecutive slot
        // indices.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 0x24u, c.S5);
        // S5 = 0x800B2BA8 is the base of the 44-byte slot array indexed by the counter.
        c.S5 = c.V0 + 0x2BA8u;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 0x20u, c.S4);
        // S4 = 0x800DD988. S1 starts at 0x50 and grows by 4, so the six recorded indices land at
        // 0x800DD9D8 through 0x800DD9EC. The first of these addresses is the word
        // func_80108418_WOL_rel1 reads.
        c.S4 = c.V0 - 0x2678u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = 0x50u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        // S0 = 0x8010AD6C is the six-word source table. It is read sequentially, one word per
        // pass, as the first argument to func_80058018.
        c.S0 = c.V0 - 0x5294u;
        m.WriteU32(c.SP + 0x28u, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 0x4;
            c.S2 = c.S2 + 0x1;
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 0x4D60u;
            // The shifts and adds compute 44 * counter: 2v, 3v, 12v, 11v, then 44v. For example, a
            // counter of 3 gives 132, so A2 = 0x800B2BA8 + 0x84 = 0x800B2C2C.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 0x801083CCu;
            // The call receives A0 = the source word, A1 = 0x800AB2A0 (the same for every pass)
            // and A2 = the slot address.
            func_80058018(c, m);
            // The counter is re-read after the call rather than taken from the earlier value, so
            // whatever func_80058018 left in it is what gets recorded and incremented.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 0x1u;
            // Incrementing after the record means the next pass uses the following slot.
            m.WriteU32(c.S3, c.V0);
            // slti $v0, $s2, 6
            c.V0 = (int)c.S2 < (int)6 ? 1u : 0u;
            // S2 counted this pass before the test, so the loop exits after exactly six passes.
            if (c.V0 != 0u)
            {
                c.S1 = c.S1 + 0x4;
            }
            else
            {
                break;
            }
        }
        // addiu $s1, $s1, 4
        c.S1 = c.S1 + 0x4;
        // Restores the callee-saved registers and RA in the same slots they were saved to, then
        // releases the frame.
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S5 = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x30;
    }

    /// <summary>
    /// Configures the record at 0x800B3288 + A0 * 0x62C. It sets a few header fields, then runs the
    /// same ordered series of setup calls for A1 = 0, 1 and 2, always with the record as A0. The
    /// arguments differ only in a few constants and in a per-item loop for A1 = 1 and 2.
    /// func_80108984 calls it right after zeroing the record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108418_WOL_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108418u);
        c.SP -= 0x28;
        // sll $v0, $a0, 1
        c.V0 = c.A0 << 1;
        // The arithmetic turns the index a into 1580 * a = 0x62C * a: 3a, 99a, 396a, 395a, then
        // 1580a. For example, a = 2 gives 0xC58, so the record is at 0x800B3EE0.
        c.V0 = c.V0 + c.A0;
        // sll $v1, $v0, 5
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        // subu $v0, $v0, $a0
        c.V0 = c.V0 - c.A0;
        // sll $v0, $v0, 2
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        // addu $s2, $v0, $v1
        c.S2 = c.V0 + c.V1;
        // The record address in S2 survives every call and is reloaded into A0 before each one.
        // The A1 value of 1 is also the byte written at +0x5EC.
        c.A0 = c.S2;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        // sb $v0, 0x5EC($s2)
        m.WriteU8(c.S2 + 0x5ECu, (byte)(c.V0 & 0xFF));
        // 0x80110000 - 0x7538 = 0x80108AC8, the entry address of ptr_80108AC8, which is stored at
        // +0x5F8. The halfword at +0x5EE is cleared first; that is the counter ptr_80108AC8 tests
        // and scales.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x7538u;
        // sh $zero, 0x5EE($s2)
        m.WriteU16(c.S2 + 0x5EEu, (ushort)0u);
        // sw $v0, 0x5F8($s2)
        m.WriteU32(c.S2 + 0x5F8u, c.V0);
        c.RA = 0x80108478u;
        // The first two calls pass only the record and a constant, 1 and then 3. The calls that
        // follow mostly take four register arguments.
        func_80058418(c, m);
        c.A0 = c.S2;
        c.A1 = 3u;
        c.RA = 0x80108484u;
        func_80058478(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108498u;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801084ACu;
        func_800584E4(c, m);
        c.A0 = c.S2;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801084C0u;
        // This is the one call in the A1 = 0 block that passes 0x1000 for all three trailing
        // arguments instead of zero.
        func_800584F4(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.V0 = 0x800E0000u;
        // Reads the slot index that func_80108354_WOL_rel1 recorded at 0x800DD9D8 and turns it
        // into the same 44-byte slot address within 0x800B2BA8 (44 * index + 0x800B2BA8).
        c.V0 = m.ReadU32(c.V0 - 0x2628u);
        // move $s0, $zero
        c.S0 = c.A1;
        // sll $a2, $v0, 1
        c.A2 = c.V0 << 1;
        // addu $a2, $a2, $v0
        c.A2 = c.A2 + c.V0;
        // sll $a2, $a2, 2
        c.A2 = c.A2 << 2;
        // subu $a2, $a2, $v0
        c.A2 = c.A2 - c.V0;
        // sll $a2, $a2, 2
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x801084F8u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010850Cu;
        func_8005857C(c, m);
        c.A0 = c.S2;
        // S0 starts at 0 and becomes 1 after the first call, which is already greater than 0. The
        // loop therefore calls func_800586D8 exactly once, with A2 = A3 = 0.
        while (true)
        {
            c.A1 = 0;
            // andi $a2, $s0, 0xFFFF
            c.A2 = c.S0 & 0xFFFFu;
            // andi $a3, $s0, 0xFF
            c.A3 = c.S0 & 0xFFu;
            c.RA = 0x80108520u;
            func_800586D8(c, m);
            // addiu $s0, $s0, 1
            c.S0 = c.S0 + 0x1u;
            if ((int)c.S0 > 0)
            {
                break;
            }
            c.A0 = c.S2;
        }
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010853Cu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108550u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108564u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        // The fifth and sixth arguments go in the outgoing stack slots at SP+0x10 and SP+0x14.
        // Both are zero for A1 = 0.
        c.A3 = c.A1;
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, 0u);
        // sw $zero, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80108580u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // 0xFFFFFC00 is -1024 as a signed word and is passed as both stack arguments.
        c.V0 = 0xFFFFFC00u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801085A0u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        // li $a3, 0x1000
        c.A3 = 0x1000u;
        // Passes A3 = 0x1000, then stack arguments 0x7D0 (2000) and 0x1000.
        c.V0 = 0x7D0u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801085C4u;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x801085D8u;
        func_80059134(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        // li $a3, 0x80
        c.A3 = 0x80u;
        // A3 and both stack arguments are 0x80 here. For A1 = 1 and 2 this single call is replaced
        // by a per-item loop.
        c.V0 = c.A3;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801085F8u;
        func_80059290(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x8010860Cu;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108620u;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108634u;
        func_800596EC(c, m);
        // The A1 = 1 pass begins. It repeats the A1 = 0 sequence, resolving the same 44-byte slot
        // from 0x800DD9D8 again.
        c.A0 = c.S2;
        c.A1 = 1u;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x2628u);
        // move $s0, $zero
        c.S0 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010866Cu;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = c.S0;
        c.A3 = c.S0;
        c.RA = 0x80108680u;
        func_8005857C(c, m);
        c.A0 = c.S2;
        while (true)
        {
            c.A1 = 1u;
            // andi $a2, $s0, 0xFFFF
            c.A2 = c.S0 & 0xFFFFu;
            // andi $a3, $s0, 0xFF
            c.A3 = c.S0 & 0xFFu;
            c.RA = 0x80108694u;
            func_800586D8(c, m);
            // addiu $s0, $s0, 1
            c.S0 = c.S0 + 0x1u;
            if ((int)c.S0 > 0)
            {
                break;
            }
            c.A0 = c.S2;
        }
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801086B0u;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801086C4u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801086D8u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        // Unlike the A1 = 0 pass, the second stack argument here is 0xFFFFFF9C (-100) while the
        // first stays 0.
        c.A3 = c.A2;
        // li $v0, 0xFFFFFF9C
        c.V0 = 0xFFFFFF9Cu;
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, 0u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801086F8u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFC00u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80108718u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        // li $a3, 0x1000
        c.A3 = 0x1000u;
        c.V0 = 0x7D0u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x8010873Cu;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        // li $a3, 2
        c.A3 = 2u;
        c.RA = 0x80108750u;
        func_80059134(c, m);
        // lh $v0, 0($s2)
        c.V0 = (uint)(int)(short)m.ReadU16(c.S2);
        // The signed halfword at +0 of the record is an item count. If it is zero or negative, the
        // per-item calls are skipped entirely. The count is re-read after every call, so a call
        // that changes it changes how many passes run.
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            // S1 starts at 0xFFFFFFFF, so the first item gets 0xFF as A3 and both stack arguments.
            // Each later item gets 0x20 less in the low byte: 0xFF, 0xDF, 0xBF and so on. After
            // eight steps the low byte is back at 0xFF.
            c.S1 = uint.MaxValue;
            do
            {
                c.A0 = c.S2;
                c.A1 = 1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S1 & 0xFFu;
                // sw $a3, 0x10($sp)
                m.WriteU32(c.SP + 0x10u, c.A3);
                // sw $a3, 0x14($sp)
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x80108780u;
                func_80059290(c, m);
                // lh $v0, 0($s2)
                c.V0 = (uint)(int)(short)m.ReadU16(c.S2);
                // addiu $s0, $s0, 1
                c.S0 = c.S0 + 0x1u;
                // slt $v0, $s0, $v0
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.S1 = c.S1 - 0x20u;
                }
                else
                {
                    break;
                }
            }
            while (true);
            // addiu $s1, $s1, -0x20
            c.S1 = c.S1 - 0x20u;
        }
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x801087A8u;
        // A3 = A1 = 1, matching the constant 1 passed at the same step in the A1 = 0 pass.
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801087BCu;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801087D0u;
        func_800596EC(c, m);
        // The A1 = 2 pass follows. It differs from A1 = 1 only in the stack argument of
        // func_80058C48 (+100 instead of -100).
        c.A0 = c.S2;
        c.A1 = 2u;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x2628u);
        // move $s0, $zero
        c.S0 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        // sll $a2, $a2, 2
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80108808u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = c.S0;
        c.A3 = c.S0;
        c.RA = 0x8010881Cu;
        func_8005857C(c, m);
        c.A0 = c.S2;
        while (true)
        {
            c.A1 = 2u;
            // andi $a2, $s0, 0xFFFF
            c.A2 = c.S0 & 0xFFFFu;
            // andi $a3, $s0, 0xFF
            c.A3 = c.S0 & 0xFFu;
            c.RA = 0x80108830u;
            func_800586D8(c, m);
            // addiu $s0, $s0, 1
            c.S0 = c.S0 + 0x1u;
            if ((int)c.S0 > 0)
            {
                break;
            }
            c.A0 = c.S2;
        }
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010884Cu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80108860u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80108874u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        // 0x64 is +100, the mirror of the -100 used in the A1 = 1 pass.
        c.V0 = 0x64u;
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, 0u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80108894u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFC00u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801088B4u;
        func_80058DEC(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        // li $a3, 0x1000
        c.A3 = 0x1000u;
        c.V0 = 0x7D0u;
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801088D8u;
        func_80058F90(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        // A3 = A1 = 2, the same value the other two passes pass at this step.
        c.A3 = c.A1;
        c.RA = 0x801088ECu;
        func_80059134(c, m);
        // lh $v0, 0($s2)
        c.V0 = (uint)(int)(short)m.ReadU16(c.S2);
        // Runs the same per-item loop as the A1 = 1 pass, with the same 0xFF-downward byte
        // sequence.
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.S1 = uint.MaxValue;
            do
            {
                c.A0 = c.S2;
                c.A1 = 2u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S1 & 0xFFu;
                // sw $a3, 0x10($sp)
                m.WriteU32(c.SP + 0x10u, c.A3);
                // sw $a3, 0x14($sp)
                m.WriteU32(c.SP + 0x14u, c.A3);
                c.RA = 0x8010891Cu;
                func_80059290(c, m);
                // lh $v0, 0($s2)
                c.V0 = (uint)(int)(short)m.ReadU16(c.S2);
                // addiu $s0, $s0, 1
                c.S0 = c.S0 + 0x1u;
                // slt $v0, $s0, $v0
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.S1 = c.S1 - 0x20u;
                }
                else
                {
                    break;
                }
            }
            while (true);
            // addiu $s1, $s1, -0x20
            c.S1 = c.S1 - 0x20u;
        }
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = 1u;
        c.RA = 0x80108944u;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80108958u;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 2u;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8010896Cu;
        // This is the last setup call. After it, S0 through S2 and RA are restored and the
        // 0x28-byte frame is released.
        func_800596EC(c, m);
        // lw $ra, 0x24($sp)
        c.RA = m.ReadU32(c.SP + 0x24u);
        // lw $s2, 0x20($sp)
        c.S2 = m.ReadU32(c.SP + 0x20u);
        // lw $s1, 0x1C($sp)
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        // lw $s0, 0x18($sp)
        c.S0 = m.ReadU32(c.SP + 0x18u);
        // addiu $sp, $sp, 0x28
        c.SP = c.SP + 0x28u;
    }

    /// <summary>
    /// Creates a record. The index comes from func_80057280, the record is cleared and then
    /// initialised, and then it is bound to the entry selected by A0 with A1 as a key. The steps
    /// must stay in this order, because the memset would erase anything written before it. Returns
    /// the record index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108984(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108984u);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x20u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x2Cu, c.RA);
        m.WriteU32(c.SP + 0x28u, c.S6);
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        m.WriteU32(c.SP + 0x18u, c.S2);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x801089B4u;
        // The full result is kept in S6 for +0x5F0, while only its sign-extended low 16 bits are
        // used as the record index.
        func_80057280(c, m);
        c.S6 = c.V0;
        c.V0 = c.S6 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        c.S0 = c.S3 << 1;
        c.S0 = c.S0 + c.S3;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S3;
        // S0 becomes the byte offset index * 0x62C and S2 the record address. For example, index 1
        // gives 0x800B3288 + 0x62C = 0x800B38B4.
        c.S0 = c.S0 << 2;
        c.S1 = 0x800B0000u;
        c.S1 = c.S1 + 0x3288u;
        c.S2 = c.S0 + c.S1;
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = 0x62Cu;
        c.RA = 0x801089F8u;
        // Zeroes the whole 0x62C-byte record, so fields not written later start at 0.
        memset(c, m);
        c.A0 = c.S3;
        c.RA = 0x80108A00u;
        // Goes through the dispatcher to 0x80108418, the entry of func_80108418_WOL_rel1, with A0
        // = the record index.
        Dispatcher.Call(c, m, 0x80108418u);
        c.V0 = c.S4 << 3;
        c.V0 = c.V0 - c.S4;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S4;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        // Computes 1620 * A0: 7x, 27x, 405x, then 1620x. For example, A0 = 1 gives 0x800AD984 +
        // 0x654 = 0x800ADFD8 as the first argument.
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267Cu;
        c.A0 = c.V1 + c.A0;
        // Adding 0x600 to the table base makes A1 = record + 0x600. A2 is the caller's second
        // argument.
        c.S1 = c.S1 + 0x600u;
        c.A1 = c.S0 + c.S1;
        c.A2 = c.S5;
        c.RA = 0x80108A38u;
        func_80072B14(c, m);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0u;
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.S4;
        // Selects the 80-byte entry at 0x800D61F0 + 80 * A0 and reads its word at +0x28. The three
        // halfword bumps below happen only when that word equals A1.
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0 + 0x28u);
        if (c.S5 != c.V0)
        {
            c.V0 = c.S3;
        }
        else
        {
            c.V0 = c.S3;
            // Adds 0x800 to the halfwords at +0x4D0, +0x508 and +0x540. These offsets are 0x38
            // apart, and each result is truncated to 16 bits.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x4D0u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x540u);
            // addiu $v0, $v0, 0x800
            c.V0 = c.V0 + 0x800u;
            // sh $v0, 0x4D0($s2)
            m.WriteU16(c.S2 + 0x4D0u, (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)m.ReadU16(c.S2 + 0x508u);
            // addiu $v1, $v1, 0x800
            c.V1 = c.V1 + 0x800u;
            // sh $v1, 0x540($s2)
            m.WriteU16(c.S2 + 0x540u, (ushort)(c.V1 & 0xFFFFu));
            // addiu $v0, $v0, 0x800
            c.V0 = c.V0 + 0x800u;
            // sh $v0, 0x508($s2)
            m.WriteU16(c.S2 + 0x508u, (ushort)(c.V0 & 0xFFFFu));
            c.V0 = c.S3;
        }
        // Stores 1 in bytes +0x620 and +0x621. It also stores A1 at +0x624, A0 at +0x5F2 and the
        // func_80057280 result at +0x5F0; ptr_80108AC8 reads these back.
        c.V1 = 1u;
        // sb $v1, 0x620($s2)
        m.WriteU8(c.S2 + 0x620u, (byte)(c.V1 & 0xFF));
        // sw $s5, 0x624($s2)
        m.WriteU32(c.S2 + 0x624u, c.S5);
        // sh $s4, 0x5F2($s2)
        m.WriteU16(c.S2 + 0x5F2u, (ushort)(c.S4 & 0xFFFFu));
        // sh $s6, 0x5F0($s2)
        m.WriteU16(c.S2 + 0x5F0u, (ushort)(c.S6 & 0xFFFFu));
        // sb $v1, 0x621($s2)
        m.WriteU8(c.S2 + 0x621u, (byte)(c.V1 & 0xFF));
        // lw $ra, 0x2C($sp)
        c.RA = m.ReadU32(c.SP + 0x2Cu);
        // lw $s6, 0x28($sp)
        c.S6 = m.ReadU32(c.SP + 0x28u);
        // lw $s5, 0x24($sp)
        c.S5 = m.ReadU32(c.SP + 0x24u);
        // lw $s4, 0x20($sp)
        c.S4 = m.ReadU32(c.SP + 0x20u);
        // lw $s3, 0x1C($sp)
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        // lw $s2, 0x18($sp)
        c.S2 = m.ReadU32(c.SP + 0x18u);
        // lw $s1, 0x14($sp)
        c.S1 = m.ReadU32(c.SP + 0x14u);
        // lw $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 0x10u);
        // addiu $sp, $sp, 0x30
        c.SP = c.SP + 0x30u;
    }

    /// <summary>
    /// Updates a record passed in A0 (the routine whose address init stored at +0x5F8). When the
    /// counter at +0x5EE is zero, it repeats the binding work done by func_80108984. It always
    /// rewrites nine halfwords from that counter. Once the counter reaches 8 or more, it resets the
    /// counter and calls func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108AC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108AC8u);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x18u, c.S2);
        m.WriteU32(c.SP + 0x14u, c.S1);
        // Reads back the fields func_80108984 stored: the entry index as a signed halfword from
        // +0x5F2 and the key from +0x624.
        c.S1 = (uint)(int)(short)m.ReadU16(c.S0 + 0x5F2u);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        c.S2 = m.ReadU32(c.S0 + 0x624u);
        // The zero-counter path starts with func_800566F8, which receives the record still in A0
        // and A1 = 0.
        if (c.V0 == 0u)
        {
            c.A1 = 0;
            c.RA = 0x80108AFCu;
            func_800566F8(c, m);
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x61F0u;
            c.V1 = c.S1 << 2;
            c.V1 = c.V1 + c.S1;
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0x28u);
            // Uses the same 80-byte table and +0x28 key check as func_80108984, and on a match
            // adds the same 0x800 to the three halfwords.
            if (c.S2 == c.V0)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x4D0u);
                c.V1 = (uint)m.ReadU16(c.S0 + 0x540u);
                // addiu $v0, $v0, 0x800
                c.V0 = c.V0 + 0x800u;
                // sh $v0, 0x4D0($s0)
                m.WriteU16(c.S0 + 0x4D0u, (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)m.ReadU16(c.S0 + 0x508u);
                // addiu $v1, $v1, 0x800
                c.V1 = c.V1 + 0x800u;
                // sh $v1, 0x540($s0)
                m.WriteU16(c.S0 + 0x540u, (ushort)(c.V1 & 0xFFFFu));
                // addiu $v0, $v0, 0x800
                c.V0 = c.V0 + 0x800u;
                // sh $v0, 0x508($s0)
                m.WriteU16(c.S0 + 0x508u, (ushort)(c.V0 & 0xFFFFu));
            }
        }
        // lhu $v1, 0x5EE($s0)
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        // Sets the halfword at +0 to 0xFFFF, which is -1 when read as the signed count used by the
        // per-item loops.
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 1u;
        // sb $v0, 0x5ED($s0)
        m.WriteU8(c.S0 + 0x5EDu, (byte)(c.V0 & 0xFF));
        // Tests the counter as re-read after func_800566F8, not the earlier value. Byte +0x620 is
        // set to 1 on both paths.
        if (c.V1 != 0u)
        {
            // sb $v0, 0x620($s0)
            m.WriteU8(c.S0 + 0x620u, (byte)(c.V0 & 0xFF));
        }
        else
        {
            m.WriteU8(c.S0 + 0x620u, (byte)(c.V0 & 0xFF));
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.S0 + 0x600u;
            c.A2 = c.S2;
            c.RA = 0x80108B98u;
            // Repeats func_80108984's call to func_80072B14 with the same arguments: the 1620-byte
            // entry, record + 0x600 and the key.
            func_80072B14(c, m);
        }
        // Computes 0xFF - 31 * n from the counter n and writes it to +0x4E2/4E4/4E6,
        // +0x51A/51C/51E and +0x552/554/556, three groups spaced 0x38 apart. For example, n = 0
        // gives 0xFF, n = 3 gives 0xA2 and n = 8 gives 7.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        // li $v0, 0xFF
        c.V0 = 0xFFu;
        // subu $v0, $v0, $v1
        c.V0 = c.V0 - c.V1;
        // sltiu $a0, $a0, 8
        c.A0 = (uint)(c.A0 < 8u ? 1 : 0);
        // sh $v0, 0x4E2($s0)
        m.WriteU16(c.S0 + 0x4E2u, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x4E4($s0)
        m.WriteU16(c.S0 + 0x4E4u, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x4E6($s0)
        m.WriteU16(c.S0 + 0x4E6u, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x51A($s0)
        m.WriteU16(c.S0 + 0x51Au, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x51C($s0)
        m.WriteU16(c.S0 + 0x51Cu, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x51E($s0)
        m.WriteU16(c.S0 + 0x51Eu, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x552($s0)
        m.WriteU16(c.S0 + 0x552u, (ushort)(c.V0 & 0xFFFFu));
        // sh $v0, 0x554($s0)
        m.WriteU16(c.S0 + 0x554u, (ushort)(c.V0 & 0xFFFFu));
        // The test is unsigned (n < 8). When n is 8 or more, the counter at +0x5EE is cleared and
        // func_800573E8 is called with the signed halfword from +0x5F0 as A0.
        if (c.A0 != 0u)
        {
            // sh $v0, 0x556($s0)
            m.WriteU16(c.S0 + 0x556u, (ushort)(c.V0 & 0xFFFFu));
        }
        else
        {
            m.WriteU16(c.S0 + 0x556u, (ushort)(c.V0 & 0xFFFFu));
            c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 0x5F0u);
            m.WriteU16(c.S0 + 0x5EEu, (ushort)0u);
            c.RA = 0x80108BE8u;
            func_800573E8(c, m);
        }
        // lw $ra, 0x1C($sp)
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        // lw $s2, 0x18($sp)
        c.S2 = m.ReadU32(c.SP + 0x18u);
        // lw $s1, 0x14($sp)
        c.S1 = m.ReadU32(c.SP + 0x14u);
        // lw $s0, 0x10($sp)
        c.S0 = m.ReadU32(c.SP + 0x10u);
        // addiu $sp, $sp, 0x20
        c.SP = c.SP + 0x20u;
    }
}
