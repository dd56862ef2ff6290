/*
 * Sets up one 64-byte record in a table at 2148204544 - 3352, chosen by S4, for the index held in
 * S7; the five methods do the same work and differ only in the constants they write first. Each
 * method stores a starting value at record offset 32, writes -95 at offset 34 in three of them,
 * and stores a pointer at offset 56. It then fills offset 2 from func_80010D3C and calls
 * func_8006D58C. It asks func_8007FB10 to fill a stack area using row S7+1 of a 1620-byte table,
 * branches on a 12-bit field of that row, copies the results into the record and passes the record
 * to func_8006D400. Every method ends by restoring RA, FP and S0–S7 from a 128-byte stack frame
 * that it never writes, so callers must enter with that frame, S4, S7 and FP already set.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Writes 190 at offset 32 and the pointer 2148597760 + 15100 at offset 56, and leaves
        /// offset 34 untouched, unlike the three methods that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801134F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801134F0u);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            // S4 << 6 scales the slot index by the 64-byte record size; for S4 = 3 the record sits
            // 192 bytes past the base.
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 190u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15100u;
            m.WriteU32(c.V1 + 56u, c.V0);
            // S0 = S7 + 1 is the argument to func_80010D3C and is later reused as the row number
            // in the 1620-byte table, so the code expects S0 to be unchanged when that call
            // returns.
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            // RA gets a fixed value before each of the four calls, and all five methods use the
            // same four values; the epilogue's restore overwrites RA at the end.
            c.RA = 2148611680u;
            func_80010D3C(c, m);
            // The record address is rebuilt from S4 into S1 after the call because V0 and V1 held
            // temporaries; S1 keeps the record address for the rest of the method.
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            // func_8006D58C receives the record in A0 and 128 in each of A1–A3.
            c.A1 = 128; c.A2 = c.A1; c.A3 = c.A1;
            // Stores the low 16 bits of func_80010D3C's return value at offset 2, before
            // func_8006D58C runs, so that call sees the field already set.
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148611720u;
            func_8006D58C(c, m);
            // The shift-subtract chain computes S0*1620 in steps of 7, 28, 27, 432, 405 and 1620
            // times S0; for S7 = 2, S0 = 3 and the row starts 4860 bytes past 2148204544 - 11472.
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472u;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            // The byte at offset 6 of that row picks column 10 when it is zero and column 13
            // otherwise, in the word table read below.
            c.V0 = (uint)(m.ReadU8(c.S0 + 6u));
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
            // The same chain applied to S7 gives 1620*S7; adding base + 1620 makes A0 equal to the
            // row address already in S0, which is row S7+1.
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            // A1 points at a stack area at SP+24; the halfwords read after the call at SP+32,
            // SP+34 and SP+36 lie 8, 10 and 12 bytes into it.
            c.A1 = c.SP + 24u;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            // The word comes from a table at 2148335616 + 25072 with 80-byte rows per S7 and
            // 4-byte columns: for S7 = 1 a nonzero flag gives offset 80 + 13*4 = 132, and a zero
            // flag gives 80 + 10*4 = 120.
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // The words at SP+16 and SP+20 are zeroed before func_8007FB10 runs, alongside A3 = 0.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611872u;
            func_8007FB10(c, m);
            // Keeps the low 12 bits of the row's halfword at offset 16 and subtracts 2048, so the
            // signed test sends 0–2048 to the first branch and 2049–4095 to the second; for
            // example, 1024 gives -1024 (first branch) and 3000 gives 952 (second branch).
            c.V0 = (uint)(m.ReadU16(c.S0 + 16u));
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                // This branch negates FP, so FP is subtracted from the halfword written at offset
                // 8 below. It also sets offset 6 to 1 and offset 16 to 2048, and negates the
                // sign-extended value at offset 32, so 190 is stored back as -190 (0xFF42).
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)(c.V0));
                c.V0 = (uint)((short)(m.ReadU16(c.S1 + 32u)));
                c.V1 = 2048u;
                m.WriteU16(c.S1 + 16u, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
            }
            else
            {
                // Clears the byte at offset 6 and sets offset 16 to 0, leaving FP and offset 32 as
                // they were.
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)(0u));
                m.WriteU16(c.S1 + 16u, (ushort)(0u));
            }
            // Rebuilds the record address into A0, which equals S1 here; A0 is also the argument
            // that func_8006D400 receives.
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)(0));
            // Offset 8 gets the halfword at SP+32 plus FP; the sum is truncated to 16 bits, so it
            // wraps around instead of clamping.
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            // V1 holds the SP+36 halfword until offset 12 is written last, after the constant
            // stores.
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            c.V0 = 1000u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
            // 4294967196 truncated to 16 bits stores -100 (0xFF9C) at offset 30; offsets 20 and 22
            // both receive 1000, and offset 18 receives 1024.
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            // Offset 52 keeps only the low 16 bits of S7, so an index above 65535 would be cut
            // short.
            m.WriteU16(c.A0 + 52u, (ushort)(c.S7));
            m.WriteU16(c.A0 + 12u, (ushort)(c.V1));
            c.RA = 2148612040u;
            // func_8006D400 gets the finished record in A0 and 0 in A1; every record field above
            // is written before it runs.
            func_8006D400(c, m);
            // Restores RA, FP and S0–S7 from SP+88 to SP+124 and releases 128 bytes; because this
            // method writes none of these slots, the caller's frame must already hold them.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }

        /// <summary>
        /// Does the same as call_801134F0 but starts offset 32 at 1, writes -95 at offset 34 and
        /// stores the pointer 2148597760 + 15496 at offset 56 instead of + 15100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113514(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113514u);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 1u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            // 4294967201 truncated to 16 bits is 0xFFA1, which is -95 as a signed halfword.
            c.V0 = 4294967201u;
            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15496u;
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 2148611680u;
            func_80010D3C(c, m);
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 128; c.A2 = c.A1; c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148611720u;
            func_8006D58C(c, m);
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472u;
            // Same 1620-byte stride as in call_801134F0: with S7 = 0, S0 = 1 and the row is at
            // base + 1620.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)(m.ReadU8(c.S0 + 6u));
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            // Column 10 or 13 times 4 plus 80*S7 selects the word that goes to func_8007FB10 in
            // A2.
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611872u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 16u));
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                // With offset 32 starting at 1, this branch stores -1 (0xFFFF) there and negates
                // FP.
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)(c.V0));
                c.V0 = (uint)((short)(m.ReadU16(c.S1 + 32u)));
                c.V1 = 2048u;
                m.WriteU16(c.S1 + 16u, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)(0u));
                m.WriteU16(c.S1 + 16u, (ushort)(0u));
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)(0));
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            // FP is added after any negation in the branch above, so the two branches move offset
            // 8 in opposite directions from the SP+32 value.
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            c.V0 = 1000u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            // Offset 52 again keeps the low 16 bits of S7.
            m.WriteU16(c.A0 + 52u, (ushort)(c.S7));
            m.WriteU16(c.A0 + 12u, (ushort)(c.V1));
            c.RA = 2148612040u;
            func_8006D400(c, m);
            // Same 128-byte frame restore as call_801134F0, so the same entry frame is required.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }

        /// <summary>
        /// Differs from call_80113514 only in starting offset 32 at 21; the -95 at offset 34 and
        /// the + 15496 pointer at offset 56 are the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113538(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113538u);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 21u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 4294967201u;
            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15496u;
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 2148611680u;
            func_80010D3C(c, m);
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            // func_8006D58C again receives the record and three copies of 128.
            c.A1 = 128; c.A2 = c.A1; c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148611720u;
            func_8006D58C(c, m);
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472u;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            // A zero flag at offset 6 of row S7+1 selects column 10, and any other value selects
            // column 13.
            c.V0 = (uint)(m.ReadU8(c.S0 + 6u));
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611872u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 16u));
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                // Here 21 at offset 32 becomes -21 (0xFFEB), and offset 16 becomes 2048.
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)(c.V0));
                c.V0 = (uint)((short)(m.ReadU16(c.S1 + 32u)));
                c.V1 = 2048u;
                m.WriteU16(c.S1 + 16u, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
            }
            else
            {
                c.V0 = 1u;
                // Second-branch values: flag 0 and offset 16 at 0.
                m.WriteU8(c.S1 + 6u, (byte)(0u));
                m.WriteU16(c.S1 + 16u, (ushort)(0u));
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)(0));
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            c.V0 = 1000u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
            // Offset 30 again gets -100 (0xFF9C).
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 52u, (ushort)(c.S7));
            m.WriteU16(c.A0 + 12u, (ushort)(c.V1));
            c.RA = 2148612040u;
            func_8006D400(c, m);
            // Same epilogue: registers come back from the caller's 128-byte frame.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }

        /// <summary>
        /// Differs from call_80113514 only in starting offset 32 at 41; offset 34 gets -95 and
        /// offset 56 gets 2148597760 + 15496.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8011355C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011355Cu);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 41u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 4294967201u;
            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15496u;
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 2148611680u;
            func_80010D3C(c, m);
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 128; c.A2 = c.A1; c.A3 = c.A1;
            // Offset 2 holds the low 16 bits of func_80010D3C's result for row S7+1.
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148611720u;
            func_8006D58C(c, m);
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472u;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)(m.ReadU8(c.S0 + 6u));
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611872u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 16u));
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                // Here 41 at offset 32 becomes -41 (0xFFD7).
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)(c.V0));
                c.V0 = (uint)((short)(m.ReadU16(c.S1 + 32u)));
                c.V1 = 2048u;
                m.WriteU16(c.S1 + 16u, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)(0u));
                m.WriteU16(c.S1 + 16u, (ushort)(0u));
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)(0));
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            // Offset 8 is the SP+32 halfword plus FP, wrapped to 16 bits.
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            c.V0 = 1000u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 52u, (ushort)(c.S7));
            m.WriteU16(c.A0 + 12u, (ushort)(c.V1));
            c.RA = 2148612040u;
            func_8006D400(c, m);
            // Same frame restore and 128-byte release as the other methods.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }

        /// <summary>
        /// Like call_801134F0, with offset 32 starting at 100, the pointer 2148597760 + 15100 at
        /// offset 56 and offset 34 left untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113580(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113580u);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 100u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 15100u;
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 2148611680u;
            func_80010D3C(c, m);
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 128; c.A2 = c.A1; c.A3 = c.A1;
            // The return value of func_80010D3C is stored at offset 2 before func_8006D58C is
            // called.
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 2148611720u;
            func_8006D58C(c, m);
            c.V0 = 2148204544u;
            c.A1 = c.V0 - 11472u;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)(m.ReadU8(c.S0 + 6u));
            if (c.V0 == 0u)
            {
                c.V1 = 10u;
            }
            else
            {
                c.V1 = 10u;
                c.V1 = 13u;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2148611872u;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 16u));
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                // Here 100 at offset 32 becomes -100 (0xFF9C), the same bit pattern as the
                // constant written at offset 30.
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)(c.V0));
                c.V0 = (uint)((short)(m.ReadU16(c.S1 + 32u)));
                c.V1 = 2048u;
                m.WriteU16(c.S1 + 16u, (ushort)(c.V1));
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)(0u));
                m.WriteU16(c.S1 + 16u, (ushort)(0u));
            }
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)(0));
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            c.V0 = 1000u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
            c.V0 = 4294967196u;
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            // Offset 52 records the low 16 bits of S7.
            m.WriteU16(c.A0 + 52u, (ushort)(c.S7));
            m.WriteU16(c.A0 + 12u, (ushort)(c.V1));
            c.RA = 2148612040u;
            func_8006D400(c, m);
            // Restores the saved registers and drops the 128-byte frame, as in the other four
            // methods.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }
    }
}
