/*
 * Runs up to two similar passes for the slot in A0, one for the table column in A1 and one for the
 * column in A2. A value of -1 skips that pass. Each pass calls func_8007FB10 on the slot's
 * 1620-byte record at 0x800AD984 with a word from the 80-byte row for the slot at 0x800D61F0. It
 * then calls func_8004431C with the halfwords at 0x80115218 and 0x8011521C plus three masked
 * values from func_8003246C. If the word at 0x800AB1A8 is not -1, it finally writes 100 into three
 * halfwords of a 64-byte entry at 0x800AF2E8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Helpers.CpuArithmetic;
using static RecompOne.Runtime.Helpers.Floating;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113DFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113dfcu);
        addiu(ref c.SP, c.SP, -0x38);
        sw(ref m, c.S3, 0x24U, c.SP);
        addu(ref c.S3, c.A0, c.Zero);
        addu(ref c.A3, c.A1, c.Zero);
        sw(ref m, c.S5, 0x2cU, c.SP);
        addu(ref c.S5, c.A2, c.Zero);
        sw(ref m, c.S4, 0x28U, c.SP);
        // S4 holds -1 as the skip marker for both argument tests and for the word at 0x800AB1A8.
        addiu(ref c.S4, c.Zero, -0x1);
        sw(ref m, c.RA, 0x30U, c.SP);
        sw(ref m, c.S2, 0x20U, c.SP);
        sw(ref m, c.S1, 0x1cU, c.SP);
        if (c.A3 == c.S4)
        {
            sw(ref m, c.S0, 0x18U, c.SP);
        }
        else
        {
            sw(ref m, c.S0, 0x18U, c.SP);
            // This computes the slot times 1620 (7i, 27i, 405i, 1620i), the same record stride
            // that func_80113818 uses.
            sll(ref c.V0, c.S3, 3);
            subu(ref c.V0, c.V0, c.S3);
            sll(ref c.V0, c.V0, 2);
            subu(ref c.V0, c.V0, c.S3);
            sll(ref c.V1, c.V0, 4);
            subu(ref c.V1, c.V1, c.V0);
            sll(ref c.V1, c.V1, 2);
            c.A0 = 0x800B0000u;
            addiu(ref c.A0, c.A0, -9852);
            addu(ref c.A0, c.V1, c.A0);
            c.S2 = 0x80110000u;
            addiu(ref c.S2, c.S2, 0x5210);
            addu(ref c.A1, c.S2, c.Zero);
            c.A2 = 0x800D0000u;
            addiu(ref c.A2, c.A2, 0x61f0);
            // The column is a word index: 0x800D61F0 + slot*80 + column*4. Slot 1, column 7 reads
            // 0x800D61F0 + 80 + 28 = 0x800D625C.
            sll(ref c.V1, c.A3, 2);
            sll(ref c.V0, c.S3, 2);
            addu(ref c.V0, c.V0, c.S3);
            sll(ref c.V0, c.V0, 4);
            addu(ref c.V1, c.V1, c.V0);
            addu(ref c.V1, c.V1, c.A2);
            sw(ref m, c.Zero, 0x10U, c.SP);
            sw(ref m, c.Zero, 0x14U, c.SP);
            c.A2 = m.ReadU32((uint)(c.V1 + 0));
            addu(ref c.A3, c.Zero, c.Zero);
            c.RA = 0x80113e98u;
            func_8007FB10(c, m);
            c.RA = 0x80113ea0u;
            func_8003246C(c, m);
            // (value & 0xF) - 8 gives a range of -8..7 for the fourth argument.
            andi(ref c.S1, c.V0, 0xf);
            addiu(ref c.S1, c.S1, -0x8);
            c.RA = 0x80113eacu;
            func_8003246C(c, m);
            // Negating value & 0x1F gives -31..0 for the fifth argument. The sixth argument again
            // uses -8..7.
            andi(ref c.S0, c.V0, 0x1f);
            subu(ref c.S0, c.Zero, c.S0);
            c.RA = 0x80113eb8u;
            func_8003246C(c, m);
            // The second argument is 0, not the halfword at 0x8011521A. Only the entries at
            // offsets 8 and 12 of the 0x80115210 buffer are passed.
            addu(ref c.A1, c.Zero, c.Zero);
            andi(ref c.V0, c.V0, 0xf);
            addiu(ref c.V0, c.V0, -0x8);
            sw(ref m, c.S0, 0x10U, c.SP);
            sw(ref m, c.V0, 0x14U, c.SP);
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S2 + 8));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S2 + 12));
            addu(ref c.A3, c.S1, c.Zero);
            c.RA = 0x80113edcu;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            // The word at 0x800AB1A8 is read after func_8004431C returns. It is treated as an
            // entry number unless it equals -1.
            c.V1 = m.ReadU32((uint)(c.V0 - 20056));
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                // An entry number n selects 0x800AF2E8 + n*64. For example, n = 2 gives
                // 0x800AF368, whose halfwords at +0x26, +0x28 and +0x2A are set to 100.
                addiu(ref c.V0, c.V0, -3352);
                sll(ref c.V1, c.V1, 6);
                addu(ref c.V1, c.V1, c.V0);
                c.V0 = 0x64;
                sh(ref m, c.V0, 0x26U, c.V1);
                sh(ref m, c.V0, 0x28U, c.V1);
                sh(ref m, c.V0, 0x2aU, c.V1);
            }
            // S4 is set to -1 again before the second test, so that test compares A2 against -1
            // just like the first one.
            addiu(ref c.S4, c.Zero, -0x1);
        }
        // The second pass repeats the first exactly, using the column from the caller's A2 held in
        // S5.
        if (c.S5 == c.S4)
        {
            sll(ref c.V0, c.S3, 3);
        }
        else
        {
            sll(ref c.V0, c.S3, 3);
            subu(ref c.V0, c.V0, c.S3);
            sll(ref c.V0, c.V0, 2);
            subu(ref c.V0, c.V0, c.S3);
            sll(ref c.V1, c.V0, 4);
            subu(ref c.V1, c.V1, c.V0);
            sll(ref c.V1, c.V1, 2);
            c.A0 = 0x800B0000u;
            addiu(ref c.A0, c.A0, -9852);
            addu(ref c.A0, c.V1, c.A0);
            c.S2 = 0x80110000u;
            addiu(ref c.S2, c.S2, 0x5210);
            addu(ref c.A1, c.S2, c.Zero);
            c.A2 = 0x800D0000u;
            addiu(ref c.A2, c.A2, 0x61f0);
            sll(ref c.V1, c.S5, 2);
            sll(ref c.V0, c.S3, 2);
            addu(ref c.V0, c.V0, c.S3);
            sll(ref c.V0, c.V0, 4);
            addu(ref c.V1, c.V1, c.V0);
            addu(ref c.V1, c.V1, c.A2);
            sw(ref m, c.Zero, 0x10U, c.SP);
            sw(ref m, c.Zero, 0x14U, c.SP);
            c.A2 = m.ReadU32((uint)(c.V1 + 0));
            addu(ref c.A3, c.Zero, c.Zero);
            c.RA = 0x80113f7cu;
            func_8007FB10(c, m);
            c.RA = 0x80113f84u;
            func_8003246C(c, m);
            andi(ref c.S1, c.V0, 0xf);
            addiu(ref c.S1, c.S1, -0x8);
            c.RA = 0x80113f90u;
            func_8003246C(c, m);
            andi(ref c.S0, c.V0, 0x1f);
            subu(ref c.S0, c.Zero, c.S0);
            c.RA = 0x80113f9cu;
            func_8003246C(c, m);
            addu(ref c.A1, c.Zero, c.Zero);
            andi(ref c.V0, c.V0, 0xf);
            addiu(ref c.V0, c.V0, -0x8);
            sw(ref m, c.S0, 0x10U, c.SP);
            sw(ref m, c.V0, 0x14U, c.SP);
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S2 + 8));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S2 + 12));
            addu(ref c.A3, c.S1, c.Zero);
            c.RA = 0x80113fc0u;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32((uint)(c.V0 - 20056));
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                addiu(ref c.V0, c.V0, -3352);
                sll(ref c.V1, c.V1, 6);
                addu(ref c.V1, c.V1, c.V0);
                c.V0 = 0x64;
                sh(ref m, c.V0, 0x26U, c.V1);
                sh(ref m, c.V0, 0x28U, c.V1);
                sh(ref m, c.V0, 0x2aU, c.V1);
            }
        }
        c.RA = m.ReadU32((uint)(c.SP + 48));
        c.S5 = m.ReadU32((uint)(c.SP + 44));
        c.S4 = m.ReadU32((uint)(c.SP + 40));
        c.S3 = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        addiu(ref c.SP, c.SP, 0x38);
    }

}
