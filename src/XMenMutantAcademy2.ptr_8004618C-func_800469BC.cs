/*
 * These three routines share several fixed tables: 22-byte records chosen by an object's halfword
 * at +0x34, 100-byte rows of stored point sets, 1620-byte slot entries, and four 14-byte records.
 * ptr_8004618C moves an object by its velocity and, when the object has a row, records a short
 * segment into that row through three calls to func_8006D674. It then either reflects the object's
 * second velocity component or hands the object to func_80043B50. func_80046728 builds two scaled
 * direction vectors from a slot entry toward a point filled in by func_8007FB10, then fills that
 * slot's 14-byte record. func_800469BC clears every 14-byte record tagged with a slot and passes
 * the matching 1620-byte entry to func_80012448. Each routine saves the callee-saved registers it
 * uses in its own stack frame and restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
/// Original address: 0x8004618C
/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8004618C(CpuContext __c, IMemory __m)
        {
        CallRing.Enter(0x8004618C);
            // Reserves a 0x98-byte frame: SP+0x10..0x3C holds four three-word points,
            // SP+0x40..0x6C a second twelve-word buffer, and SP+0x70..0x90 the saved registers.
            __c.SP = __c.SP - 0x98u;
            __m.WriteU32(__c.SP + 0x80u, __c.S4);
            // S4 keeps the object pointer passed in A0 for the whole routine, because A0 is reused
            // as scratch right after.
            __c.S4 = __c.A0;
            __c.A0 = 0x800E0000u;
            __m.WriteU32(__c.SP + 0x90u, __c.RA);
            __m.WriteU32(__c.SP + 0x8Cu, __c.S7);
            __m.WriteU32(__c.SP + 0x88u, __c.S6);
            __m.WriteU32(__c.SP + 0x84u, __c.S5);
            __m.WriteU32(__c.SP + 0x7Cu, __c.S3);
            __m.WriteU32(__c.SP + 0x78u, __c.S2);
            __m.WriteU32(__c.SP + 0x74u, __c.S1);
            __m.WriteU32(__c.SP + 0x70u, __c.S0);
            // The signed halfword at object+0x34 selects a 22-byte record in the table at
            // 0x800DB7F0. The shifts form 2v, 3v, 12v, 11v and then 22v, so index 3 lands 66 bytes
            // in.
            __c.V1 = (uint)(short)(__m.ReadU16(__c.S4 + 0x34u));
            __c.A0 = __c.A0 - 0x4810u;
            __c.V0 = __c.V1 << 1;
            __c.V0 = __c.V0 + __c.V1;
            __c.V0 = __c.V0 << 2;
            __c.V0 = __c.V0 - __c.V1;
            __c.V0 = __c.V0 << 1;
            __c.V1 = __c.V0 + __c.A0;
            __c.A0 = __c.A0 + 0x6u;
            // S6 points at the record's halfword at +6, the counter that is incremented near the
            // end of the routine.
            __c.S6 = __c.V0 + __c.A0;
            __c.A0 = 0x1u;
            // From the record: S7 is the signed limit at +0x14, S5 is the halfword at +8 used as a
            // row index into the 100-byte table, and S0 is the type byte at +0 that picks which
            // coordinate gets the 15-unit offset.
            __c.S7 = (uint)(short)(__m.ReadU16(__c.V1 + 0x14u));
            __c.S5 = (uint)(__m.ReadU16(__c.V1 + 0x8u));
            __c.V0 = (uint)(short)(__m.ReadU16(__c.V1 + 0x10u));
            __c.S0 = (uint)(__m.ReadU8(__c.V1 + 0x0u));
            // A record whose signed halfword at +0x10 equals 1 gets both object halfwords +0x14
            // and +0x16 cleared; any other value takes them from func_8003246C.
            if (__c.V0 != __c.A0) goto L_800460F8;
            __m.WriteU16(__c.S4 + 0x16u, (ushort)(0x0));
            __m.WriteU16(__c.S4 + 0x14u, (ushort)(0x0));
            goto L_8004611C;
        L_800460F8:
            __c.RA = 0x80046214u;
            func_8003246C(__c, __m);
            // The call's result is masked to 0..511 and offset by 700, giving 700..1211. For
            // example, a result of 0x3FF gives 511 + 700 = 1211, stored in both halfwords.
            __c.V0 = __c.V0 & 0x1FFu;
            __c.V0 = __c.V0 + 0x2BCu;
            __m.WriteU16(__c.S4 + 0x16u, (ushort)(__c.V0));
            __m.WriteU16(__c.S4 + 0x14u, (ushort)(__c.V0));
        L_8004611C:
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x18u));
            // The halfword at +0x22 gains 9 only while object+0x18 is zero. That is the velocity
            // component added to the second coordinate below and divided by 3 on a bounce.
            if (__c.V0 != 0x0u) goto L_8004613C;
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x22u));
            __c.V0 = __c.V0 + 0x9u;
            __m.WriteU16(__c.S4 + 0x22u, (ushort)(__c.V0));
        L_8004613C:
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x8u));
            __c.V1 = (uint)(__m.ReadU16(__c.S4 + 0x20u));
            __c.A0 = (uint)(__m.ReadU16(__c.S4 + 0x22u));
            __c.A1 = (uint)(__m.ReadU16(__c.S4 + 0x24u));
            __c.V0 = __c.V0 + __c.V1;
            __m.WriteU16(__c.S4 + 0x8u, (ushort)(__c.V0));
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0xAu));
            __c.V1 = (uint)(__m.ReadU16(__c.S4 + 0xCu));
            __c.V0 = __c.V0 + __c.A0;
            __c.V1 = __c.V1 + __c.A1;
            __m.WriteU16(__c.S4 + 0xAu, (ushort)(__c.V0));
            // S5 is sign-extended, so a stored 0xFFFF compares equal to 0xFFFFFFFF and the object
            // skips all row work.
            __c.V0 = __c.S5 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 16);
            __m.WriteU16(__c.S4 + 0xCu, (ushort)(__c.V1));
            __c.V1 = 0xFFFFFFFFu;
            if (__c.V0 == __c.V1) goto L_80046654;
            __c.V0 = 0x1u;
            // The type byte sets which coordinate of the first point is lowered: 1 takes the
            // second coordinate, 0 the third and 2 the first.
            if (__c.S0 == __c.V0) goto L_800461F8;
            __c.V0 = (int)__c.S0 < (int)0x2u ? 1u : 0u;
            if (__c.V0 == 0u) goto L_80046194;
            __c.V0 = 0x2u;
            if (__c.S0 == 0x0u) goto L_800461E8;
            __c.S3 = 0x800E0000u;
            __c.S3 = __c.S3 - 0x5ED8u;
            goto L_80046264;
        L_80046194:
            __c.V0 = 0x2u;
            if (__c.S0 == __c.V0) goto L_80046228;
            __c.S3 = 0x800E0000u;
            __c.S3 = __c.S3 - 0x5ED8u;
            goto L_80046264;
        L_800461E8:
            __c.V1 = (uint)(short)(__m.ReadU16(__c.S4 + 0x8u));
            __m.WriteU32(__c.SP + 0x10u, __c.V1);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __m.WriteU32(__c.SP + 0x14u, __c.V0);
            __c.A0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xCu));
            __m.WriteU32(__c.SP + 0x1Cu, __c.V1);
            __m.WriteU32(__c.SP + 0x20u, __c.V0);
            __c.V0 = __c.A0 - 0xFu;
            __m.WriteU32(__c.SP + 0x18u, __c.V0);
            __m.WriteU32(__c.SP + 0x24u, __c.A0);
            goto L_80046258;
        L_800461F8:
            __c.A0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x8u));
            __m.WriteU32(__c.SP + 0x10u, __c.A0);
            __c.V1 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __c.V0 = __c.V1 - 0xFu;
            __m.WriteU32(__c.SP + 0x14u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xCu));
            __m.WriteU32(__c.SP + 0x1Cu, __c.A0);
            __m.WriteU32(__c.SP + 0x20u, __c.V1);
            __m.WriteU32(__c.SP + 0x18u, __c.V0);
            __m.WriteU32(__c.SP + 0x24u, __c.V0);
            goto L_80046258;
        L_80046228:
            __c.A0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x8u));
            __c.V0 = __c.A0 - 0xFu;
            __m.WriteU32(__c.SP + 0x10u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __m.WriteU32(__c.SP + 0x14u, __c.V0);
            __c.V1 = (uint)(short)(__m.ReadU16(__c.S4 + 0xCu));
            __m.WriteU32(__c.SP + 0x1Cu, __c.A0);
            __m.WriteU32(__c.SP + 0x20u, __c.V0);
            __m.WriteU32(__c.SP + 0x18u, __c.V1);
            __m.WriteU32(__c.SP + 0x24u, __c.V1);
        L_80046258:
            __c.S3 = 0x800E0000u;
            __c.S3 = __c.S3 - 0x5ED8u;
        L_80046264:
            __c.V0 = __c.S5 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 16);
            __c.S1 = __c.V0 << 1;
            __c.S1 = __c.S1 + __c.V0;
            __c.S1 = __c.S1 << 3;
            __c.S1 = __c.S1 + __c.V0;
            __c.S1 = __c.S1 << 2;
            __c.S0 = __c.S1 + __c.S3;
            // The row's first six words, the two points stored on the previous pass, become points
            // three and four at SP+0x28..0x3C. The stack buffer then holds the new and old segment
            // ends side by side.
            __c.V0 = __m.ReadU32(__c.S0 + 0x0u);
            __m.WriteU32(__c.SP + 0x28u, __c.V0);
            __c.V0 = __m.ReadU32(__c.S0 + 0x4u);
            __m.WriteU32(__c.SP + 0x2Cu, __c.V0);
            __c.V0 = __m.ReadU32(__c.S0 + 0x8u);
            __m.WriteU32(__c.SP + 0x30u, __c.V0);
            __c.V0 = __m.ReadU32(__c.S0 + 0xCu);
            __m.WriteU32(__c.SP + 0x34u, __c.V0);
            __c.V0 = __m.ReadU32(__c.S0 + 0x10u);
            __m.WriteU32(__c.SP + 0x38u, __c.V0);
            __c.V0 = __m.ReadU32(__c.S0 + 0x14u);
            __m.WriteU32(__c.SP + 0x3Cu, __c.V0);
            // SP+0x40..0x6C gets four copies of the sign-extended halfwords at object+0x26, +0x28
            // and +0x2A. S2 keeps this buffer's address as the second argument for all three
            // calls.
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x40u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x44u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x48u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x4Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x50u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x54u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x58u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x5Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x60u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __c.A0 = __c.SP + 16u;
            __m.WriteU32(__c.SP + 0x64u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __c.S2 = __c.SP + 64u;
            __m.WriteU32(__c.SP + 0x68u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __c.A1 = __c.S2;
            __m.WriteU32(__c.SP + 0x6Cu, __c.V0);
            // First call: the four freshly built points at SP+0x10, together with the triple
            // buffer.
            __c.RA = 0x80046454u;
            func_8006D674(__c, __m);
            // The triple buffer is rewritten from the object before the second call, so that call
            // gets the object's values whatever the first call left there. This call takes the
            // row's own first twelve words.
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x40u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x44u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x48u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x4Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x50u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x54u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x58u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x5Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x60u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x64u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __c.A0 = __c.S0;
            __m.WriteU32(__c.SP + 0x68u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __c.A1 = __c.S2;
            __m.WriteU32(__c.SP + 0x6Cu, __c.V0);
            __c.RA = 0x800464E8u;
            func_8006D674(__c, __m);
            // The third call works on the row's second half at +0x30. The first two triples are
            // full values; the last two hold each component divided by 4 with an arithmetic shift,
            // so 0x0100 gives 0x40 and -8 gives -2.
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x40u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x44u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x48u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x26u));
            __m.WriteU32(__c.SP + 0x4Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x28u));
            __m.WriteU32(__c.SP + 0x50u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x2Au));
            __m.WriteU32(__c.SP + 0x54u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x26u));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x58u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x28u));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x5Cu, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x2Au));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x60u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x26u));
            __c.A0 = __c.S3 + 0x30u;
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x64u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x28u));
            __c.A0 = __c.S1 + __c.A0;
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x68u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x2Au));
            __c.A1 = __c.S2;
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 18);
            __m.WriteU32(__c.SP + 0x6Cu, __c.V0);
            __c.RA = 0x800465ACu;
            func_8006D674(__c, __m);
            __c.A1 = 0x0u;
        // Copies the row's twelve words at +0x00..+0x2C to +0x30..+0x5C, one word per pass while
        // A1 counts 0 to 11. This copy has to run before the overwrite below, or the previous set
        // would be lost.
        L_800465C0:
            __c.V1 = __c.S1 + __c.S3;
            __c.V0 = __m.ReadU32(__c.V1 + 0x0u);
            __c.A1 = __c.A1 + 0x1u;
            __m.WriteU32(__c.V1 + 0x30u, __c.V0);
            __c.V0 = (int)__c.A1 < (int)0xCu ? 1u : 0u;
            if (__c.V0 == 0u) goto L_800465E4;
            __c.S1 = __c.S1 + 0x4u;
            goto L_800465C0;
        L_800465E4:
            __c.S1 = __c.S1 + 0x4u;
            __c.A1 = 0x0u;
            // The twelve stack words at SP+0x10..0x3C then replace the row's first half. The first
            // half now holds the new segment plus the one before it, and the second half holds the
            // whole previous set.
            __c.V0 = 0x800E0000u;
            __c.A3 = __c.V0 - 0x5ED8u;
            __c.A2 = __c.SP + 0x10u;
            // A0 recomputes the same S5*100 row offset, because A0 was reused for the calls.
            __c.V1 = __c.S5 << 16;
            __c.V1 = (uint)((int)__c.V1 >> 16);
            __c.V0 = __c.V1 << 1;
            __c.V0 = __c.V0 + __c.V1;
            __c.V0 = __c.V0 << 3;
            __c.V0 = __c.V0 + __c.V1;
            __c.A0 = __c.V0 << 2;
        L_80046618:
            __c.V1 = __m.ReadU32(__c.A2 + 0x0u);
            __c.A2 = __c.A2 + 0x4u;
            __c.V0 = __c.A0 + __c.A3;
            __c.A1 = __c.A1 + 0x1u;
            __m.WriteU32(__c.V0 + 0x0u, __c.V1);
            __c.V0 = (int)__c.A1 < (int)0xCu ? 1u : 0u;
            if (__c.V0 == 0u) goto L_80046644;
            __c.A0 = __c.A0 + 0x4u;
            goto L_80046618;
        L_80046644:
            __c.A0 = __c.A0 + 0x4u;
        L_80046654:
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __c.A0 = 0x55550000u;
            if ((int)__c.V0 < 0x0) goto L_800466C0;
            // The velocity at +0x22 is divided by 3 by multiplying by 0x55555556 and keeping HI,
            // and the sign is subtracted so negatives round toward zero. The quotient is then
            // negated: 30 gives HI 10 and a new velocity of -10, while -7 gives HI -3, corrected
            // to -2 and stored as 2.
            __c.V0 = (uint)(__m.ReadU16(__c.S4 + 0x22u));
            __c.A0 = __c.A0 | 0x5556u;
            __c.V0 = __c.V0 << 16;
            __c.V1 = (uint)((int)__c.V0 >> 16);
            { long mul = (long)(int)__c.V1 * (long)(int)__c.A0; __c.LO = (uint)mul; __c.HI = (uint)(mul >> 32); }
            __c.V0 = (uint)((int)__c.V0 >> 31);
            __c.T0 = __c.HI;
            __c.V0 = __c.T0 - __c.V0;
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 16);
            __c.V0 = 0x0u - __c.V0;
            __m.WriteU16(__c.S4 + 0x22u, (ushort)(__c.V0));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 16);
            // A reflected velocity below -9 keeps the bounce and sets the second coordinate to -1
            // (0xFFFF) before the counter step. -10 qualifies; -9 or anything larger jumps
            // straight to L_80046690, where the object goes to func_80043B50.
            __c.V0 = (int)__c.V0 < (int)-0x9 ? 1u : 0u;
            if (__c.V0 == 0u) { __c.V0 = 0xFFFFFFFFu; goto L_80046690; }
            __c.V0 = 0xFFFFFFFFu;
            __m.WriteU16(__c.S4 + 0xAu, (ushort)(__c.V0));
        L_800466C0:
            __c.V0 = (uint)(__m.ReadU16(__c.S6 + 0x0u));
            __c.V0 = __c.V0 + 0x1u;
            __m.WriteU16(__c.S6 + 0x0u, (ushort)(__c.V0));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 16);
            __c.V0 = (int)__c.S7 < (int)__c.V0 ? 1u : 0u;
            if (__c.V0 == 0u) goto L_800469A8;
        L_80046690:
            __c.A0 = __c.S4;
            __c.RA = 0x8004669Cu;
            func_80043B50(__c, __m);
            __c.A0 = 0x800E0000u;
            // The record index at object+0x34 is read again after the call, and the 22-byte
            // record's halfword at +2 is set to 0xFFFF.
            __c.V1 = (uint)(short)(__m.ReadU16(__c.S4 + 0x34u));
            __c.A0 = __c.A0 - 0x4810u;
            __c.V0 = __c.V1 << 1;
            __c.V0 = __c.V0 + __c.V1;
            __c.V0 = __c.V0 << 2;
            __c.V0 = __c.V0 - __c.V1;
            __c.V0 = __c.V0 << 1;
            __c.V0 = __c.V0 + __c.A0;
            __c.V1 = 0xFFFFFFFFu;
            __m.WriteU16(__c.V0 + 0x2u, (ushort)(__c.V1));
            // If the object has a row (S5 is not -1), that row's halfword at +0x60, just past its
            // 96 bytes of point data, is cleared.
            __c.V0 = __c.S5 << 16;
            __c.A0 = (uint)((int)__c.V0 >> 16);
            __c.V0 = 0xFFFFFFFFu;
            __c.V1 = 0x800E0000u;
            if (__c.A0 == __c.V0) goto L_80046714;
            __c.V1 = __c.V1 - 0x5ED8u;
            __c.V0 = __c.A0 << 1;
            __c.V0 = __c.V0 + __c.A0;
            __c.V0 = __c.V0 << 3;
            __c.V0 = __c.V0 + __c.A0;
            __c.V0 = __c.V0 << 2;
            __c.V0 = __c.V0 + __c.V1;
            __m.WriteU16(__c.V0 + 0x60u, (ushort)(0x0));
        L_80046714:
        L_800469A8:
            __c.RA = __m.ReadU32(__c.SP + 0x90u);
            __c.S7 = __m.ReadU32(__c.SP + 0x8Cu);
            __c.S6 = __m.ReadU32(__c.SP + 0x88u);
            __c.S5 = __m.ReadU32(__c.SP + 0x84u);
            __c.S4 = __m.ReadU32(__c.SP + 0x80u);
            __c.S3 = __m.ReadU32(__c.SP + 0x7Cu);
            __c.S2 = __m.ReadU32(__c.SP + 0x78u);
            __c.S1 = __m.ReadU32(__c.SP + 0x74u);
            __c.S0 = __m.ReadU32(__c.SP + 0x70u);
            __c.SP = __c.SP + 0x98u;
            return;
        }

        /// <summary>
/// Original address: 0x80046728
/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80046728(CpuContext __c, IMemory __m)
        {
        CallRing.Enter(0x80046728);
            // Bit 0x4 of the word at 0x800AAE30 disables the routine; when it is set, the routine
            // only saves and restores registers.
            __c.V0 = 0x800B0000u;
            __c.V0 = __m.ReadU32(__c.V0 - 0x51D0u);
            __c.SP = __c.SP - 0x98u;
            __m.WriteU32(__c.SP + 0x8Cu, __c.S7);
            // S7 and FP take the fifth and sixth arguments from the caller's frame. These sit at
            // SP+0x10 and SP+0x14 before this frame is reserved, which is SP+0xA8 and SP+0xAC now.
            __c.S7 = __m.ReadU32(__c.SP + 0xA8u);
            __m.WriteU32(__c.SP + 0x90u, __c.FP);
            __c.FP = __m.ReadU32(__c.SP + 0xACu);
            __m.WriteU32(__c.SP + 0x88u, __c.S6);
            __c.S6 = __c.A0;
            __m.WriteU32(__c.SP + 0x84u, __c.S5);
            __c.S5 = __c.A1;
            __m.WriteU32(__c.SP + 0x94u, __c.RA);
            __m.WriteU32(__c.SP + 0x80u, __c.S4);
            __m.WriteU32(__c.SP + 0x7Cu, __c.S3);
            __m.WriteU32(__c.SP + 0x78u, __c.S2);
            __m.WriteU32(__c.SP + 0x74u, __c.S1);
            __m.WriteU32(__c.SP + 0x70u, __c.S0);
            // A2 and A3 are stored in the caller's argument slots so that their values can be read
            // back after the calls.
            __m.WriteU32(__c.SP + 0xA0u, __c.A2);
            __c.V0 = __c.V0 & 0x4u;
            __m.WriteU32(__c.SP + 0xA4u, __c.A3);
            if (__c.V0 != 0u) goto L_8004684C;
            // S4 = 0x800AD330 + 1620*(A0+1). With n = A0+1 the steps form 7n (kept in S0), 27n,
            // 405n and 1620n, so A0 = 2 lands 4860 bytes in.
            __c.V0 = 0x800B0000u;
            __c.A1 = __c.V0 - 0x2CD0u;
            __c.V0 = __c.S6 + 0x1u;
            __c.V1 = __c.V0 << 3;
            __c.S0 = __c.V1 - __c.V0;
            __c.V1 = __c.S0 << 2;
            __c.V1 = __c.V1 - __c.V0;
            __c.V0 = __c.V1 << 4;
            __c.V0 = __c.V0 - __c.V1;
            __c.V0 = __c.V0 << 2;
            __c.S4 = __c.V0 + __c.A1;
            // A nonzero byte at entry+6 makes A1 an index into the word table at 0x800A2704, and
            // A1 is replaced by the word found there.
            __c.V0 = (uint)(__m.ReadU8(__c.S4 + 0x6u));
            __c.V1 = 0x800A0000u;
            if (__c.V0 == 0x0u) goto L_800467E4;
            __c.V1 = __c.V1 + 0x2704u;
            __c.V0 = __c.S5 << 2;
            __c.V0 = __c.V0 + __c.V1;
            __c.S5 = __m.ReadU32(__c.V0 + 0x0u);
        L_800467E4:
            __c.S1 = __c.S6 << 3;
            __c.S1 = __c.S1 - __c.S6;
            __c.V0 = __c.S1 << 2;
            __c.V0 = __c.V0 - __c.S6;
            __c.A0 = __c.V0 << 4;
            __c.A0 = __c.A0 - __c.V0;
            __c.A0 = __c.A0 << 2;
            __c.V0 = __c.A1 + 0x654u;
            __c.A0 = __c.A0 + __c.V0;
            __c.A1 = 0x800D0000u;
            __c.A1 = __c.A1 + 0x61F0u;
            // A word is then read from a table at 0x800D61F0 that holds twenty words per slot, at
            // offset 80*slot + 4*A1. Slot 1 with index 3 reads 92 bytes in.
            __c.V1 = __c.S5 << 2;
            __c.V0 = __c.S6 << 2;
            __c.V0 = __c.V0 + __c.S6;
            __c.V0 = __c.V0 << 4;
            __c.V1 = __c.V1 + __c.V0;
            __c.V1 = __c.V1 + __c.A1;
            // func_8007FB10 gets output buffer SP+0x18, the looked-up word in A2, zero in A3, and
            // zero fifth and sixth arguments. S5 keeps the looked-up word for the record written
            // below.
            __c.A1 = __c.SP + 0x18u;
            __c.S5 = __m.ReadU32(__c.V1 + 0x0u);
            __c.A3 = 0x0u;
            __m.WriteU32(__c.SP + 0x10u, 0x0u);
            __m.WriteU32(__c.SP + 0x14u, 0x0u);
            __c.A2 = __c.S5;
            __c.RA = 0x80046828u;
            func_8007FB10(__c, __m);
            __c.S3 = __c.SP + 0x58u;
            // The halfwords at SP+0x20..0x24, eight bytes into the output, are subtracted from the
            // entry's halfwords at +8, +0xA and +0xC, with a further 1000 taken off the second
            // component. The three resulting words at SP+0x58 are then normalized into halfwords
            // at SP+0x68.
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x8u));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x20u));
            __c.A0 = __c.S3;
            __c.V0 = __c.V0 - __c.V1;
            __m.WriteU32(__c.SP + 0x58u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x22u));
            __c.S2 = __c.SP + 0x68u;
            __c.V0 = __c.V0 - __c.V1;
            __c.V0 = __c.V0 - 0x3E8u;
            __m.WriteU32(__c.SP + 0x5Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xCu));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x24u));
            __c.A1 = __c.S2;
            __c.V0 = __c.V0 - __c.V1;
            __m.WriteU32(__c.SP + 0x60u, __c.V0);
            __c.RA = 0x80046870u;
            VectorNormalS(__c, __m);
            // S0 = 0x800ABF18 + 224*(slot+1), taking the 7*(slot+1) kept earlier and shifting it
            // left by 5.
            __c.V1 = 0x800B0000u;
            __c.V1 = __c.V1 - 0x40E8u;
            __c.S0 = __c.S0 << 5;
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x68u));
            __c.S0 = __c.S0 + __c.V1;
            // Each normalized component is sign-extended and divided by 32 with an arithmetic
            // shift, so 4096 becomes 128 and -4096 becomes -128.
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x54u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x6Au));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x5Cu, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x6Cu));
            // First group: the scaled vector goes to +0x54, +0x5C and +0x64, then A3 to +0x6C, the
            // fifth argument to +0x74 and the sixth to +0x7C, each word 8 bytes after the last.
            __c.T0 = __m.ReadU32(__c.SP + 0xA4u);
            __m.WriteU32(__c.S0 + 0x74u, __c.S7);
            __m.WriteU32(__c.S0 + 0x7Cu, __c.FP);
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x6Cu, __c.T0);
            __m.WriteU32(__c.S0 + 0x64u, __c.V0);
            // The second vector uses the same difference without the 1000 offset. It is normalized
            // and scaled the same way, and its group is stored 0x30 bytes further on, at
            // +0x84..+0xAC.
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0x8u));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x20u));
            __c.V0 = __c.V0 - __c.V1;
            __m.WriteU32(__c.SP + 0x58u, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xAu));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x22u));
            __c.A0 = __c.S3;
            __c.V0 = __c.V0 - __c.V1;
            __m.WriteU32(__c.SP + 0x5Cu, __c.V0);
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S4 + 0xCu));
            __c.V1 = (uint)(short)(__m.ReadU16(__c.SP + 0x24u));
            __c.A1 = __c.S2;
            __c.V0 = __c.V0 - __c.V1;
            __m.WriteU32(__c.SP + 0x60u, __c.V0);
            __c.RA = 0x80046904u;
            VectorNormalS(__c, __m);
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x68u));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x84u, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x6Au));
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x8Cu, __c.V0);
            __c.V0 = (uint)(__m.ReadU16(__c.SP + 0x6Cu));
            __c.T0 = __m.ReadU32(__c.SP + 0xA4u);
            // S1 becomes 14*slot, the offset of this slot's record in the 14-byte table at
            // 0x800DB5A0.
            __c.S1 = __c.S1 << 1;
            __m.WriteU32(__c.S0 + 0xA4u, __c.S7);
            __m.WriteU32(__c.S0 + 0xACu, __c.FP);
            __c.V0 = __c.V0 << 16;
            __c.V0 = (uint)((int)__c.V0 >> 21);
            __m.WriteU32(__c.S0 + 0x94u, __c.V0);
            // Entry byte +5 is set to 1 once both groups are written.
            __c.V0 = 0x1u;
            __m.WriteU32(__c.S0 + 0x9Cu, __c.T0);
            __m.WriteU8(__c.S4 + 0x5u, (byte)(__c.V0));
            __c.V0 = 0x800E0000u;
            __c.V0 = __c.V0 - 0x4A60u;
            __c.S1 = __c.S1 + __c.V0;
            // The record is written as halfwords: +0 slot, +2 looked-up word, +4 zero, +6 low half
            // of A2, +8 low half of A3, +0xA fifth argument, +0xC sixth argument.
            __m.WriteU16(__c.S1 + 0x0u, (ushort)(__c.S6));
            __m.WriteU16(__c.S1 + 0x2u, (ushort)(__c.S5));
            __m.WriteU16(__c.S1 + 0x4u, (ushort)(0x0));
            __c.T0 = (uint)(__m.ReadU16(__c.SP + 0xA0u));
            __m.WriteU16(__c.S1 + 0x6u, (ushort)(__c.T0));
            __c.T0 = (uint)(__m.ReadU16(__c.SP + 0xA4u));
            __m.WriteU16(__c.S1 + 0xAu, (ushort)(__c.S7));
            __m.WriteU16(__c.S1 + 0xCu, (ushort)(__c.FP));
            __m.WriteU16(__c.S1 + 0x8u, (ushort)(__c.T0));
        L_8004684C:
            __c.RA = __m.ReadU32(__c.SP + 0x94u);
            __c.FP = __m.ReadU32(__c.SP + 0x90u);
            __c.S7 = __m.ReadU32(__c.SP + 0x8Cu);
            __c.S6 = __m.ReadU32(__c.SP + 0x88u);
            __c.S5 = __m.ReadU32(__c.SP + 0x84u);
            __c.S4 = __m.ReadU32(__c.SP + 0x80u);
            __c.S3 = __m.ReadU32(__c.SP + 0x7Cu);
            __c.S2 = __m.ReadU32(__c.SP + 0x78u);
            __c.S1 = __m.ReadU32(__c.SP + 0x74u);
            __c.S0 = __m.ReadU32(__c.SP + 0x70u);
            __c.SP = __c.SP + 0x98u;
            return;
        }

        /// <summary>
/// Original address: 0x800469BC
/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800469BC(CpuContext __c, IMemory __m)
        {
        CallRing.Enter(0x800469BC);
            __c.SP = __c.SP - 0x28u;
            __m.WriteU32(__c.SP + 0x18u, __c.S2);
            __c.S2 = __c.A0;
            __m.WriteU32(__c.SP + 0x14u, __c.S1);
            __c.S1 = 0x0u;
            // S3 = 1620*A0, built from 7, 27, 405 and 1620 times A0. Added to 0x800AD984, this
            // gives the same entry address that func_80046728 computes as 0x800AD330 +
            // 1620*(slot+1).
            __c.V0 = __c.S2 << 3;
            __c.V0 = __c.V0 - __c.S2;
            __c.V0 = __c.V0 << 2;
            __c.V0 = __c.V0 - __c.S2;
            __c.V1 = __c.V0 << 4;
            __c.V1 = __c.V1 - __c.V0;
            __m.WriteU32(__c.SP + 0x1Cu, __c.S3);
            __c.S3 = __c.V1 << 2;
            __c.V0 = 0x800E0000u;
            __m.WriteU32(__c.SP + 0x10u, __c.S0);
            // S0 walks the four 14-byte records at 0x800DB5A0, the table that func_80046728 fills.
            __c.S0 = __c.V0 - 0x4A60u;
            __m.WriteU32(__c.SP + 0x20u, __c.RA);
        L_800469F8:
            __c.V0 = (uint)(short)(__m.ReadU16(__c.S0 + 0x0u));
            if (__c.V0 != __c.S2) { __c.V0 = 0xFFFFFFFFu; goto L_80046A2C; }
            __c.V0 = 0xFFFFFFFFu;
            __m.WriteU16(__c.S0 + 0x0u, (ushort)(__c.V0));
            __c.A0 = 0x800B0000u;
            __c.A0 = __c.A0 - 0x267Cu;
            // The entry is passed once for each matching record, so two records carrying the same
            // tag give two calls.
            __c.A0 = __c.S3 + __c.A0;
            __c.RA = 0x80046A24u;
            func_80012448(__c, __m);
        L_80046A2C:
            __c.S1 = __c.S1 + 0x1u;
            __c.V0 = (int)__c.S1 < (int)0x4u ? 1u : 0u;
            if (__c.V0 == 0u) goto L_80046A4C;
            __c.S0 = __c.S0 + 0xEu;
            goto L_800469F8;
        L_80046A4C:
            __c.S0 = __c.S0 + 0xEu;
            // Restores RA, S0 to S3 and the 0x28-byte frame.
            __c.RA = __m.ReadU32(__c.SP + 0x20u);
            __c.S3 = __m.ReadU32(__c.SP + 0x1Cu);
            __c.S2 = __m.ReadU32(__c.SP + 0x18u);
            __c.S1 = __m.ReadU32(__c.SP + 0x14u);
            __c.S0 = __m.ReadU32(__c.SP + 0x10u);
            __c.SP = __c.SP + 0x28u;
            return;
        }
    }
}
