/*
 * These routines act on a shared register set (CpuContext) and a shared address space (IMemory).
 * Each one logs its own address with CallRing.Enter, takes arguments in A0–A3, moves SP to claim a
 * stack frame and restores every S register and RA it saves. ptr_80107EF0_HAV_rel1 fills a table
 * with the entry addresses of several routines here. The other routines set up or read per-index
 * records in fixed tables: 244-byte records at 0x800D6B48, 1620-byte records based at 0x800AD330,
 * 160-byte blocks at 0x800D57A0 and 80-byte rows at 0x800D61F0. func_80108328 and func_80108534
 * pick a column of that 80-byte row from flag bits and a byte in the 1620-byte record, then hand
 * it to other routines.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Each statement reads one byte from a fixed address, sign-extends it and replaces S1, so S1
    /// holds the byte from 0x5CFC when control passes to 0x8011616C through the dispatcher. For
    /// example, a byte of 0xF0 becomes 0xFFFFFFF0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801160B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801160B0u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x29DCu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x29DCu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x29DCu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x29ECu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x2A18u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x2A00u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x3514u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x3538u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x355Cu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x34A8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x34CCu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x34F0u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x3580u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x35A4u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x35C8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x35ECu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x3618u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CD4u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5BF8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CD4u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5C24u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5C50u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CD4u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5C7Cu);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CA8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CD4u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5D28u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CE8u);
        c.S1 = (uint)(sbyte)m.ReadU8(0x5CFCu);
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8011616Cu);
    }
    /// <summary>
    /// Fills a nine-word table at A0. Offsets 0x0, 0x4, 0x10, 0x14, 0x18 and 0x1C get entry
    /// addresses, and offsets 0x8, 0xC and 0x20 get zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107EF0_HAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107EF0u);
        // Each address is a high half plus a signed offset: 0x80100000 + 0x7F48 = 0x80107F48, the
        // address ptr_80107F48_HAV_rel1 logs on entry. The next one gives 0x80107F50.
        c.V0 = 0x80100000u;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(0x7F48u))));
        m.WriteU32(c.A0, c.V0); //sw $v0, 0x0($a0)
        c.V0 = 0x80100000u;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(0x7F50u))));
        m.WriteU32(c.A0+0x4u, c.V0); //sw $v0, 0x4($a0)
        c.V0 = 0x80110000u;
        // 0x80110000 - 0x7984 = 0x8010867C. The next subtraction gives 0x80108244, the entry
        // logged by ptr_80108244.
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(0x7984u))));
        m.WriteU32(c.A0+0x18u, c.V0); //sw $v0, 0x18($a0)
        c.V0 = 0x80110000u;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(0x7DBCu))));
        m.WriteU32(c.A0+0x1Cu, c.V0); //sw $v0, 0x1C($a0)
        c.V0 = 0x80100000u;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(0x7F78u))));
        m.WriteU32(c.A0+0x10u, c.V0); //sw $v0, 0x10($a0)
        c.V0 = 0x80110000u;
        // 0x80110000 - 0x7F18 = 0x801080E8. It is written at offset 0x14 only after the three zero
        // stores, so V0 must keep this value across them.
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(0x7F18u))));
        m.WriteU32(c.A0+0x8u, 0x0u); //sw $zero, 0x8($a0)
        m.WriteU32(c.A0+0xCu, 0x0u); //sw $zero, 0xC($a0)
        m.WriteU32(c.A0+0x20u, 0x0u); //sw $zero, 0x20($a0)
        m.WriteU32(c.A0+0x14u, c.V0); //sw $v0, 0x14($a0)
    }
    /// <summary>
    /// Logs its entry and returns with registers and memory unchanged, so a call through the table
    /// slot holding its address has no further effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F48_HAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F48u);
    }
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F50_HAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F50u);
        // 0xFFFFFFE8 is -24, so this reserves a 24-byte frame. Only offset 0x10 is used, to keep
        // the caller's RA across the call.
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFE8))));
        // V0 holds the old A0 while A0 takes A1. As a result func_8001FFA8 gets the caller's first
        // two arguments in reverse order, while A2 and A3 pass through unchanged.
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP+0x10u, c.RA); //sw $ra, 0x10($sp)
        c.A1 = c.V0;
        c.RA = 0x80107F68u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP+0x10u); //lw $ra, 0x10($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x18u))));
    }
    /// <summary>
    /// Writes fixed constants and zeros into one 244-byte record of the table at 0x800D6B48. A0
    /// gives the record index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F78_HAV_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107F78u);
        c.V1 = 0x800D0000u;
        c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(0x6B48u))));
        // The shifts and adds compute A0*244: ((16a - a)*4 + a)*4 = 244a. For A0 = 2 this is 488
        // (0x1E8), so the record is at 0x800D6D30.
        c.V0 = c.A0 << 4;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.A0))));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A0))));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.V1))));
        // Several registers are each stored to more than one offset: A2 = 0x569 goes to 0x0, 0xA8,
        // 0xAC and 0xBC. Each store writes the register's value at that moment, so moving a reload
        // of A0, A1 or V1 ahead of the stores that still use its old value changes what lands in
        // memory.
        c.V1 = 0x57B;
        c.A2 = 0x569;
        m.WriteU32(c.V0+0xE0u, c.V1); //sw $v1, 0xE0($v0)
        c.V1 = 0x56A;
        m.WriteU32(c.V0+0x14u, c.V1); //sw $v1, 0x14($v0)
        c.V1 = 0x3u;
        m.WriteU32(c.V0+0x1Cu, c.V1); //sw $v1, 0x1C($v0)
        c.V1 = 0x570;
        c.A0 = 0x571;
        c.A1 = 0x572;
        m.WriteU32(c.V0+0xA0u, c.V1); //sw $v1, 0xA0($v0)
        c.V1 = 0x573;
        m.WriteU32(c.V0+0xC8u, c.V1); //sw $v1, 0xC8($v0)
        c.V1 = 0x575;
        m.WriteU32(c.V0+0xD0u, c.V1); //sw $v1, 0xD0($v0)
        c.V1 = 0x576;
        m.WriteU32(c.V0+0xD4u, c.V1); //sw $v1, 0xD4($v0)
        c.V1 = 0x578;
        m.WriteU32(c.V0+0xDCu, c.V1); //sw $v1, 0xDC($v0)
        c.V1 = 0x579;
        m.WriteU32(c.V0+0x28u, c.V1); //sw $v1, 0x28($v0)
        c.V1 = 0x56F;
        m.WriteU32(c.V0+0x8u, c.V1); //sw $v1, 0x8($v0)
        c.V1 = 0x589;
        m.WriteU32(c.V0+0x34u, c.V1); //sw $v1, 0x34($v0)
        c.V1 = 0x58A;
        m.WriteU32(c.V0+0x38u, c.V1); //sw $v1, 0x38($v0)
        c.V1 = 0x58F;
        m.WriteU32(c.V0+0x3Cu, c.V1); //sw $v1, 0x3C($v0)
        c.V1 = 0x590;
        m.WriteU32(c.V0+0x40u, c.V1); //sw $v1, 0x40($v0)
        c.V1 = 0x58D;
        m.WriteU32(c.V0+0x44u, c.V1); //sw $v1, 0x44($v0)
        c.V1 = 0x58E;
        m.WriteU32(c.V0+0x48u, c.V1); //sw $v1, 0x48($v0)
        c.V1 = 0x58B;
        m.WriteU32(c.V0+0x4Cu, c.V1); //sw $v1, 0x4C($v0)
        c.V1 = 0x58C;
        m.WriteU32(c.V0+0x50u, c.V1); //sw $v1, 0x50($v0)
        c.V1 = 0x585;
        m.WriteU32(c.V0+0x54u, c.V1); //sw $v1, 0x54($v0)
        c.V1 = 0x586;
        m.WriteU32(c.V0+0x58u, c.V1); //sw $v1, 0x58($v0)
        c.V1 = 0x587;
        m.WriteU32(c.V0+0x5Cu, c.V1); //sw $v1, 0x5C($v0)
        c.V1 = 0x588;
        m.WriteU32(c.V0+0x60u, c.V1); //sw $v1, 0x60($v0)
        c.V1 = 0x583;
        m.WriteU32(c.V0+0x64u, c.V1); //sw $v1, 0x64($v0)
        c.V1 = 0x584;
        m.WriteU32(c.V0+0x68u, c.V1); //sw $v1, 0x68($v0)
        c.V1 = 0x55C;
        // A0 = 0x571 is written at 0x10, 0xCC and 0xD8 before A0 is reloaded with 0x560. That
        // later value goes to 0xB0, 0x88, 0x84 and 0x74.
        m.WriteU32(c.V0+0x10u, c.A0); //sw $a0, 0x10($v0)
        m.WriteU32(c.V0+0xCCu, c.A0); //sw $a0, 0xCC($v0)
        m.WriteU32(c.V0+0xD8u, c.A0); //sw $a0, 0xD8($v0)
        c.A0 = 0x560;
        // A1 = 0x572 is written at 0xC4 and 0xC0 before A1 becomes 0x55E. That later value is
        // written at 0x7C and 0x70.
        m.WriteU32(c.V0+0xC4u, c.A1); //sw $a1, 0xC4($v0)
        m.WriteU32(c.V0+0xC0u, c.A1); //sw $a1, 0xC0($v0)
        c.A1 = 0x55E;
        m.WriteU32(c.V0+0x6Cu, c.V1); //sw $v1, 0x6C($v0)
        m.WriteU32(c.V0+0x80u, c.V1); //sw $v1, 0x80($v0)
        c.V1 = 0x561;
        m.WriteU32(c.V0+0x0u, c.A2); //sw $a2, 0x0($v0)
        m.WriteU32(c.V0+0xB0u, c.A0); //sw $a0, 0xB0($v0)
        m.WriteU32(c.V0+0x7Cu, c.A1); //sw $a1, 0x7C($v0)
        m.WriteU32(c.V0+0x8Cu, c.V1); //sw $v1, 0x8C($v0)
        c.V1 = 0x5AE;
        m.WriteU32(c.V0+0x9Cu, c.V1); //sw $v1, 0x9C($v0)
        c.V1 = 0x5A7;
        m.WriteU32(c.V0+0xA4u, c.V1); //sw $v1, 0xA4($v0)
        c.V1 = 0x5A5;
        m.WriteU32(c.V0+0x88u, c.A0); //sw $a0, 0x88($v0)
        m.WriteU32(c.V0+0x84u, c.A0); //sw $a0, 0x84($v0)
        m.WriteU32(c.V0+0x70u, c.A1); //sw $a1, 0x70($v0)
        m.WriteU32(c.V0+0x74u, c.A0); //sw $a0, 0x74($v0)
        m.WriteU32(c.V0+0xA8u, c.A2); //sw $a2, 0xA8($v0)
        m.WriteU32(c.V0+0xACu, c.A2); //sw $a2, 0xAC($v0)
        // Offsets 0xB4, 0xE4, 0xE8 and 0xEC are cleared. The highest offset written, 0xF0, stays
        // under the 0xF4 stride, so neighbouring records are not touched.
        m.WriteU32(c.V0+0xB4u, 0x0u); //sw $zero, 0xB4($v0)
        m.WriteU32(c.V0+0xBCu, c.A2); //sw $a2, 0xBC($v0)
        m.WriteU32(c.V0+0xE4u, 0x0u); //sw $zero, 0xE4($v0)
        m.WriteU32(c.V0+0xE8u, 0x0u); //sw $zero, 0xE8($v0)
        m.WriteU32(c.V0+0xECu, 0x0u); //sw $zero, 0xEC($v0)
        // On return V0 holds the record address, and A0, A1, A2 and V1 hold the last constants
        // loaded rather than the caller's values.
        m.WriteU32(c.V0+0xF0u, c.V1); //sw $v1, 0xF0($v0)
    }
    /// <summary>
    /// Uses index n in A0. It sets up record n+1 of the 1620-byte table based at 0x800AD330 and
    /// initializes 28 words of the 160-byte block n at 0x800D57A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801080E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801080E8u);
        // Reserves a 32-byte frame and saves S0, S1, S2 and RA at 0x10–0x1C, because these
        // registers carry pointers across the two calls below.
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFE0))));
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = unchecked((uint)(((int)(c.A3)) - ((int)(0x2CD0u))));
        // V0 becomes 27n. S1 becomes 27n*15*4 = 1620n, and adding 0x800AD330 + 0x654 (0x654 is
        // 1620) points it at record n+1. For n = 0 that is 0x800AD984.
        c.V0 = c.A2 << 3;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.A2))));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.A2))));
        m.WriteU32(c.SP+0x14u, c.S1); //sw $s1, 0x14($sp)
        c.S1 = c.V0 << 4;
        c.S1 = unchecked((uint)(((int)(c.S1)) - ((int)(c.V0))));
        c.S1 = c.S1 << 2;
        c.V0 = unchecked((uint)(((int)(c.A3)) + ((int)(0x654u))));
        c.S1 = unchecked((uint)(((int)(c.S1)) + ((int)(c.V0))));
        c.A0 = c.S1;
        c.A1 = 0x15;
        // S0 is computed directly as 1620(n+1) + 0x800AD330, which is the same address as S1. Both
        // registers name the same record.
        c.V1 = unchecked((uint)(((int)(c.A2)) + ((int)(0x1u))));
        c.V0 = c.V1 << 3;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
        m.WriteU32(c.SP+0x10u, c.S0); //sw $s0, 0x10($sp)
        c.S0 = c.V0 << 4;
        c.S0 = unchecked((uint)(((int)(c.S0)) - ((int)(c.V0))));
        c.S0 = c.S0 << 2;
        c.S0 = unchecked((uint)(((int)(c.S0)) + ((int)(c.A3))));
        m.WriteU32(c.SP+0x1Cu, c.RA); //sw $ra, 0x1C($sp)
        m.WriteU32(c.SP+0x18u, c.S2); //sw $s2, 0x18($sp)
        // The record's first halfword gets n+1, truncated to 16 bits.
        m.WriteU16(c.S0+0x0u, (ushort)(c.V1)); //sh $v1, 0x0($s0)
        // (n*4 + n)*32 = 160n. For n = 2 this gives S2 = 0x800D57A0 + 0x140 = 0x800D58E0.
        c.V1 = c.A2 << 2;
        c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A2))));
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(0x57A0u))));
        c.S2 = unchecked((uint)(((int)(c.V1)) + ((int)(c.V0))));
        c.RA = 0x80108178u;
        // func_80047960 runs twice on the same record, first with 0x15 and then with 0xF. S1 keeps
        // the record pointer for the second call.
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 0xF;
        c.RA = 0x80108184u;
        func_80047960(c, m);
        c.A0 = 0x0u;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        c.V0 = 0x1C;
        // The count 28 is written into the record at +0x440 and then used as the loop bound.
        m.WriteU16(c.S0+0x440u, (ushort)(c.V0)); //sh $v0, 0x440($s0)
        // Writes -1 into consecutive words from S2, checking the bound only after each store, so
        // at least one word is always written. The bound is re-read from S0+0x440 on every pass.
        // With 28 the loop covers S2+0x0 through S2+0x6C.
        while (true)
        {
            m.WriteU32(c.V1+0x0u, c.A1); //sw $a1, 0x0($v1)
            c.V0 = (uint)(short)(m.ReadU16(c.S0+0x440u));
            c.A0 = unchecked((uint)(((int)(c.A0)) + ((int)(0x1u))));
            c.V0 = (uint)((int)(c.A0) < (((int)(c.V0))) ? 1 : 0);
            if (c.V0 == 0x0)
            { break; }
            c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(0x4u))));
        }
        c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(0x4u))));
        // Selected slots are overwritten with 0 through 14; 10 goes to both 0x38 and 0x3C, and 13
        // to both 0x50 and 0x54. Slots 0x10, 0x14, 0x24, 0x28, 0x40, 0x44, 0x58, 0x5C, 0x64, 0x68
        // and 0x6C keep -1.
        c.V0 = 0x1;
        m.WriteU32(c.S2+0x4u, c.V0); //sw $v0, 0x4($s2)
        c.V0 = 0x2;
        m.WriteU32(c.S2+0x8u, c.V0); //sw $v0, 0x8($s2)
        c.V0 = 0x3;
        m.WriteU32(c.S2+0xCu, c.V0); //sw $v0, 0xC($s2)
        c.V0 = 0x4;
        m.WriteU32(c.S2+0x18u, c.V0); //sw $v0, 0x18($s2)
        c.V0 = 0x5;
        m.WriteU32(c.S2+0x1Cu, c.V0); //sw $v0, 0x1C($s2)
        c.V0 = 0x6;
        m.WriteU32(c.S2+0x20u, c.V0); //sw $v0, 0x20($s2)
        c.V0 = 0x7;
        m.WriteU32(c.S2+0x2Cu, c.V0); //sw $v0, 0x2C($s2)
        c.V0 = 0x8;
        m.WriteU32(c.S2+0x30u, c.V0); //sw $v0, 0x30($s2)
        c.V0 = 0x9;
        c.A0 = 0xA;
        m.WriteU32(c.S2+0x34u, c.V0); //sw $v0, 0x34($s2)
        c.V0 = 0xB;
        m.WriteU32(c.S2+0x48u, c.V0); //sw $v0, 0x48($s2)
        c.V0 = 0xC;
        c.V1 = 0xD;
        m.WriteU32(c.S2+0x4Cu, c.V0); //sw $v0, 0x4C($s2)
        c.V0 = 0xE;
        m.WriteU32(c.S2+0x0u, 0x0u); //sw $zero, 0x0($s2)
        m.WriteU32(c.S2+0x3Cu, c.A0); //sw $a0, 0x3C($s2)
        m.WriteU32(c.S2+0x54u, c.V1); //sw $v1, 0x54($s2)
        m.WriteU32(c.S2+0x60u, c.V0); //sw $v0, 0x60($s2)
        m.WriteU32(c.S2+0x50u, c.V1); //sw $v1, 0x50($s2)
        m.WriteU32(c.S2+0x38u, c.A0); //sw $a0, 0x38($s2)
        c.RA = m.ReadU32(c.SP+0x1Cu); //lw $ra, 0x1C($sp)
        c.S2 = m.ReadU32(c.SP+0x18u); //lw $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP+0x14u); //lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP+0x10u); //lw $s0, 0x10($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x20u))));
    }
    /// <summary>
    /// Calls func_80108264 with the caller's A0–A3 unchanged, keeping RA in a 24-byte frame so this
    /// routine can return to its own caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80108244(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108244u);
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFE8))));
        m.WriteU32(c.SP+0x10u, c.RA); //sw $ra, 0x10($sp)
        c.RA = 0x80108254u;
        func_80108264(c, m);
        c.RA = m.ReadU32(c.SP+0x10u); //lw $ra, 0x10($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x18u))));
    }
    /// <summary>
    /// A0 points to a running counter word. Six times over, the routine calls func_80058018 with
    /// the next word from a list, records the counter in a slot array and increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108264(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108264u);
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFD0))));
        m.WriteU32(c.SP+0x1Cu, c.S3); //sw $s3, 0x1C($sp)
        c.S3 = c.A0;
        m.WriteU32(c.SP+0x18u, c.S2); //sw $s2, 0x18($sp)
        // S0 walks the word list at 0x8010BC1C and S5 is the base (0x800B2BA8) of 44-byte entries.
        // S4 + S1 starts at 0x800DD988 + 0x1B0 = 0x800DDB38, the first destination slot.
        c.S2 = 0x0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP+0x24u, c.S5); //sw $s5, 0x24($sp)
        c.S5 = unchecked((uint)(((int)(c.V0)) + ((int)(0x2BA8u))));
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP+0x20u, c.S4); //sw $s4, 0x20($sp)
        c.S4 = unchecked((uint)(((int)(c.V0)) - ((int)(0x2678u))));
        m.WriteU32(c.SP+0x14u, c.S1); //sw $s1, 0x14($sp)
        c.S1 = 0x1B0u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP+0x10u, c.S0); //sw $s0, 0x10($sp)
        c.S0 = unchecked((uint)(((int)(c.V0)) - ((int)(0x43E4u))));
        m.WriteU32(c.SP+0x28u, c.RA); //sw $ra, 0x28($sp)
        while (true)
        {
            c.A0 = m.ReadU32(c.S0+0x0u); //lw $a0, 0x0($s0)
            c.S0 = unchecked((uint)(((int)(c.S0)) + ((int)(0x4u))));
            c.S2 = unchecked((uint)(((int)(c.S2)) + ((int)(0x1u))));
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3+0x0u); //lw $v0, 0x0($s3)
            c.A1 = unchecked((uint)(((int)(c.A1)) - ((int)(0x4D60u))));
            // A2 = ((3c)*4 - c)*4 + S5 = 44c + S5 for counter c. With c = 10 this gives 0x800B2BA8
            // + 0x1B8 = 0x800B2D60.
            c.A2 = c.V0 << 1;
            c.A2 = unchecked((uint)(((int)(c.A2)) + ((int)(c.V0))));
            c.A2 = c.A2 << 2;
            c.A2 = unchecked((uint)(((int)(c.A2)) - ((int)(c.V0))));
            c.A2 = c.A2 << 2;
            c.A2 = unchecked((uint)(((int)(c.A2)) + ((int)(c.S5))));
            c.RA = 0x801082DCu;
            func_80058018(c, m);
            // The counter is read again after the call, so any change func_80058018 made to it is
            // what gets recorded and then incremented.
            c.V1 = m.ReadU32(c.S3+0x0u); //lw $v1, 0x0($s3)
            c.V0 = unchecked((uint)(((int)(c.S1)) + ((int)(c.S4))));
            m.WriteU32(c.V0+0x0u, c.V1); //sw $v1, 0x0($v0)
            c.V0 = m.ReadU32(c.S3+0x0u); //lw $v0, 0x0($s3)
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(0x1u))));
            m.WriteU32(c.S3+0x0u, c.V0); //sw $v0, 0x0($s3)
            // The loop stops after the sixth pass. Starting from c = 10, slots
            // 0x800DDB38–0x800DDB4C receive 10 through 15 and the counter ends at 16.
            c.V0 = (uint)((int)(c.S2) < (6) ? 1 : 0);
            if (c.V0 == 0x0)
            { break; }
            c.S1 = unchecked((uint)(((int)(c.S1)) + ((int)(0x4u))));
        }
        c.S1 = unchecked((uint)(((int)(c.S1)) + ((int)(0x4u))));
        c.RA = m.ReadU32(c.SP+0x28u); //lw $ra, 0x28($sp)
        c.S5 = m.ReadU32(c.SP+0x24u); //lw $s5, 0x24($sp)
        c.S4 = m.ReadU32(c.SP+0x20u); //lw $s4, 0x20($sp)
        c.S3 = m.ReadU32(c.SP+0x1Cu); //lw $s3, 0x1C($sp)
        c.S2 = m.ReadU32(c.SP+0x18u); //lw $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP+0x14u); //lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP+0x10u); //lw $s0, 0x10($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x30u))));
    }
    /// <summary>
    /// Arguments are index n in A0, flags in A1, a pointer in A2 to a structure with halfwords at
    /// +8, +A and +C, and a signed amount in A3. Flag bit 1 and flag bit 0 each trigger one
    /// func_8007FB10 call. When both are set, the halfwords are averaged afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108328(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108328u);
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFC8))));
        m.WriteU32(c.SP+0x18u, c.S0); //sw $s0, 0x18($sp)
        c.S0 = c.A0;
        m.WriteU32(c.SP+0x24u, c.S3); //sw $s3, 0x24($sp)
        c.S3 = c.A1;
        m.WriteU32(c.SP+0x1Cu, c.S1); //sw $s1, 0x1C($sp)
        c.S1 = c.A2;
        m.WriteU32(c.SP+0x20u, c.S2); //sw $s2, 0x20($sp)
        c.S2 = c.A3;
        // Bit 1 (value 2) controls the first call. S0–S3 hold the arguments so they survive it.
        c.V0 = c.S3 & 2;
        m.WriteU32(c.SP+0x34u, c.RA); //sw $ra, 0x34($sp)
        m.WriteU32(c.SP+0x30u, c.S6); //sw $s6, 0x30($sp)
        m.WriteU32(c.SP+0x2Cu, c.S5); //sw $s5, 0x2C($sp)
        if (c.V0 == 0x0)
        { m.WriteU32(c.SP+0x28u, c.S4); }
        else
        { m.WriteU32(c.SP+0x28u, c.S4);
            c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x2CD0u))));
            // Reads byte +6 of record n+1. If it is nonzero, column 10 is used with A3 as passed.
            // If it is zero, column 13 is used with A3 negated.
            c.V0 = unchecked((uint)(((int)(c.S0)) + ((int)(0x1u))));
            c.V1 = c.V0 << 3;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V0 = c.V1 << 4;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A0))));
            c.V0 = (uint)(m.ReadU8(c.V0+0x6u));
            if (c.V0 != 0x0)
            {
                c.T0 = 0xA;
            }
            else
            {
                c.T0 = 0xA;
                c.T0 = 0xD;
                c.A3 = unchecked((uint)(((int)(0x0u)) - ((int)(c.S2))));
            }
            c.V0 = c.S0 << 3;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.S0))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.S0))));
            c.V1 = c.V0 << 4;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            // 0x800B0000 - 0x267C = 0x800AD984, so A0 = 1620n + 0x800AD984 points to record n+1,
            // the same record whose byte was just tested.
            c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x267Cu))));
            c.A0 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A0))));
            c.A2 = 0x800D0000u;
            c.A2 = unchecked((uint)(((int)(c.A2)) + ((int)(0x61F0u))));
            // V1 = 0x800D61F0 + 80n + 4*column. For n = 1 and column 13 this is 0x800D6274, and
            // the word there becomes A2.
            c.V1 = c.T0 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.S0))));
            c.V0 = c.V0 << 4;
            c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.V0))));
            c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A2))));
            // The two stack argument words at SP+0x10 and SP+0x14 are cleared before the call.
            m.WriteU32(c.SP+0x10u, 0x0u); //sw $zero, 0x10($sp)
            m.WriteU32(c.SP+0x14u, 0x0u); //sw $zero, 0x14($sp)
            c.A2 = m.ReadU32(c.V1+0x0u); //lw $a2, 0x0($v1)
            c.A1 = c.S1;
            c.RA = 0x80108404u;
            func_8007FB10(c, m);
        }
        // When both low bits are set, the three halfwords are saved here: after the bit-1 call and
        // before the bit-0 call.
        c.V1 = c.S3 & 3;
        c.V0 = 0x3;
        if (c.V1 != c.V0)
        { c.V0 = c.S3 & 1; }
        else
        { c.V0 = c.S3 & 1;
            c.S4 = (uint)(short)(m.ReadU16(c.S1+0x8u));
            c.S5 = (uint)(short)(m.ReadU16(c.S1+0xAu));
            c.S6 = (uint)(short)(m.ReadU16(c.S1+0xCu));
        }
        if (c.V0 == 0x0)
        { c.A0 = 0x800B0000u; }
        else
        { c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x2CD0u))));
            c.V0 = unchecked((uint)(((int)(c.S0)) + ((int)(0x1u))));
            c.V1 = c.V0 << 3;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V0 = c.V1 << 4;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A0))));
            c.V0 = (uint)(m.ReadU8(c.V0+0x6u));
            // Bit 0 uses the opposite pairing. A nonzero byte selects column 13 with the amount
            // negated, and a zero byte selects column 10 with the amount as passed.
            if (c.V0 != 0x0)
            {
                c.T0 = 0xD;
                c.A3 = unchecked((uint)(((int)(0x0u)) - ((int)(c.S2))));
            }
            else
            {
                c.T0 = 0xD;
                c.T0 = 0xA;
                c.A3 = c.S2;
            }
            c.V0 = c.S0 << 3;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.S0))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.S0))));
            c.V1 = c.V0 << 4;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x267Cu))));
            c.A0 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A0))));
            c.A2 = 0x800D0000u;
            c.A2 = unchecked((uint)(((int)(c.A2)) + ((int)(0x61F0u))));
            c.V1 = c.T0 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.S0))));
            c.V0 = c.V0 << 4;
            c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.V0))));
            c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A2))));
            m.WriteU32(c.SP+0x10u, 0x0u); //sw $zero, 0x10($sp)
            m.WriteU32(c.SP+0x14u, 0x0u); //sw $zero, 0x14($sp)
            c.A2 = m.ReadU32(c.V1+0x0u); //lw $a2, 0x0($v1)
            c.A1 = c.S1;
            c.RA = 0x801084CCu;
            func_8007FB10(c, m);
        }
        c.V1 = c.S3 & 3;
        c.V0 = 0x3;
        // Each halfword becomes (saved + new) >> 1. The arithmetic shift rounds toward negative
        // infinity, so 100 and 140 give 120, while -3 and 0 give -2. The result is stored
        // truncated to 16 bits.
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)(m.ReadU16(c.S1+0x8u)); //lh $v0, 0x8($s1)
            c.V1 = (uint)(short)(m.ReadU16(c.S1+0xAu)); //lh $v1, 0xA($s1)
            c.V0 = unchecked((uint)(((int)(c.S4)) + ((int)(c.V0))));
            c.V0 = (uint)(((int)(c.V0)) >> 1);
            c.V1 = unchecked((uint)(((int)(c.S5)) + ((int)(c.V1))));
            m.WriteU16(c.S1+0x8u, (ushort)(c.V0)); //sh $v0, 0x8($s1)
            c.V0 = (uint)(short)(m.ReadU16(c.S1+0xCu)); //lh $v0, 0xC($s1)
            c.V1 = (uint)(((int)(c.V1)) >> 1);
            m.WriteU16(c.S1+0xAu, (ushort)(c.V1)); //sh $v1, 0xA($s1)
            c.V0 = unchecked((uint)(((int)(c.S6)) + ((int)(c.V0))));
            c.V0 = (uint)(((int)(c.V0)) >> 1);
            m.WriteU16(c.S1+0xCu, (ushort)(c.V0)); //sh $v0, 0xC($s1)
        }
        c.RA = m.ReadU32(c.SP+0x34u); //lw $ra, 0x34($sp)
        c.S6 = m.ReadU32(c.SP+0x30u); //lw $s6, 0x30($sp)
        c.S5 = m.ReadU32(c.SP+0x2Cu); //lw $s5, 0x2C($sp)
        c.S4 = m.ReadU32(c.SP+0x28u); //lw $s4, 0x28($sp)
        c.S3 = m.ReadU32(c.SP+0x24u); //lw $s3, 0x24($sp)
        c.S2 = m.ReadU32(c.SP+0x20u); //lw $s2, 0x20($sp)
        c.S1 = m.ReadU32(c.SP+0x1Cu); //lw $s1, 0x1C($sp)
        c.S0 = m.ReadU32(c.SP+0x18u); //lw $s0, 0x18($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x38u))));
    }
    /// <summary>
    /// Picks the same column of the 80-byte row as func_80108328 and calls func_80072B14 with a
    /// 32-byte stack buffer. It then copies that buffer to the address passed in A2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108534(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108534u);
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0xFFFFFFC8))));
        c.A3 = c.A0;
        m.WriteU32(c.SP+0x30u, c.S0); //sw $s0, 0x30($sp)
        c.S0 = c.A2;
        // Bit 1 selects column 13 when the record byte is zero and column 10 otherwise. Bit 0 is
        // tested afterwards and overrides it when set, selecting 10 for a zero byte and 13 for a
        // nonzero one.
        c.V0 = c.A1 & 2;
        if (c.V0 == 0x0)
        { m.WriteU32(c.SP+0x34u, c.RA); }
        else
        { m.WriteU32(c.SP+0x34u, c.RA);
            c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x2CD0u))));
            c.V0 = unchecked((uint)(((int)(c.A3)) + ((int)(0x1u))));
            c.V1 = c.V0 << 3;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V0 = c.V1 << 4;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A0))));
            c.V0 = (uint)(m.ReadU8(c.V0+0x6u));
            if (c.V0 == 0x0)
            {
                c.V1 = 0xD;
            }
            else
            {
                c.V1 = 0xD;
                c.V1 = 0xA;
            }
        }
        c.V0 = c.A1 & 1;
        if (c.V0 == 0x0)
        { c.A0 = 0x800B0000u; }
        else
        { c.A0 = 0x800B0000u;
            c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(0x2CD0u))));
            c.V0 = unchecked((uint)(((int)(c.A3)) + ((int)(0x1u))));
            c.V1 = c.V0 << 3;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)(((int)(c.V1)) - ((int)(c.V0))));
            c.V0 = c.V1 << 4;
            c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.V1))));
            c.V0 = c.V0 << 2;
            c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A0))));
            c.V0 = (uint)(m.ReadU8(c.V0+0x6u));
            if (c.V0 == 0x0)
            {
                c.V1 = 0xA;
            }
            else
            {
                c.V1 = 0xA;
                c.V1 = 0xD;
            }
        }
        // This builds the same record address (1620n + 0x800AD984) and the same row address
        // (0x800D61F0 + 80n + 4*column) as func_80108328.
        c.V0 = c.A3 << 3;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.A3))));
        c.V0 = c.V0 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) - ((int)(c.A3))));
        c.A0 = c.V0 << 4;
        c.A0 = unchecked((uint)(((int)(c.A0)) - ((int)(c.V0))));
        c.A0 = c.A0 << 2;
        c.A2 = 0x800B0000u;
        c.A2 = unchecked((uint)(((int)(c.A2)) - ((int)(0x267Cu))));
        c.A1 = 0x800D0000u;
        c.A1 = unchecked((uint)(((int)(c.A1)) + ((int)(0x61F0u))));
        c.V1 = c.V1 << 2;
        c.V0 = c.A3 << 2;
        c.V0 = unchecked((uint)(((int)(c.V0)) + ((int)(c.A3))));
        c.V0 = c.V0 << 4;
        c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.V0))));
        c.V1 = unchecked((uint)(((int)(c.V1)) + ((int)(c.A1))));
        c.A0 = unchecked((uint)(((int)(c.A0)) + ((int)(c.A2))));
        c.A2 = m.ReadU32(c.V1+0x0u); //lw $a2, 0x0($v1)
        // A1 points to the buffer at SP+0x10 to SP+0x2F, which fills the frame exactly up to the
        // saved S0 at 0x30.
        c.A1 = unchecked((uint)(((int)(c.SP)) + ((int)(0x10u))));
        c.RA = 0x8010862Cu;
        func_80072B14(c, m);
        // A2 was reused for the table word, so the destination survives only in S0. The 32 bytes
        // are copied in two groups of four words through T0–T3, which are left holding the last
        // four words.
        c.T0 = m.ReadU32(c.SP+0x10u); //lw $t0, 0x10($sp)
        c.T1 = m.ReadU32(c.SP+0x14u); //lw $t1, 0x14($sp)
        c.T2 = m.ReadU32(c.SP+0x18u); //lw $t2, 0x18($sp)
        c.T3 = m.ReadU32(c.SP+0x1Cu); //lw $t3, 0x1C($sp)
        m.WriteU32(c.S0+0x0u, c.T0); //sw $t0, 0x0($s0)
        m.WriteU32(c.S0+0x4u, c.T1); //sw $t1, 0x4($s0)
        m.WriteU32(c.S0+0x8u, c.T2); //sw $t2, 0x8($s0)
        m.WriteU32(c.S0+0xCu, c.T3); //sw $t3, 0xC($s0)
        c.T0 = m.ReadU32(c.SP+0x20u); //lw $t0, 0x20($sp)
        c.T1 = m.ReadU32(c.SP+0x24u); //lw $t1, 0x24($sp)
        c.T2 = m.ReadU32(c.SP+0x28u); //lw $t2, 0x28($sp)
        c.T3 = m.ReadU32(c.SP+0x2Cu); //lw $t3, 0x2C($sp)
        m.WriteU32(c.S0+0x10u, c.T0); //sw $t0, 0x10($s0)
        m.WriteU32(c.S0+0x14u, c.T1); //sw $t1, 0x14($s0)
        m.WriteU32(c.S0+0x18u, c.T2); //sw $t2, 0x18($s0)
        m.WriteU32(c.S0+0x1Cu, c.T3); //sw $t3, 0x1C($s0)
        c.RA = m.ReadU32(c.SP+0x34u); //lw $ra, 0x34($sp)
        c.S0 = m.ReadU32(c.SP+0x30u); //lw $s0, 0x30($sp)
        c.SP = unchecked((uint)(((int)(c.SP)) + ((int)(0x38u))));
    }
}
