/*
 * Four routines operate on per-index records held in IMemory, taking arguments from and returning
 * results in the register fields of the CpuContext. func_8003747C maps a flag word and shifts the
 * signed angle halfword at A0+16 by 4096 when it lies outside -2047..2047. func_80037510 and
 * func_800376BC share a sequence: fold the offsets at +1398/+1400 into the record, query helper
 * routines, and turn two of the results into position and velocity deltas along the angle at +16
 * using rsin and rcos. func_80037884 drains a 20-slot ring of entry pointers for one index,
 * filters each entry on record state and flag bits, and dispatches it, sometimes through
 * func_800376BC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a record pointer in A0 and a flag word in A1. Returns in V0 the flag word with
        /// bits 0x2000 and 0x8000 cleared, ORed with A3. A3 is A1 &amp; 0xA000, or a word from a
        /// three-entry table when the halfword at A0+16 ends up positive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8003747C(CpuContext c, IMemory m)
        {
            const uint FuncVram = 0x8003747Cu;

            CallRing.Enter(FuncVram);
            // A2 becomes a selector: -1 when bit 0x2000 is clear and 0 when it is set. Bit 0x8000
            // below overrides it to 1, so 0x8000 wins when both bits are set.
            c.V0 = (c.A1 & 8192u);
            if (c.V0 == 0)
            {
                c.A2 = 4294967295u;
            }
            else
            {
                c.A2 = 4294967295u;
                c.A2 = 0u;
            }

            c.V0 = (c.A1 & 32768u);
            if (c.V0 == 0)
            {
                // A3 keeps both tested bits as the default value ORed into the result when the
                // table lookup below is skipped.
                c.A3 = (c.A1 & 40960u);
            }
            else
            {
                c.A3 = (c.A1 & 40960u);
                c.A2 = 1u;
            }

            // The mask built here is 0xFFFF5FFF. It clears exactly bits 0x2000 and 0x8000 from A1
            // and keeps every other bit, including the upper half.
            c.V1 = 4294901760u;
            c.V1 = (c.V1 | 24575u);
            c.A1 = (c.A1 & c.V1);
            // The halfword at A0+16 is read as signed. Values of 2048 or more get 4096 subtracted
            // and are written back, so 3000 becomes -1096. Only a single step is applied, so 10000
            // becomes 5904.
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 16u);

            c.V1 = m.ReadU16(c.A0 + 16u);
            c.V0 = (uint)(((int)c.V0 < 2048) ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = (c.V1 - 4096u);
            }
            else
            {
                c.V0 = (c.V1 - 4096u);
                m.WriteU16(c.A0 + 16u, (ushort)c.V0);
            }

            // The re-read sees any value just stored. Anything below -2047 gets 4096 added, so
            // -3000 becomes 1096.
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 16u);

            c.V1 = m.ReadU16(c.A0 + 16u);
            c.V0 = (uint)(((int)c.V0 < -2047) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (c.V1 + 4096u);
            }
            else
            {
                c.V0 = (c.V1 + 4096u);
                m.WriteU16(c.A0 + 16u, (ushort)c.V0);
            }

            // Only a strictly positive halfword selects the table. A3 becomes the word at
            // 0x800A0790 + (A2+1)*4, so selector -1, 0 or 1 reads entry 0, 1 or 2. For zero or
            // negative values A3 keeps A1 & 0xA000.
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 16u);
            if ((int)c.V0 <= 0)
            {
                c.V1 = 2148139008u;
            }
            else
            {
                c.V1 = 2148139008u;
                c.V1 = (c.V1 + 1936u);
                c.V0 = (c.A2 + 1u);
                c.V0 = c.V0 << 2;
                c.V0 = (c.V0 + c.V1);
                c.A3 = m.ReadU32(c.V0);
            }

            // The result is left in V0 for the caller. The record itself is changed only through
            // the halfword at +16.
            c.V1 = (c.A1 | c.A3);
            c.V0 = (c.A1 & 4096u);
            c.V0 = (c.V1 | c.V0);
        }

        /// <summary>
        /// Takes an index in A0 and works on the record at 0x800AD984 + 1620*index, passing the
        /// index with A1 = -3 to each helper. After func_80018C9C, pending offsets are folded in.
        /// Only when func_80018918 returns nonzero does that value scale sin/cos of the angle at
        /// +16 into position deltas, while the func_80018FDC result scales them into the halfwords
        /// at +32 and +36. RA and S0–S4 are kept in a 40-byte stack frame and restored before
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80037510(CpuContext c, IMemory m)
        {
            const uint FuncVram = 0x80037510u;

            CallRing.Enter(FuncVram);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            c.A1 = 4294967293u;
            // The shift/subtract chain multiplies the index by 1620: 7n, 28n, 27n, then 432n, 405n
            // and 1620n. Index 2 gives an offset of 3240 from the base 0x800AD984.
            c.V0 = c.S4 << 3;

            c.V0 = (c.V0 - c.S4);
            c.V0 = c.V0 << 2;

            c.V0 = (c.V0 - c.S4);
            c.V1 = (c.V0 << 4);

            c.V1 = (c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.V0 = 2148204544u;
            c.V0 = (c.V0 - 9852u);
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = (c.V1 + c.V0);
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2147710304u;
            func_80018C9C(c, m);
            // A nonzero signed halfword at +1402 marks pending data. It is copied to +1106, the
            // old +1398 is subtracted from +10 and the negated +1400 is stored at +34. Then +1398,
            // +1400 and +1402, plus +488, +520 and +552, are cleared, so the next call does not
            // apply the same offsets again.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1402u);
            c.A1 = m.ReadU16(c.S2 + 1402u);
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                // All three source halfwords are read before any field is zeroed, because +1398
                // and +1400 are cleared in the same block that uses them.
                c.V0 = m.ReadU16(c.S2 + 10u);
                c.A0 = m.ReadU16(c.S2 + 1398u);
                c.V1 = m.ReadU16(c.S2 + 1400u);

                m.WriteU16(c.S2 + 1106u, (ushort)c.A1);
                m.WriteU16(c.S2 + 552u, (ushort)0);
                m.WriteU16(c.S2 + 1402u, (ushort)0);
                m.WriteU16(c.S2 + 488u, (ushort)0);
                m.WriteU16(c.S2 + 1398u, (ushort)0);
                m.WriteU16(c.S2 + 520u, (ushort)0);
                m.WriteU16(c.S2 + 1400u, (ushort)0);
                c.V0 = (c.V0 - c.A0);
                c.V1 = (0u - c.V1);
                m.WriteU16(c.S2 + 10u, (ushort)c.V0);
                m.WriteU16(c.S2 + 34u, (ushort)c.V1);
                c.A0 = c.S4;
            }
            c.A1 = 4294967293u;
            c.RA = 2147710388u;
            func_80018918(c, m);
            // S3 keeps the func_80018918 result across the later calls. Zero skips the whole
            // movement update, leaving +8, +12, +32, +36, +1010 and +1172 untouched.
            c.S3 = c.V0;
            if (c.S3 == 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.A1 = 4294967293u;
                c.RA = 2147710408u;
                func_80018FDC(c, m);
                c.A0 = c.S4;
                c.A1 = 4294967293u;
                c.S1 = c.V0;
                c.RA = 2147710424u;
                func_800190B4(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                m.WriteU16(c.S2 + 1010u, (ushort)c.V0);
                c.RA = 2147710436u;
                rsin(c, m);

                // Only the low 32 bits of the product (LO) are used. The product is negated and
                // arithmetic-shifted right by 12, so S3 = 100 and a sine of 2048 give 204800, and
                // -204800 >> 12 = -50.
                long sinProduct = (long)(int)c.S3 * (long)(int)c.V0;
                c.LO = (uint)sinProduct;
                c.HI = (uint)(sinProduct >> 32);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);

                c.T0 = c.LO;

                c.S0 = (0u - c.T0);
                c.S0 = (uint)((int)c.S0 >> 12);
                c.RA = 2147710460u;
                rcos(c, m);

                long cosProduct = (long)(int)c.S3 * (long)(int)c.V0;
                c.LO = (uint)cosProduct;
                c.HI = (uint)(cosProduct >> 32);
                c.A0 = c.S4;
                c.A1 = 4294967293u;
                c.V1 = 2148204544u;
                // The two deltas are added to the halfwords at +8 and +12. Below, they are also
                // added to the words at +0 and +8 of a 240-byte entry at 0x800AB7B0 + 240*index,
                // so both copies move by the same amounts.
                c.V0 = m.ReadU16(c.S2 + 8u);
                c.V1 = (c.V1 - 18512u);

                c.V0 = (c.V0 + c.S0);
                m.WriteU16(c.S2 + 8u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S2 + 12u);

                c.T0 = c.LO;

                c.A3 = (0u - c.T0);
                c.A3 = (uint)((int)c.A3 >> 12);

                c.V0 = (c.V0 + c.A3);
                m.WriteU16(c.S2 + 12u, (ushort)c.V0);
                // The index is multiplied by 15 and then by 16, giving 240n; index 1 lands at
                // 0x800AB8A0.
                c.V0 = c.A0 << 4;
                c.V0 = (c.V0 - c.A0);
                c.V0 = c.V0 << 4;
                c.V0 = (c.V0 + c.V1);
                c.V1 = m.ReadU32(c.V0);
                c.A2 = m.ReadU32(c.V0 + 8u);

                c.V1 = (c.V1 + c.S0);
                c.A2 = (c.A2 + c.A3);
                m.WriteU32(c.V0, c.V1);
                m.WriteU32(c.V0 + 8u, c.A2);
                c.RA = 2147710560u;
                // A0 and A1 for func_8001918C were loaded (index, -3) before the position
                // arithmetic. Its result goes to +1172.
                func_8001918C(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                m.WriteU16(c.S2 + 1172u, (ushort)c.V0);
                c.RA = 2147710572u;
                rsin(c, m);

                // The func_80018FDC result in S1 is scaled the same way but shifted by 16 instead
                // of 12. For example, S1 = 131072 and a factor of 4096 give -536870912 >> 16 =
                // -8192. The sine product goes to +32 and the cosine product to +36.
                long sinVelocity = (long)(int)c.S1 * (long)(int)c.V0;
                c.LO = (uint)sinVelocity;
                c.HI = (uint)(sinVelocity >> 32);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);

                c.T0 = c.LO;

                c.V0 = (0u - c.T0);
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.S2 + 32u, (ushort)c.V0);
                c.RA = 2147710600u;
                rcos(c, m);

                long cosVelocity = (long)(int)c.S1 * (long)(int)c.V0;
                c.LO = (uint)cosVelocity;
                c.HI = (uint)(cosVelocity >> 32);

                c.T0 = c.LO;

                c.V0 = (0u - c.T0);
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.S2 + 36u, (ushort)c.V0);
            }
            // RA and S0–S4 come back from the frame on both paths, so the caller's saved registers
            // are unchanged.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Takes a record pointer in A0 and a value in A1, which is stored at +52. The signed
        /// halfword at +0 minus 1 is the index passed, with A1 = -2, to every helper. Unlike
        /// func_80037510, it copies +1402 and applies +1398/+1400 with no nonzero test and leaves
        /// them in place, then always runs the movement update. The original halfword at +10
        /// selects the state stored at +100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800376BC(CpuContext c, IMemory m)
        {
            const uint FuncVram = 0x800376BCu;

            CallRing.Enter(FuncVram);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // The halfword at +0 holds a 1-based index. A record with 3 there uses index 2 for the
            // table write and for every call below.
            c.V0 = (uint)(short)m.ReadU16(c.S4);

            // S3 captures the signed +10 before the subtraction further down alters it; the value
            // at entry is what decides +100.
            c.S3 = (uint)(short)m.ReadU16(c.S4 + 10u);
            m.WriteU32(c.S4 + 52u, c.A1);
            m.WriteU32(c.S4 + 48u, 0u);
            m.WriteU8(c.S4 + 1412u, (byte)0);
            m.WriteU32(c.S4 + 68u, 0u);
            c.S5 = (c.V0 - 1u);
            c.A0 = c.S5;
            // The word at 0x800A06F0 + 4*index is set to -1 before func_8003438C is called with
            // the index.
            c.V0 = 2148139008u;
            c.V0 = (c.V0 + 1776u);
            c.V1 = c.S5 << 2;
            c.V1 = (c.V1 + c.V0);
            c.V0 = 4294967295u;
            m.WriteU32(c.V1, c.V0);
            c.RA = 2147710748u;
            func_8003438C(c, m);
            c.A0 = c.S5;
            c.A1 = 4294967294u;
            c.RA = 2147710760u;
            func_80018C9C(c, m);
            c.A0 = c.S5;
            // Here +1402 is copied to +1106 even when it is zero, +1400 is negated into +34, +1398
            // is subtracted from +10, and byte +1468 is zeroed.
            c.V0 = m.ReadU16(c.S4 + 1402u);

            c.A2 = m.ReadU16(c.S4 + 1398u);
            c.V1 = m.ReadU16(c.S4 + 1400u);
            c.A1 = 4294967294u;
            m.WriteU8(c.S4 + 1468u, (byte)0);
            m.WriteU16(c.S4 + 1106u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S4 + 10u);
            c.V1 = (0u - c.V1);
            m.WriteU16(c.S4 + 34u, (ushort)c.V1);
            c.V0 = (c.V0 - c.A2);
            m.WriteU16(c.S4 + 10u, (ushort)c.V0);
            c.RA = 2147710812u;
            // The func_80018918 and func_80018FDC results go to S1 and S2. They scale sin and cos
            // of the angle at +16 exactly as in func_80037510, but with no zero test, so a zero S1
            // gives zero position deltas instead of skipping the update.
            func_80018918(c, m);
            c.A0 = c.S5;
            c.A1 = 4294967294u;
            c.S1 = c.V0;
            c.RA = 2147710828u;
            func_80018FDC(c, m);
            c.A0 = c.S5;
            c.A1 = 4294967294u;
            c.S2 = c.V0;
            c.RA = 2147710844u;
            func_800190B4(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);
            m.WriteU16(c.S4 + 1010u, (ushort)c.V0);
            c.RA = 2147710856u;
            rsin(c, m);

            long sinProduct = (long)(int)c.S1 * (long)(int)c.V0;
            c.LO = (uint)sinProduct;
            c.HI = (uint)(sinProduct >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);

            c.T0 = c.LO;

            c.S0 = (0u - c.T0);
            c.S0 = (uint)((int)c.S0 >> 12);
            c.RA = 2147710880u;
            rcos(c, m);

            long cosProduct = (long)(int)c.S1 * (long)(int)c.V0;
            c.LO = (uint)cosProduct;
            c.HI = (uint)(cosProduct >> 32);
            c.A0 = c.S5;
            c.A1 = 4294967294u;
            // Position deltas S0 and A3 are added to +8/+12 and to the words at +0/+8 of the
            // 240-byte entry at 0x800AB7B0 + 240*index.
            c.V1 = 2148204544u;
            c.V0 = m.ReadU16(c.S4 + 8u);
            c.V1 = (c.V1 - 18512u);

            c.V0 = (c.V0 + c.S0);
            m.WriteU16(c.S4 + 8u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S4 + 12u);

            c.T0 = c.LO;

            c.A3 = (0u - c.T0);
            c.A3 = (uint)((int)c.A3 >> 12);

            c.V0 = (c.V0 + c.A3);
            m.WriteU16(c.S4 + 12u, (ushort)c.V0);
            c.V0 = c.S5 << 4;
            c.V0 = (c.V0 - c.S5);
            c.V0 = c.V0 << 4;
            c.V0 = (c.V0 + c.V1);
            c.V1 = m.ReadU32(c.V0);
            c.A2 = m.ReadU32(c.V0 + 8u);

            c.V1 = (c.V1 + c.S0);
            c.A2 = (c.A2 + c.A3);
            m.WriteU32(c.V0, c.V1);
            m.WriteU32(c.V0 + 8u, c.A2);
            c.RA = 2147710980u;
            func_8001918C(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);
            m.WriteU16(c.S4 + 1172u, (ushort)c.V0);
            c.RA = 2147710992u;
            rsin(c, m);

            long sinVelocity = (long)(int)c.S2 * (long)(int)c.V0;
            c.LO = (uint)sinVelocity;
            c.HI = (uint)(sinVelocity >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 16u);

            c.T0 = c.LO;

            c.V0 = (0u - c.T0);
            c.V0 = (uint)((int)c.V0 >> 16);
            m.WriteU16(c.S4 + 32u, (ushort)c.V0);
            c.RA = 2147711020u;
            rcos(c, m);

            long cosVelocity = (long)(int)c.S2 * (long)(int)c.V0;
            c.LO = (uint)cosVelocity;
            c.HI = (uint)(cosVelocity >> 32);

            c.T0 = c.LO;

            c.V0 = (0u - c.T0);
            c.V0 = (uint)((int)c.V0 >> 16);
            // +36 is written on both branches; the branch only chooses the state word at +100.
            if (c.S3 != 0)
            {
                m.WriteU16(c.S4 + 36u, (ushort)c.V0);
            }
            else
            {
                // A zero original +10 calls func_8001DD84 with the index and 40, then stores 0 at
                // +100. Any other value stores 5.
                m.WriteU16(c.S4 + 36u, (ushort)c.V0);
                c.A0 = c.S5;
                c.A1 = 40u;
                c.RA = 2147711056u;
                func_8001DD84(c, m);
                m.WriteU32(c.S4 + 100u, 0u);
                goto L0;
            }

            c.V0 = 5u;
            m.WriteU32(c.S4 + 100u, c.V0);
            L0:
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48;
        }

        /// <summary>
        /// Takes an index in A0 and a record pointer in A1. It consumes entries from that index's
        /// 20-slot pointer ring at 0x800C8060 + 80*index, starting at the slot named by the signed
        /// halfword at +1078. Each entry taken is zeroed in its slot, the position advances and
        /// wraps after slot 19, and the counter at +1080 drops by one. Processing stops at an empty
        /// slot or when a gating check fails, and nothing is done while byte +1469 is nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80037884(CpuContext c, IMemory m)
        {
            const uint FuncVram = 0x80037884u;

            CallRing.Enter(FuncVram);
            c.SP = c.SP - 64u;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 32u, c.S2);
            c.S2 = c.A1;
            // A1 ends as 5*index, later turned into a 20-byte stride. A0 ends as 80*index, the
            // byte offset of this index's ring of 20 words.
            c.V1 = 2148335616u;
            c.A2 = (c.V1 - 32672u);
            c.V1 = c.S4 << 2;
            c.A1 = (c.V1 + c.S4);
            c.A0 = (c.A1 << 4);
            m.WriteU32(c.SP + 60u, c.RA);
            m.WriteU32(c.SP + 56u, c.FP);
            m.WriteU32(c.SP + 52u, c.S7);
            m.WriteU32(c.SP + 48u, c.S6);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            // The first slot pointer is loaded before the +1469 test; a nonzero byte there jumps
            // straight to the epilogue.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1078u);
            c.V1 = m.ReadU8(c.S2 + 1469u);

            c.V0 = c.V0 << 2;
            c.V0 = (c.V0 + c.A0);
            c.V0 = (c.V0 + c.A2);

            c.S1 = m.ReadU32(c.V0);
            if (c.V1 == 0)
            {
                // If the first entry's flag halfword at +6 has bit 0x8000 set, the routine returns
                // without consuming anything while the word at +320 is nonzero.
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 6u);
                c.V0 = (c.V0 & 32768u);
                if (c.V0 == 0)
                {
                    c.S7 = c.A2;
                }
                else
                {
                    c.S7 = c.A2;
                    c.V0 = m.ReadU32(c.S2 + 320u);
                    if (c.V0 != 0)
                    {
                        goto L2;
                    }
                }
                // S5 and S7 keep the ring offset and base across calls. S6 is the
                // 30-byte-per-index table at 0x800D8488, and FP = 20*index indexes halfwords at
                // 0x800D8430.
                c.S5 = c.A0;
                c.V0 = 2148401152u;
                c.S6 = (c.V0 - 31608u);
                c.FP = c.A1 << 2;
                while (true)
                {
                    // A null slot ends the loop; this is how an empty ring is detected.
                    if (c.S1 == 0)
                    {
                        c.V0 = 5000u;
                        break;
                    }

                    c.V0 = 5000u;

                    // An entry with 5000 at +8 waits while the record's halfword at +1052 is 6 or
                    // 8. The loop exits before the slot is cleared, so the same entry is seen
                    // again on the next call.
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 6u;
                    }
                    else
                    {
                        c.V0 = 6u;
                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 8u;
                            break;
                        }

                        c.V0 = 8u;
                        if (c.V1 == c.V0)
                        {
                            break;
                        }
                    }
                    // Likewise, the entry stays queued while the signed word at +120 is below the
                    // entry's byte at +5.
                    c.V1 = m.ReadU8(c.S1 + 5u);

                    c.V0 = m.ReadU32(c.S2 + 120u);
                    c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        break;
                    }
                    // With byte +3 nonzero, both +120 and +116 become byte2 + 1 - byte3 (byte2 = 5
                    // and byte3 = 2 give 4). With byte +3 zero, both are cleared.
                    c.V0 = m.ReadU8(c.S1 + 3u);
                    if (c.V0 != 0)
                    {
                        c.V0 = m.ReadU8(c.S1 + 2u);

                        c.V1 = m.ReadU8(c.S1 + 3u);

                        c.V0 = (c.V0 + 1u);
                        c.V0 = (c.V0 - c.V1);
                        m.WriteU32(c.S2 + 120u, c.V0);
                        c.V0 = m.ReadU8(c.S1 + 2u);

                        c.V1 = m.ReadU8(c.S1 + 3u);

                        c.V0 = (c.V0 + 1u);
                        c.V0 = (c.V0 - c.V1);
                        m.WriteU32(c.S2 + 116u, c.V0);
                    }
                    else
                    {
                        m.WriteU32(c.S2 + 120u, 0u);
                        m.WriteU32(c.S2 + 116u, 0u);
                    }
                    // The halfword at +1484 is reduced by byte5 + byte3 - byte2. For example,
                    // bytes 5 = 4, 3 = 2 and 2 = 5 reduce it by 1.
                    c.V1 = m.ReadU8(c.S1 + 5u);

                    c.V0 = m.ReadU8(c.S1 + 3u);

                    c.A0 = m.ReadU8(c.S1 + 2u);

                    c.V1 = (c.V1 + c.V0);
                    c.V0 = m.ReadU16(c.S2 + 1484u);
                    c.V1 = (c.V1 - c.A0);
                    c.V0 = (c.V0 - c.V1);
                    m.WriteU16(c.S2 + 1484u, (ushort)c.V0);
                    c.V0 = m.ReadU8(c.S2 + 1574u);

                    // S3 is the entry's signed code at +0. Code 1317 is rewritten: to the result
                    // of func_8001F878(record) when byte +1574 is nonzero, otherwise to 1347.
                    // Other codes pass through.
                    c.S3 = (uint)(short)m.ReadU16(c.S1);
                    if (c.V0 == 0)
                    {
                        c.V0 = 1317u;
                    }
                    else
                    {
                        c.V0 = 1317u;
                        if (c.S3 != c.V0)
                        {
                            goto L0;
                        }
                        c.A0 = c.S2;
                        c.RA = 2147711468u;
                        func_8001F878(c, m);
                        c.S3 = c.V0;
                        goto L0;
                    }

                    if (c.S3 == c.V0)
                    {
                        c.S3 = 1347u;
                    }
                    // From here the entry is consumed: its slot is zeroed, +1080 is decremented
                    // and +1078 is incremented. The sign-extended compare resets +1078 to 0 once
                    // it reaches 20, so slot 19 is followed by slot 0. Any exit below leaves the
                    // entry already removed.
                    L0:
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1078u);
                    c.V0 = c.V0 << 2;
                    c.V0 = (c.V0 + c.S5);
                    c.V0 = (c.V0 + c.S7);
                    m.WriteU32(c.V0, 0u);
                    c.V1 = m.ReadU16(c.S2 + 1080u);

                    c.V0 = m.ReadU16(c.S2 + 1078u);

                    c.V1 = (c.V1 - 1u);
                    c.V0 = (c.V0 + 1u);
                    m.WriteU16(c.S2 + 1078u, (ushort)c.V0);
                    c.V0 = c.V0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)(((int)c.V0 < 20) ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        m.WriteU16(c.S2 + 1080u, (ushort)c.V1);
                    }
                    else
                    {
                        m.WriteU16(c.S2 + 1080u, (ushort)c.V1);
                        m.WriteU16(c.S2 + 1078u, (ushort)0);
                    }
                    // When the word at 0x800AAF2C is nonzero, every flag check below is bypassed
                    // and the entry goes straight to the dispatch step.
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 20692u);
                    if (c.V0 != 0)
                    {
                        c.V0 = 4294967295u;
                    }
                    else
                    {
                        c.V0 = 4294967295u;
                        // With both bits 0x8 and 0x20 of the flag halfword set, the entry is
                        // dropped only when +1342 and the word at +348 are both below 45.
                        // Otherwise bit 0x8 alone drops it when +1342 < 45, and bit 0x20 alone
                        // drops it when +348 < 45.
                        c.A0 = m.ReadU16(c.S1 + 6u);

                        c.V0 = 40u;
                        c.V1 = (c.A0 & 40u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1342u);

                            c.V0 = (uint)(((int)c.V0 < 45) ? 1 : 0);
                        }
                        else
                        {
                            // Bit 0x4000 checks the record index in the signed halfword at +1036.
                            // Unless that index is -1, the entry is dropped when word +52 of entry
                            // 0x800AD984 + 1620*index, in the table func_80037510 uses, is not 15.
                            // The (value+1) stride from 0x800AD330 reaches the same address.
                            c.V0 = (c.A0 & 16384u);
                            if (c.V0 == 0)
                            {
                                c.V0 = 4294967295u;
                            }
                            else
                            {
                                c.V0 = 4294967295u;
                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1036u);

                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (c.V1 + 1u);
                                }
                                else
                                {
                                    c.V0 = (c.V1 + 1u);

                                    c.V1 = c.V0 << 3;

                                    c.V1 = (c.V1 - c.V0);
                                    c.V1 = c.V1 << 2;
                                    c.V1 = (c.V1 - c.V0);
                                    c.V0 = c.V1 << 4;
                                    c.V0 = (c.V0 - c.V1);
                                    c.V0 = c.V0 << 2;
                                    c.T0 = 2148204544u;
                                    c.T0 = (c.T0 - 11472u);
                                    c.V0 = (c.V0 + c.T0);
                                    c.V1 = m.ReadU32(c.V0 + 52u);

                                    c.V0 = 15u;
                                    if (c.V1 != c.V0)
                                    {
                                        break;
                                    }
                                }
                            }

                            c.V1 = m.ReadU16(c.S1 + 6u);

                            c.V0 = (c.V1 & 8u);
                            if (c.V0 == 0)
                            {
                                c.V0 = (c.V1 & 32u);
                            }
                            else
                            {
                                c.V0 = (c.V1 & 32u);
                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1342u);

                                c.V0 = (uint)(((int)c.V0 < 45) ? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = (c.V1 & 32u);

                                    break;
                                }
                                c.V0 = (c.V1 & 32u);
                            }
                        }
                        if (c.V0 != 0)
                        {
                            c.V0 = m.ReadU32(c.S2 + 348u);

                            c.V0 = (uint)(((int)c.V0 < 45) ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                break;
                            }
                        }
                        // When the signed halfword at +1512 is zero, flag bits 0x800, 0x1000 and
                        // 0x2000 each set a byte to 4 and the following halfword to 20 in this
                        // index's 30-byte entry (offsets +4/+6, +14/+16, +24/+26). They also clear
                        // +1518, +1520 or +1522 respectively, and bit 0x2000 also stores 3 at
                        // 0x800D8430 + 20*index.
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1512u);

                        if (c.V0 != 0)
                        {
                            c.V0 = 4294967295u;
                        }
                        else
                        {
                            c.V0 = 4294967295u;

                            c.V0 = m.ReadU16(c.S1 + 6u);

                            c.V0 = (c.V0 & 2048u);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S4 << 4;
                            }
                            else
                            {
                                // The index is multiplied by 15 and then doubled, giving 30n;
                                // index 2 addresses 0x800D84C4.
                                c.V0 = c.S4 << 4;
                                c.V0 = (c.V0 - c.S4);
                                c.V0 = (c.V0 << 1);
                                c.V0 = (c.V0 + c.S6);
                                c.V1 = 4u;
                                m.WriteU8(c.V0 + 4u, (byte)c.V1);
                                c.V1 = 20u;
                                m.WriteU16(c.V0 + 6u, (ushort)c.V1);
                                m.WriteU16(c.S2 + 1518u, (ushort)0);
                            }
                            c.V0 = m.ReadU16(c.S1 + 6u);

                            c.V0 = (c.V0 & 4096u);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S4 << 4;
                            }
                            else
                            {
                                c.V0 = c.S4 << 4;
                                c.V0 = (c.V0 - c.S4);
                                c.V0 = (c.V0 << 1);
                                c.V0 = (c.V0 + c.S6);
                                c.V1 = 4u;
                                m.WriteU8(c.V0 + 14u, (byte)c.V1);
                                c.V1 = 20u;
                                m.WriteU16(c.V0 + 16u, (ushort)c.V1);
                                m.WriteU16(c.S2 + 1520u, (ushort)0);
                            }
                            c.V0 = m.ReadU16(c.S1 + 6u);

                            c.V0 = (c.V0 & 8192u);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S4 << 4;
                            }
                            else
                            {
                                c.V0 = c.S4 << 4;
                                c.V0 = (c.V0 - c.S4);
                                c.V0 = (c.V0 << 1);
                                c.V0 = (c.V0 + c.S6);
                                c.V1 = 4u;
                                m.WriteU8(c.V0 + 24u, (byte)c.V1);
                                c.V1 = 20u;
                                m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                                c.V0 = 2148401152u;
                                c.V0 = (c.V0 - 31696u);
                                c.V0 = (c.FP + c.V0);
                                c.V1 = 3u;
                                m.WriteU16(c.V0, (ushort)c.V1);
                                m.WriteU16(c.S2 + 1522u, (ushort)0);
                            }
                            c.V0 = 4294967295u;
                        }
                    }
                    // Every path reaching here leaves V0 = -1, so dispatch is skipped only for
                    // code -1: a signed 0xFFFF at +0 or -1 from func_8001F878.
                    if (c.S3 == c.V0)
                    {
                        c.S0 = 0u;
                    }
                    else
                    {
                        c.S0 = 0u;

                        // The signed byte at +4 selects the argument for func_8003917C(record, n).
                        // A positive value passes value - 1 and a negative value passes ~value, so
                        // 3 and -3 both pass 2. Only the negative form sets S0 = 1, which later
                        // stores 2 at +68, and zero calls nothing.
                        c.V0 = (uint)(sbyte)m.ReadU8(c.S1 + 4u);

                        if (c.V0 == 0)
                        {
                            c.V1 = 2148270080u;
                        }
                        else
                        {
                            c.V1 = 2148270080u;
                            c.S0 = c.V0;
                            if ((int)c.S0 >= 0)
                            {
                                c.A0 = c.S2;
                            }
                            else
                            {
                                c.A0 = c.S2;
                                c.A1 = ~(0u | c.S0);
                                c.RA = 2147712000u;
                                func_8003917C(c, m);
                                c.S0 = 1u;
                                goto L1;
                            }
                            c.A1 = (c.S0 - 1u);
                            c.RA = 2147712016u;
                            func_8003917C(c, m);
                            c.S0 = 0u;
                            L1:
                            c.V1 = 2148270080u;
                        }
                        // Code S3 indexes a pointer table at 0x800C62C0. When bit 0 of the
                        // halfword at +66 of the pointed-to block is set, func_800376BC runs on
                        // the record with the code as A1, which it stores at +52.
                        c.V1 = (c.V1 + 25280u);
                        c.V0 = c.S3 << 2;
                        c.V0 = (c.V0 + c.V1);
                        c.V0 = m.ReadU32(c.V0);

                        c.V0 = m.ReadU16(c.V0 + 66u);

                        c.V0 = (c.V0 & 1u);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = c.S3;
                            c.RA = 2147712072u;
                            func_800376BC(c, m);
                        }
                        // func_800334EC gets the index, the code and the entry's bytes +2 and +3.
                        // Its fifth argument, placed at SP+16 in the outgoing stack area, is the
                        // sign-extended flag halfword at +6.
                        c.A0 = c.S4;
                        c.A2 = m.ReadU8(c.S1 + 2u);

                        c.A3 = m.ReadU8(c.S1 + 3u);

                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 6u);

                        c.A1 = c.S3;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 2147712100u;
                        func_800334EC(c, m);
                        if (c.S0 == 0)
                        {
                            c.V0 = 2u;
                        }
                        else
                        {
                            c.V0 = 2u;
                            m.WriteU32(c.S2 + 68u, c.V0);
                        }
                    }
                    // The next candidate is read from the slot at the advanced position; a null
                    // there ends the loop.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1078u);
                    c.V0 = c.V0 << 2;
                    c.V0 = (c.V0 + c.S5);
                    c.V0 = (c.V0 + c.S7);
                    c.S1 = m.ReadU32(c.V0);
                }
            }
            // The early returns and every loop exit come here to restore RA, FP and S0–S7 from the
            // 64-byte frame.
            L2:
            c.RA = m.ReadU32(c.SP + 60u);
            c.FP = m.ReadU32(c.SP + 56u);
            c.S7 = m.ReadU32(c.SP + 52u);
            c.S6 = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 64;
        }
    }
}
