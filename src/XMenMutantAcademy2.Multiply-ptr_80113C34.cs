/*
 * Routines here run on an emulated register file (CpuContext) and memory (IMemory). Each one
 * reserves a stack frame, saves the saved registers it uses, sets RA before every call and
 * restores everything before returning. Multiply and DivideByV0 model signed 32-bit multiply and
 * divide into the LO/HI pair. func_80113438 and func_801136A0 share words at 0x801147D0 to
 * 0x801147EC holding a start point, delta, angle, step and length, and place 64-byte records from
 * 0x800AF2E8 along that line. func_801138B8 fills a 1580-byte record, ptr_80113B38 reworks one,
 * and ptr_80113680 and ptr_80113C34 only forward to one callee.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Native;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Silk.NET.Input;
using static RecompOne.Runtime.ResilientCall;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Both operands are sign-extended to 64 bits so the full product fits before it is split:
        /// LO gets the low 32 bits and HI the high 32. For example, left 0xFFFFFFFF (-1) times
        /// right 2 gives -2, so LO = 0xFFFFFFFE and HI = 0xFFFFFFFF. Callers in this file read only
        /// LO.
        /// </summary>
        private static void Multiply(CpuContext c, uint left, uint right)
        {
            long product = (long)(int)left * (long)(int)right;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
        }

        /// <summary>
        /// Divides dividend by the divisor in V0 as signed values, putting the quotient in LO and
        /// the remainder in HI, with C# truncation toward zero: -7 / 2 gives LO = -3 and HI = -1. A
        /// zero divisor leaves LO and HI unchanged. Both a zero divisor and 0x80000000 / -1 then
        /// reach Bios.Break, and At holds 0x80000000 on every path out.
        /// </summary>
        private static void DivideByV0(CpuContext c, IMemory m, uint dividend)
        {
            uint divisor = c.V0;
            if (divisor != 0u)
            {
                // int.MinValue / -1 throws in C#, so this case is answered directly with the
                // wrapped quotient 0x80000000 and remainder 0, and the division never runs.
                if (dividend == 0x80000000u && divisor == uint.MaxValue)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)dividend / (int)divisor);
                    c.HI = (uint)((int)dividend % (int)divisor);
                }
            }
            // Checked after the division block, so Break sees LO and HI as they were left; V0 is
            // not changed in between.
            if (c.V0 == 0u)
            {
                Bios.Break(c, m);
            }
            // At is scratch for the -1 and 0x80000000 comparisons, so callers must not expect At
            // to survive this call.
            c.At = uint.MaxValue;
            bool divisorIsMinusOne = c.V0 == c.At;
            c.At = 0x80000000u;
            if (divisorIsMinusOne && dividend == c.At)
            {
                Bios.Break(c, m);
            }
        }

        /// <summary>
        /// Takes an index in A0, a start point in A1/A2, an end x in A3 and an end y as the fifth
        /// argument on the caller's stack. It stores start and delta, takes ratan2 of the delta and
        /// SquareRoot0 of dx²+dy², and stores delta * 4096 / length as a step. It then places one
        /// record per 256 units of length along the line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113438(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113438u);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = c.A1;
            m.WriteU32(c.SP + 44u, c.S7);
            c.S7 = c.A2;
            c.A1 = c.A3 - c.S6;
            // SP+72 is the caller's SP+16 once the 56-byte frame is taken, which is where the
            // fifth argument sits.
            c.A0 = m.ReadU32(c.SP + 72u);
            c.V0 = 0x80110000u;
            // Start x and y go to 0x801147D0/D4 before any call; func_801136A0 reads its start
            // point from these words.
            m.WriteU32(c.V0 + 0x47D0u, c.S6);
            c.V0 = c.V0 + 0x47D0u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = 0x80110000u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.S0 + 0x47D8u;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.FP);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.V0 + 4u, c.S7);
            // dx = end x - start x is stored at 0x801147D8 and dy = end y - start y at 0x801147DC,
            // so ratan2 receives dy in A0 and dx in A1.
            m.WriteU32(c.S0 + 0x47D8u, c.A1);
            c.A0 = c.A0 - c.S7;
            m.WriteU32(c.S1 + 4u, c.A0);
            c.RA = 0x801134A0u;
            ratan2(c, m);
            c.V1 = m.ReadU32(c.S0 + 0x47D8u);
            // Squares come from the stored delta words and only LO is kept, so the sum must fit in
            // 32 bits: dx = 300 and dy = 400 give 90000 + 160000 = 250000 in A0 for SquareRoot0.
            Multiply(c, c.V1, c.V1);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 4u);
            Multiply(c, c.V1, c.V1);
            c.V1 = 0x80110000u;
            // V0 still holds ratan2's result here; its low 16 bits go to 0x801147E8 and are later
            // copied into each record.
            m.WriteU16(c.V1 + 0x47E8u, (ushort)c.V0);
            c.T1 = c.LO;
            c.A0 = c.A0 + c.T1;
            c.RA = 0x801134D0u;
            // SquareRoot0 leaves the length in V0, which DivideByV0 uses as the divisor. With
            // length 500 and dx 300, (300 << 12) / 500 = 2457 is the x step in units of 1/4096. A
            // zero length, where start equals end, reaches Bios.Break.
            SquareRoot0(c, m);
            c.A0 = m.ReadU32(c.S0 + 0x47D8u);
            c.A0 = c.A0 << 12;
            DivideByV0(c, m, c.A0);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V1 = c.V1 << 12;
            DivideByV0(c, m, c.V1);
            c.V1 = c.LO;
            // The length is stored at 0x801147EC and the steps at 0x801147E0/E4; A0 keeps the step
            // block address for the loop.
            c.A1 = c.V0;
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 + 0x47ECu, c.A1);
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 + 0x47E0u, c.A0);
            c.A0 = c.V0 + 0x47E0u;
            m.WriteU32(c.A0 + 4u, c.V1);
            // Adding 0xFF to a negative value makes the arithmetic shift round toward zero like a
            // division by 256. The count is length / 256 + 1, read back as a signed 16-bit value,
            // so length 500 gives 2 records and length 255 gives 1.
            if ((int)c.A1 < 0)
            {
                c.A1 = c.A1 + 0xFFu;
            }
            c.V0 = (uint)((int)c.A1 >> 8);
            c.V0 = c.V0 + 1u;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            // S2 is the record number i. The loop runs only for a positive count, and S3 is
            // narrowed to a signed 16-bit index first.
            c.S2 = 0u;
            if ((int)c.V1 > 0)
            {
                c.V0 = c.S3 << 16;
                c.S3 = (uint)((int)c.V0 >> 16);
                c.V0 = 0x800B0000u;
                c.S4 = c.V0 - 0xD18u;
                c.FP = c.A0;
                c.S5 = c.V1;
                while (true)
                {
                    c.A0 = c.S3;
                    c.RA = 0x8011359Cu;
                    // func_8011335C receives the index on each pass and returns a record number in
                    // V0. A result of -1 after 16-bit sign extension ends the loop early, so fewer
                    // records than the count may be written.
                    func_8011335C(c, m);
                    c.V0 = c.V0 << 16;
                    c.S0 = (uint)((int)c.V0 >> 16);
                    c.V0 = uint.MaxValue;
                    if (c.S0 == c.V0)
                    {
                        break;
                    }
                    c.V0 = c.S2 << 16;
                    c.S1 = (uint)((int)c.V0 >> 16);
                    c.V0 = 0x80110000u;
                    // Only the first record (i = 0) gets the result of func_80010D3C(index + 1,
                    // 3), stored at its offset 2.
                    if (c.S1 == 0u)
                    {
                        c.A0 = c.S3 + 1u;
                        c.A1 = 3u;
                        c.RA = 0x801135CCu;
                        func_80010D3C(c, m);
                        c.V1 = c.S0 << 6;
                        c.V1 = c.V1 + c.S4;
                        m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                        c.V0 = 0x80110000u;
                    }
                    // Each coordinate is start + ((step * i) << 8) >> 12, which is i * 256 units
                    // along the line: x step 2457 at i = 1 gives 628992 >> 12 = 153. Record n
                    // starts at 0x800AF2E8 + n * 64.
                    c.V0 = m.ReadU32(c.V0 + 0x47E0u);
                    Multiply(c, c.V0, c.S1);
                    c.A0 = c.S0 << 6;
                    c.A0 = c.A0 + c.S4;
                    c.T0 = c.LO;
                    c.V0 = c.T0 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 = c.S6 + c.V0;
                    m.WriteU16(c.A0 + 8u, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.FP + 4u);
                    Multiply(c, c.V0, c.S1);
                    c.V1 = c.S2 + 1u;
                    // Offset 0x20 gets i, offset 0xC is cleared and offset 0x12 gets the saved
                    // angle. The loop repeats while i + 1 is below the count.
                    m.WriteU16(c.A0 + 0x20u, (ushort)c.S2);
                    c.S2 = c.V1;
                    c.V1 = c.V1 << 16;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.V0 = 0x80110000u;
                    c.V0 = m.ReadU16(c.V0 + 0x47E8u);
                    c.V1 = (int)c.V1 < (int)c.S5 ? 1u : 0u;
                    m.WriteU16(c.A0 + 0xCu, (ushort)0);
                    m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
                    c.T0 = c.LO;
                    c.V0 = c.T0 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 = c.S7 + c.V0;
                    m.WriteU16(c.A0 + 0xAu, (ushort)c.V0);
                    if (c.V1 == 0u)
                    {
                        break;
                    }
                }
            }
            // Saved registers and SP are restored from the frame; HI, LO, At and the temporaries
            // keep whatever the body left.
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
        /// <summary>
        /// A0 to A3 stay as received and only RA is saved around func_80043B50, so every argument
        /// and the V0 result pass straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113680(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113680u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 0x80113690u;
            func_80043B50(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        /// <summary>
        /// Draws a line from the start point stored at 0x801147D0/D4 to a new end point in A1/A2,
        /// with the index in A0. It rewrites the delta, angle, step and length in the same block
        /// and lays out records the same way. It never calls func_80010D3C, and it reads start x
        /// and y as halfwords on each pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801136A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801136A0u);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 44u, c.S7);
            c.S7 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0x80110000u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.S2 + 0x47D0u;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // The start point is read from the shared block, so the result depends on what an
            // earlier call stored there.
            c.V0 = m.ReadU32(c.S3 + 4u);
            c.S0 = 0x80110000u;
            c.A0 = c.A2 - c.V0;
            c.V0 = m.ReadU32(c.S2 + 0x47D0u);
            c.S1 = c.S0 + 0x47D8u;
            c.A1 = c.A1 - c.V0;
            m.WriteU32(c.S0 + 0x47D8u, c.A1);
            m.WriteU32(c.S1 + 4u, c.A0);
            c.RA = 0x801136F8u;
            ratan2(c, m);
            c.V1 = m.ReadU32(c.S0 + 0x47D8u);
            Multiply(c, c.V1, c.V1);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 4u);
            Multiply(c, c.V1, c.V1);
            c.V1 = 0x80110000u;
            m.WriteU16(c.V1 + 0x47E8u, (ushort)c.V0);
            c.T0 = c.LO;
            c.A0 = c.A0 + c.T0;
            c.RA = 0x80113728u;
            SquareRoot0(c, m);
            c.A0 = m.ReadU32(c.S0 + 0x47D8u);
            c.A0 = c.A0 << 12;
            DivideByV0(c, m, c.A0);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V1 = c.V1 << 12;
            DivideByV0(c, m, c.V1);
            c.V1 = c.LO;
            c.A2 = 0x80110000u;
            c.A1 = c.V0;
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 + 0x47ECu, c.A1);
            m.WriteU32(c.A2 + 0x47E0u, c.A0);
            c.A0 = c.A2 + 0x47E0u;
            m.WriteU32(c.A0 + 4u, c.V1);
            // Rounding works as in func_80113438: count = length / 256 + 1 is kept in S1. The loop
            // is entered only if the count's low 16 bits are positive as a signed value.
            if ((int)c.A1 < 0)
            {
                c.A1 = c.A1 + 0xFFu;
            }
            c.V0 = (uint)((int)c.A1 >> 8);
            c.V0 = c.V0 + 1u;
            c.S1 = c.V0;
            c.V0 = c.V0 << 16;
            c.S0 = 0u;
            if ((int)c.V0 > 0)
            {
                // S5 and S3 hold 0x80110000 (start x at +0x47D0, step x at +0x47E0), S4 holds
                // 0x801147D0 (start y at +4), S2 holds 0x801147E0 (step y at +4), and S6 holds the
                // 64-byte record table at 0x800AF2E8.
                c.V0 = 0x800B0000u;
                c.S6 = c.V0 - 0xD18u;
                c.S5 = c.S2;
                c.S4 = c.S3;
                c.S3 = c.A2;
                c.S2 = c.A0;
                while (true)
                {
                    c.A0 = c.S7 << 16;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    c.RA = 0x801137F8u;
                    func_8011335C(c, m);
                    c.V0 = c.V0 << 16;
                    c.A0 = (uint)((int)c.V0 >> 16);
                    c.V0 = uint.MaxValue;
                    if (c.A0 == c.V0)
                    {
                        break;
                    }
                    c.A1 = c.S0 << 16;
                    c.V0 = m.ReadU32(c.S3 + 0x47E0u);
                    c.A1 = (uint)((int)c.A1 >> 16);
                    Multiply(c, c.V0, c.A1);
                    c.A0 = c.A0 << 6;
                    c.A0 = c.A0 + c.S6;
                    // Start coordinates come from halfword reads, so only 16 bits of each stored
                    // start word enter a position. The results are written back as halfwords at
                    // offsets 8 and 0xA.
                    c.V1 = m.ReadU16(c.S5 + 0x47D0u);
                    c.A3 = c.LO;
                    c.V0 = c.A3 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.A0 + 8u, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.S2 + 4u);
                    Multiply(c, c.V0, c.A1);
                    c.V1 = c.S0 + 1u;
                    c.A1 = m.ReadU16(c.S4 + 4u);
                    c.V0 = 0x80110000u;
                    m.WriteU16(c.A0 + 0x20u, (ushort)c.S0);
                    c.S0 = c.V1;
                    c.V0 = m.ReadU16(c.V0 + 0x47E8u);
                    c.V1 = c.V1 << 16;
                    m.WriteU16(c.A0 + 0xCu, (ushort)0);
                    m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
                    c.A3 = c.LO;
                    c.V0 = c.A3 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.A1 = c.A1 + c.V0;
                    c.V0 = c.S1 << 16;
                    // The loop continues while (i + 1) < count, with both values shifted into the
                    // top half so they compare as signed 16-bit numbers.
                    c.V1 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                    m.WriteU16(c.A0 + 0xAu, (ushort)c.A1);
                    if (c.V1 == 0u)
                    {
                        break;
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 48u);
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
        /// <summary>
        /// Takes an index in A0 and a value in A1; the A1 value ends up at offset 0x5E6 of the
        /// record built here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801138B8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801138B8u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            c.RA = 0x801138E0u;
            // func_80057280's result, sign-extended to 16 bits, picks a slot. The shifts and adds
            // compute slot * 1580, so slot 2 gives 0x800B3288 + 3160.
            func_80057280(c, m);
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.A0 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0x3288u;
            c.S3 = c.V1 + c.A0;
            c.A0 = c.S3;
            c.A1 = 1u;
            c.V1 = c.A1;
            // Header fields are set as follows: 0x5EC = 1, 0x5F0 = slot, 0x5EE = 0, first halfword
            // = 1, 0x620 = 0, 0x5F2 = index and 0x5FC = 0. Offset 0x5F8 gets 0x80113B38, the same
            // value ptr_80113B38 passes to CallRing.Enter.
            m.WriteU8(c.S3 + 0x5ECu, (byte)c.V1);
            c.V1 = c.A1;
            m.WriteU16(c.S3 + 0x5F0u, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x3B38u;
            m.WriteU16(c.S3 + 0x5EEu, (ushort)0);
            m.WriteU16(c.S3, (ushort)c.V1);
            m.WriteU32(c.S3 + 0x5F8u, c.V0);
            m.WriteU8(c.S3 + 0x620u, (byte)0);
            m.WriteU16(c.S3 + 0x5F2u, (ushort)c.S0);
            m.WriteU16(c.S3 + 0x5FCu, (ushort)0);
            c.RA = 0x8011394Cu;
            // func_80058478 gets the record address in A0 and 1 in A1.
            func_80058478(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 0xD18u;
            c.V0 = c.S0 << 16;
            // (index << 16) >> 10 is the signed 16-bit index times 64, which reaches byte 0x46 of
            // that entry in the table at 0x800AF2E8. A nonzero byte selects 10 and zero selects
            // 13, and the choice is stored at 0x5E8.
            c.V0 = (uint)((int)c.V0 >> 10);
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU8(c.V0 + 0x46u);
            if (c.V0 != 0u)
            {
                c.V0 = 10u;
            }
            else
            {
                c.V0 = 13u;
            }
            m.WriteU16(c.S3 + 0x5E8u, (ushort)c.V0);
            c.S0 = c.S0 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            // These shifts compute index * 1620 into the table at 0x800AD984. A2 becomes the word
            // at 0x800D61F0 + index * 80 + mode * 4, where mode is the 10 or 13 just stored. Both
            // stacked arguments are zero and A3 is -100.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S2 = 0x800B0000u;
            c.S2 = c.S2 - 0x267Cu;
            c.A0 = c.A0 + c.S2;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 + 0x4788u;
            c.A1 = c.S1;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 0x61F0u;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 0x5E8u);
            c.V0 = c.V0 << 4;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0xFFFFFF9Cu;
            c.RA = 0x801139ECu;
            func_8007FB10(c, m);
            // After func_8007FB10 ran with 0x80114788 in A1, the signed halfwords at that address
            // + 8, 0xA and 0xC go to func_800584D4 along with the record.
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 0xAu);
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 0xCu);
            c.A0 = c.S3;
            c.RA = 0x80113A00u;
            func_800584D4(c, m);
            // S2 advances to the entry for index + 1, so S2 - 0x644 (1604) lands 16 bytes into the
            // entry for index itself. Its low 12 bits minus 2048 choose A2: 3000 gives 952 > 0, so
            // 0x400; 1000 or exactly 2048 give -1048 or 0, so 0xC00.
            c.S0 = c.S0 + 1u;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S2 = c.S2 + c.V1;
            c.V0 = m.ReadU16(c.S2 - 0x644u);
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            c.A0 = c.S3;
            c.A1 = 0u;
            if ((int)c.V0 <= 0)
            {
                c.A2 = 0xC00u;
            }
            else
            {
                c.A2 = 0x400u;
            }
            c.A3 = c.A1;
            c.RA = 0x80113A58u;
            func_800584E4(c, m);
            // func_800584F4 gets 4096 for all three values after the record.
            c.A0 = c.S3;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113A6Cu;
            func_800584F4(c, m);
            c.V0 = 0x800E0000u;
            m.WriteU16(c.S3 + 0x5E6u, (ushort)c.S4);
            m.WriteU16(c.S3 + 0x5EAu, (ushort)0);
            // The word at 0x800DDB5C is read into V1 before V0 is reused for the constants below.
            // It later selects entry V1 * 44 from 0x800B2BA8 for offset 0x4BC, so 3 gives
            // 0x800B2BA8 + 132.
            c.V1 = m.ReadU32(c.V0 - 0x24A4u);
            c.V0 = 4096u;
            // Three halfwords from 0x4D4 get 4096 and three from 0x4E2 get 128. Byte 0x4E8 is set
            // to 1, and the other bytes and halfwords from 0x4C0 to 0x4EA are cleared.
            m.WriteU16(c.S3 + 0x4D4u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4D6u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4D8u, (ushort)c.V0);
            c.V0 = 128u;
            m.WriteU16(c.S3 + 0x4E2u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E4u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E6u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S3 + 0x4C1u, (byte)0);
            m.WriteU8(c.S3 + 0x4C0u, (byte)0);
            m.WriteU8(c.S3 + 0x4C3u, (byte)0);
            m.WriteU8(c.S3 + 0x4C2u, (byte)0);
            m.WriteU8(c.S3 + 0x4C5u, (byte)0);
            m.WriteU8(c.S3 + 0x4C4u, (byte)0);
            m.WriteU8(c.S3 + 0x4C6u, (byte)0);
            m.WriteU8(c.S3 + 0x4ECu, (byte)0);
            m.WriteU8(c.S3 + 0x4EDu, (byte)0);
            m.WriteU16(c.S3 + 0x4C8u, (ushort)0);
            m.WriteU16(c.S3 + 0x4CAu, (ushort)0);
            m.WriteU16(c.S3 + 0x4CCu, (ushort)0);
            m.WriteU16(c.S3 + 0x4CEu, (ushort)0);
            m.WriteU16(c.S3 + 0x4D0u, (ushort)0);
            m.WriteU16(c.S3 + 0x4D2u, (ushort)0);
            m.WriteU16(c.S3 + 0x4DAu, (ushort)0);
            m.WriteU16(c.S3 + 0x4DCu, (ushort)0);
            m.WriteU16(c.S3 + 0x4DEu, (ushort)0);
            m.WriteU8(c.S3 + 0x4E0u, (byte)0);
            m.WriteU8(c.S3 + 0x4E8u, (byte)c.V0);
            m.WriteU16(c.S3 + 0x4EAu, (ushort)0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x2BA8u;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S3 + 0x4BCu, c.V0);
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
        }
        /// <summary>
        /// Receives a record pointer in A0, kept in S1. It reads offset 0x5EE before setting the
        /// first halfword to 0xFFFF and byte 0x5ED to 1. When that earlier 0x5EE value was zero,
        /// func_800566F8 is called with the record still in A0 and A1 = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113B38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113B38u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S0);
            c.V1 = m.ReadU16(c.S1 + 0x5EEu);
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S1, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S1 + 0x5EDu, (byte)c.V0);
            if (c.V1 == 0u)
            {
                c.A1 = 0u;
                c.RA = 0x80113B6Cu;
                func_800566F8(c, m);
            }
            // Offset 0x5EE is read again after the possible call. func_800573E8 runs with the slot
            // from 0x5F0 only when signed 0x5E6 is less than 0x5EE read as unsigned.
            c.V1 = m.ReadU16(c.S1 + 0x5EEu);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5E6u);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            c.S0 = 0x80110000u;
            if (c.V0 != 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F0u);
                c.RA = 0x80113B90u;
                func_800573E8(c, m);
            }
            // Repeats the func_8007FB10 call made during setup, using the index at 0x5F2 and the
            // mode at 0x5E8 with the same 1620-byte and 80-byte strides. A1 is 0x80114788, A3 is
            // -100 and both stacked arguments are zero.
            c.S0 = c.S0 + 0x4788u;
            c.A1 = c.S0;
            c.A0 = 0x800B0000u;
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x5F2u);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 0x5E8u);
            c.A0 = c.A0 - 0x267Cu;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            c.A2 = c.A2 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 + c.V1;
            c.A2 = m.ReadU32(c.A2);
            c.A3 = 0xFFFFFF9Cu;
            c.RA = 0x80113BFCu;
            func_8007FB10(c, m);
            // The halfwords at 0x80114788 + 8, 0xA and 0xC are copied into the record at 0x5D4,
            // 0x5D6 and 0x5D8, where setup instead passed them to func_800584D4.
            c.V0 = m.ReadU16(c.S0 + 8u);
            m.WriteU16(c.S1 + 0x5D4u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0xAu);
            m.WriteU16(c.S1 + 0x5D6u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0xCu);
            m.WriteU16(c.S1 + 0x5D8u, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 into A0 to A2, sets A3 to 0 and
        /// calls func_80113C6C; the frame holds only RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113C34(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113C34u);
            c.SP = c.SP - 24u;
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            c.A2 = 0x800B0000u;
            c.A0 = m.ReadU32(c.V0 - 0x52ACu);
            c.A1 = m.ReadU32(c.V1 - 0x52A4u);
            c.A2 = m.ReadU32(c.A2 - 0x52A0u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.A3 = 0u;
            c.RA = 0x80113C5Cu;
            func_80113C6C(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
