// XMenMutantAcademy2.call_800351F0-func_80035748.cs - translated C# functions
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>call entry — 0x800351F0</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800351F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800351F0u);

            // Stores S1 into the global word at 0x800AAD90 (0x800B0000 - 21104). At holds only the
            // upper half, so the low part can be a signed offset.
            c.At = 2148204544u;  // 0x800B0000
            m.WriteU32(c.At - 21104u, c.S1);
            // Increments the halfword at S2+1056 by one. The ushort store makes it wrap from 65535
            // to 0. All seven fragments before func_800354F8 repeat this step before they leave.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            // The word at SP+52 of the 104-byte frame picks the exit. Nonzero continues into
            // call_800344B8 with the frame still in place. Zero runs the closing sequence below.
            // V0 is loaded with 0x800B0000 on both paths.
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            // A0 is the word just above the frame (SP+104). It is handed to func_80037510 before
            // the frame is torn down.
            c.A0 = m.ReadU32(c.SP + 104u);
            // RA is set to 0x800354C8 before the call, so the callee sees the return address a
            // MIPS jump-and-link would give it.
            c.RA = 2147701960u; func_80037510(c, m);
            // Restores RA, FP and S7 to S0 from SP+100 down to SP+64, then pops 104 bytes. These
            // fragments never allocate the frame themselves, so this layout must match the code
            // that built it.
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x80035200</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035200(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80035200u);

            // Builds the arguments for func_8007FB10. A0 is the object in S2, A1 is the address
            // 0x800B7778 and A3 is zero. The stack words at SP+16 and SP+20 are also zeroed; these
            // are the fifth and sixth argument slots of the MIPS calling convention.
            c.A0 = c.S2;
            c.A1 = 2148204544u;  // 0x800B0000
            c.A1 = c.A1 + 30584u;
            // A2 is read from a table at 0x800D61F0 with 80-byte rows. The row is the signed
            // halfword at S2 minus 1, and the column is the low byte of S1 times 4. Example:
            // halfword 2 and low byte 3 give 80 + 12 = 92, so the word at 0x800D624C is read. A
            // halfword of 0 gives row -1, which lies 80 bytes before the table.
            c.V1 = c.S1 & 255u;
            c.V1 = c.V1 << 2;
            c.T0 = 2148335616u;  // 0x800D0000
            c.A2 = (uint)(short)m.ReadU16(c.S2);
            c.T0 = c.T0 + 25072u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = c.A2 - 1u;
            // Computes (n - 1) * 5 with a shift and an add, then multiplies by 16, giving the
            // 80-byte row stride.
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.T0;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 2147701324u; func_8007FB10(c, m);
            // Runs only when the word at S2+320 is nonzero. A0 is taken from the pointer table at
            // 0x800A06CC, indexed by the word above the frame times 4. func_80069778 is called
            // with A1 = 0xFFFFFFFF, A2 = 180 and A3 = 5.
            c.V0 = m.ReadU32(c.S2 + 320u);
            if (c.V0 == 0u)
            {
                c.V1 = 2148139008u;  // 0x800A0000
            }
            else
            {
                c.V1 = 2148139008u;  // 0x800A0000
                c.V1 = c.V1 + 1740u;
                c.A1 = uint.MaxValue;
                c.T0 = m.ReadU32(c.SP + 104u);
                c.A2 = 180u;
                c.V0 = c.T0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 5u;
                c.RA = 2147701376u; func_80069778(c, m);
            }
            // Shared tail: bump the counter, choose the exit from SP+52, then either continue into
            // call_800344B8 or clean up as in call_800351F0.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x80035288</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035288(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80035288u);

            // Proceeds only when two conditions hold. The signed word at 0x800AAFC4 must be below
            // 4, so negative values pass too. The word at 0x800AAD08 must be zero. Otherwise
            // control goes straight to the tail.
            c.V0 = 2148204544u;  // 0x800B0000
            c.V0 = m.ReadU32(c.V0 - 20540u);
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                c.V0 = m.ReadU32(c.V0 - 21240u);
                if (c.V0 != 0u)
                {
                    c.V1 = 2148401152u;  // 0x800E0000
                }
                else
                {
                    c.V1 = 2148401152u;  // 0x800E0000
                    c.T0 = m.ReadU32(c.SP + 104u);
                    // Writes three globals: S7 to GP+3456, the word above the frame to GP+1108,
                    // and FP shifted left by (signed halfword at S2 - 1) to 0x800D81C4. Only the
                    // low five bits of the shift count are used. Example: halfword 3 with FP = 1
                    // gives 1 << 2 = 4, while halfword 0 gives a count of 31.
                    c.V0 = (uint)(short)m.ReadU16(c.S2);
                    m.WriteU32(c.GP + 3456u, c.S7);
                    c.V0 = c.V0 - 1u;
                    c.V0 = c.FP << ((int)c.V0 & 31);
                    m.WriteU32(c.GP + 1108u, c.T0);
                    m.WriteU32(c.V1 - 32316u, c.V0);
                }
            }
            // Shared tail, unchanged from the other fragments.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x800352D4</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800352D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800352D4u);

            // Uses the same gate as call_80035288 on the words at 0x800AAFC4 and 0x800AAD08.
            c.V0 = 2148204544u;  // 0x800B0000
            c.V0 = m.ReadU32(c.V0 - 20540u);
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                c.V0 = m.ReadU32(c.V0 - 21240u);
                if (c.V0 != 0u)
                {
                    c.V1 = 2148401152u;  // 0x800E0000
                }
                else
                {
                    c.V1 = 2148401152u;  // 0x800E0000
                    // Writes the constant 15 into the word at 0x800D81C4, the same word
                    // call_80035288 fills with a shifted FP. It stores S6 in GP+1108, where
                    // call_80035288 stores the word above the frame.
                    c.V0 = 15u;
                    m.WriteU32(c.V1 - 32316u, c.V0);
                    m.WriteU32(c.GP + 1108u, c.S6);
                }
            }
            // Shared tail, unchanged from the other fragments.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x80035314</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80035314(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80035314u);

            // Unpacks S1 into three arguments: A1 from bits 16-23, A2 from bits 8-15 and A3 from
            // bits 0-7. A zero in either of the upper two bytes is replaced by 0xFFFFFFFF. The
            // arithmetic shifts do not matter because each result is masked to one byte. Example:
            // S1 = 0x00120034 gives A1 = 0x12, A2 = 0xFFFFFFFF and A3 = 0x34.
            c.V0 = (uint)((int)c.S1 >> 16);
            c.A1 = c.V0 & 255u;
            if (c.A1 != 0u)
            {
                c.V0 = (uint)((int)c.S1 >> 8);
            }
            else
            {
                c.V0 = (uint)((int)c.S1 >> 8);
                c.A1 = uint.MaxValue;
            }
            c.A2 = c.V0 & 255u;
            if (c.A2 == 0u)
            {
                c.A2 = uint.MaxValue;
            }
            // As in call_80035200, func_80069778 is called only when S2+320 is nonzero, with A0
            // taken from the table at 0x800A06CC by the word above the frame. Here the other three
            // arguments come from S1 rather than fixed values.
            c.V0 = m.ReadU32(c.S2 + 320u);
            if (c.V0 == 0u)
            {
                c.V1 = 2148139008u;  // 0x800A0000
            }
            else
            {
                c.V1 = 2148139008u;  // 0x800A0000
                c.T0 = m.ReadU32(c.SP + 104u);
                c.V1 = c.V1 + 1740u;
                c.V0 = c.T0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = c.S1 & 255u;
                c.RA = 2147701604u; func_80069778(c, m);
            }
            // Shared tail, unchanged from the other fragments.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x8003536C</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8003536C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8003536C);

            // Skips both link updates when the byte at S2+1488 equals FP.
            c.V0 = (uint)m.ReadU8(c.S2 + 1488u);
            if (c.V0 != c.FP)
            {
                // The signed halfword at S2+1060 indexes another record, and a value equal to S6
                // skips the update. The halfword is sign-extended, so S6 must also be in
                // sign-extended form to match: a stored 0xFFFF only equals S6 = 0xFFFFFFFF.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                if (c.V0 == c.S6)
                {
                    c.V0 = c.V0 + 1u;
                }
                else
                {
                    // Record address = 0x800AD330 + (index + 1) * 1620. The shift-and-subtract
                    // steps compute 7, 27 and 405 times index+1, then 1620 times it. Example:
                    // index 4 gives 5 * 1620 = 8100, so 0x800AF2D4. Index -1 gives the record at
                    // 0x800AD330 itself.
                    c.V0 = c.V0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.T0 = 2148204544u;  // 0x800B0000
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 2148204544u;  // 0x800B0000
                    // In the indexed record, the +1058 halfword becomes S6, the byte at +1414 is
                    // cleared and the byte at +1424 gets the low byte of FP. The halfword at
                    // S2+1060 is re-read before each write to recompute that record's address.
                    m.WriteU16(c.V0 + 1058u, (ushort)c.S6);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.V0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 2148204544u;  // 0x800B0000
                    m.WriteU8(c.V0 + 1414u, (byte)0);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.V0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 1424u, (byte)c.FP);
                    // S2's own +1060 field is set to S6 only after the other record has been
                    // updated.
                    m.WriteU16(c.S2 + 1060u, (ushort)c.S6);
                }
                // Handles the +1058 field the mirror way. The record it indexes has its +1060
                // halfword set to S6 and its +1414 byte cleared.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1058u);
                if (c.V0 == c.S6)
                {
                    c.V0 = c.V0 + 1u;
                }
                else
                {
                    c.V0 = c.V0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.T0 = 2148204544u;  // 0x800B0000
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.V0 + c.T0;
                    c.T0 = 2148204544u;  // 0x800B0000
                    m.WriteU16(c.V0 + 1060u, (ushort)c.S6);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1058u);
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.V0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 1414u, (byte)0);
                    // Here the FP byte is written at S2+1424, on S2 itself rather than on the
                    // indexed record. S2+1058 is then set to S6.
                    m.WriteU8(c.S2 + 1424u, (byte)c.FP);
                    m.WriteU16(c.S2 + 1058u, (ushort)c.S6);
                }
            }
            // Shared tail, unchanged from the other fragments.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x8003549C</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8003549C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8003549C);

            // Runs only the shared tail. It bumps the S2+1056 counter, then either continues into
            // call_800344B8 or calls func_80037510 and unwinds the 104-byte frame.
            c.V0 = (uint)m.ReadU16(c.S2 + 1056u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 1056u, (ushort)c.V0);
            c.T0 = m.ReadU32(c.SP + 52u);
            if (c.T0 != 0u)
            {
                c.V0 = 2148204544u;  // 0x800B0000
                call_800344B8(c, m);
                return;
            }
            c.V0 = 2148204544u;  // 0x800B0000
            c.A0 = m.ReadU32(c.SP + 104u);
            c.RA = 2147701960u; func_80037510(c, m);
            c.RA = m.ReadU32(c.SP + 100u);
            c.FP = m.ReadU32(c.SP + 96u);
            c.S7 = m.ReadU32(c.SP + 92u);
            c.S6 = m.ReadU32(c.SP + 88u);
            c.S5 = m.ReadU32(c.SP + 84u);
            c.S4 = m.ReadU32(c.SP + 80u);
            c.S3 = m.ReadU32(c.SP + 76u);
            c.S2 = m.ReadU32(c.SP + 72u);
            c.S1 = m.ReadU32(c.SP + 68u);
            c.S0 = m.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }

        /// <summary>func entry — 0x800354F8</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800354F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800354F8u);

            // Opens its own 56-byte frame, saving RA, FP and S0 to S7. A0 is kept in S7 as the
            // object, and A1 is kept in S5 as an entry selector.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 44u, c.S7);
            c.S7 = c.A0;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A1;
            // The signed halfword at A0+1030 indexes a pointer table at 0x8009CD2C. That pointer
            // leads to a block of 8-byte entries. S1 is set to entry A1 (block + A1 * 8), and S4
            // to the entry at block + 16.
            c.V0 = 2148139008u;  // 0x800A0000
            c.V0 = c.V0 - 13012u;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.FP);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = (uint)(short)m.ReadU16(c.S7 + 1030u);
            c.FP = 1u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.S1 = m.ReadU32(c.V1);
            c.V0 = c.S5 << 3;
            c.S4 = c.S1 + 16u;
            c.S1 = c.S1 + c.V0;
            // Each entry starts with a signed halfword count and holds a pointer to a halfword
            // array at +4. S3 and S2 keep the two counts for use as divisors.
            c.S3 = (uint)(short)m.ReadU16(c.S1);
            c.S2 = (uint)(short)m.ReadU16(c.S4);
            // Each pass draws a value from func_8003246C and takes its signed remainder by the
            // count. That element of the entry's array becomes S0 for entry S1, or S6 for entry
            // S4. Example: a draw of 17 with count 5 gives element 2, read at array + 4.
            while (true)
            {
                c.RA = 2147702116u; func_8003246C(c, m);
                if (c.S3 != 0u)
                {
                    // The divide runs only for a nonzero divisor, so C# does not throw. 0x80000000
                    // / -1 is given quotient 0x80000000 and remainder 0 instead of overflowing.
                    // The checks after it call Bios.Break for a zero divisor and for that overflow
                    // pair.
                    if (c.V0 == 2147483648u && c.S3 == uint.MaxValue) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.V0 / (int)c.S3);
                        c.HI = (uint)((int)c.V0 % (int)c.S3);
                    }
                }
                if (c.S3 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = uint.MaxValue;
                if (c.S3 != c.At) {
                    c.At = 2147483648u;  // 0x80000000
                } else {
                    c.At = 2147483648u;  // 0x80000000
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // HI holds the remainder, which is doubled to address halfword elements. A
                // negative draw gives a negative remainder, so the read lands before the array
                // start.
                c.V1 = c.HI;
                c.V0 = m.ReadU32(c.S1 + 4u);
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + c.V0;
                c.S0 = (uint)(short)m.ReadU16(c.V1);
                c.RA = 2147702184u; func_8003246C(c, m);
                if (c.S2 != 0u)
                {
                    if (c.V0 == 2147483648u && c.S2 == uint.MaxValue) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.V0 / (int)c.S2);
                        c.HI = (uint)((int)c.V0 % (int)c.S2);
                    }
                }
                if (c.S2 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = uint.MaxValue;
                if (c.S2 != c.At) {
                    c.At = 2147483648u;  // 0x80000000
                } else {
                    c.At = 2147483648u;  // 0x80000000
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.HI;
                c.V0 = m.ReadU32(c.S4 + 4u);
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + c.V0;
                c.S6 = (uint)(short)m.ReadU16(c.V1);
                // When A1 is 1, the pick S0 is compared with the word at GP+1116; otherwise it is
                // compared with GP+1112. The loop repeats while S0 equals that stored word. On a
                // different value it stores S0 there and leaves. S6 is redrawn on every pass but
                // never compared.
                if (c.S5 == c.FP) {
                    c.V0 = m.ReadU32(c.GP + 1116u);
                    if (c.V0 == c.S0) {
                        continue;
                    }
                    m.WriteU32(c.GP + 1116u, c.S0);
                    break;
                }
                c.V0 = m.ReadU32(c.GP + 1112u);
                if (c.V0 != c.S0) {
                    m.WriteU32(c.GP + 1112u, c.S0);
                    break;
                }
            }
            // After the loop, another draw builds an offset: the remainder by the byte at entry+3,
            // plus the byte at entry+2. Example: byte+2 = 10, byte+3 = 4 and a draw of 13 give 10
            // + 1 = 11. This result overwrites S1, which no longer points to the entry.
            c.RA = 2147702308u; func_8003246C(c, m);
            c.V1 = (uint)m.ReadU8(c.S1 + 3u);
            if (c.V1 != 0u) {
                if (c.V0 == 2147483648u && c.V1 == uint.MaxValue) {
                    c.LO = 2147483648u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)c.V0 / (int)c.V1);
                    c.HI = (uint)((int)c.V0 % (int)c.V1);
                }
            }
            if (c.V1 == 0u) {
                Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.V1 != c.At) {
                c.At = 2147483648u;  // 0x80000000
            } else {
                c.At = 2147483648u;  // 0x80000000
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.V1 = c.HI;
            // func_80023D28 receives S0 and the object. A negative result skips the next three
            // calls. Otherwise the result goes to func_800680D0 with the offset's low 16 bits, to
            // func_80067F80 with 70 in both A1 and A2, and finally to func_80066E3C.
            c.A0 = c.S0;
            c.V0 = (uint)m.ReadU8(c.S1 + 2u);
            c.A1 = c.S7;
            c.S1 = c.V0 + c.V1;
            c.RA = 2147702380u; func_80023D28(c, m);
            c.S0 = c.V0;
            if ((int)c.S0 < 0) {
                c.A0 = c.S0;
            } else {
                c.A0 = c.S0;
                c.A1 = c.S1 & 65535u;
                c.RA = 2147702400u; func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 70u;
                c.A2 = c.A1;
                c.RA = 2147702416u; func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 2147702424u; func_80066E3C(c, m);
            }
            // Repeats the same steps for entry S4 and its pick S6, passing 35 instead of 70.
            c.RA = 2147702432u; func_8003246C(c, m);
            c.V1 = (uint)m.ReadU8(c.S4 + 3u);
            if (c.V1 != 0u) {
                if (c.V0 == 2147483648u && c.V1 == uint.MaxValue) {
                    c.LO = 2147483648u;
                    c.HI = 0u;
                } else {
                    c.LO = (uint)((int)c.V0 / (int)c.V1);
                    c.HI = (uint)((int)c.V0 % (int)c.V1);
                }
            }
            if (c.V1 == 0u) {
                Bios.Break(c, m);
            }
            c.At = uint.MaxValue;
            if (c.V1 != c.At) {
                c.At = 2147483648u;  // 0x80000000
            } else {
                c.At = 2147483648u;  // 0x80000000
                if (c.V0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.V1 = c.HI;
            c.A0 = c.S6;
            c.V0 = (uint)m.ReadU8(c.S4 + 2u);
            c.A1 = c.S7;
            c.S1 = c.V0 + c.V1;
            c.RA = 2147702504u; func_80023D28(c, m);
            c.S0 = c.V0;
            if ((int)c.S0 >= 0) {
                c.A0 = c.S0;
                c.A1 = c.S1 & 65535u;
                c.RA = 2147702528u; func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 35u;
                c.A2 = c.A1;
                c.RA = 2147702544u; func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 2147702552u; func_80066E3C(c, m);
            }
            // Restores the saved registers and releases the 56-byte frame.
            c.RA = m.ReadU32(c.SP + 52u);
            c.FP = m.ReadU32(c.SP + 48u);
            c.S7 = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 56u;
        }

        /// <summary>func entry — 0x80035748</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80035748(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80035748);

            // Saves S0 to S2 and RA in a 32-byte frame.
            c.SP = c.SP - 32u;
            c.V0 = 2148335616u;  // 0x800D0000
            m.WriteU32(c.SP + 16u, c.S0);
            // S0 steps through 8-byte blocks starting at 0x800C8B98, and S1 steps through 4-byte
            // slots starting at 0x800B5338. S2 counts the passes.
            c.S0 = c.V0 - 29800u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            c.V0 = 2148204544u;  // 0x800B0000
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.V0 + 21304u;
            m.WriteU32(c.SP + 28u, c.RA);
            while (true)
            {
                // Each pass stores the current block's address into the current slot, then zeroes
                // that block with memset(block, 0, 8). After all passes, the last slot at
                // 0x800B5DFC holds 0x800CA120. That covers 5520 bytes of blocks and 2760 bytes of
                // slots.
                m.WriteU32(c.S1, c.S0);
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = 8u;
                c.RA = 2147702660u; memset(c, m);
                c.S0 = c.S0 + 8u;
                c.S2 = c.S2 + 1u;
                // The signed compare against 690 ends the loop after the 690th block. S1 advances
                // only when another pass follows. The extra step after the loop is lost when S1 is
                // restored.
                c.V0 = (uint)((int)c.S2 < 690 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S1 = c.S1 + 4u;
            }
            c.S1 = c.S1 + 4u;
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            // Records the count 690 in the word at 0x800AADB8 after the saved registers are
            // restored.
            c.V0 = 690u;
            c.At = 2148204544u;  // 0x800B0000
            m.WriteU32(c.At - 21064u, c.V0);
            c.SP = c.SP + 32u;
        }
    }
}
