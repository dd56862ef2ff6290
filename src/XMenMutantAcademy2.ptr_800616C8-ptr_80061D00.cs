/*
 * Updates and initialises per-record state held in fixed memory tables. ptr_800616C8 drives one
 * object's halfwords at +8, +10 and +12 from rsin/rcos terms. func_80061B78 sets up a 1580-byte
 * record and its two 56-byte sub-entries, and ptr_80061D00 steps those sub-entries, sending any
 * that leave a bounded window back to func_80061E58. The byte at GP+3860 is raised by
 * func_80061A6C and func_80061B30 and consumed by func_80061B40. func_80061A6C stores a counter at
 * a fixed slot that func_80061B78 reads back to rebuild the same 44-byte-stride address. Methods
 * take arguments in A0–A3 and stack slots from SP+16, and restore any S registers and RA they save
 * before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800616C8(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800616C8);

            // Reserves a 112-byte frame. RA and S0–S4 are saved at SP+88..108 and restored at the
            // end. SP+24 onward is a scratch buffer whose address is passed to func_8007FB10 in
            // A1.
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            c.A1 = c.SP + 24u;
            c.A3 = 0u;
            c.V1 = 2148335616u;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 104u, c.S4);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            // S3 is the signed index from halfword +52 of the object in A0. It selects both an
            // 80-byte entry, whose word at +56 goes in A2, and a 1620-byte record, which goes in
            // A0.
            c.S3 = (uint)(short)(m.ReadU16(c.S2 + 52u));
            c.V1 = c.V1 + 25072u;
            // Zeroed fifth and sixth argument slots for func_8007FB10.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            // S3*80 is built as (S3<<2)+S3 = 5*S3, then shifted left by 4; for example S3 = 2
            // lands 160 bytes past the table base.
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56u);
            // Builds 1620*S3 in steps: 7*S3, 28*S3, 27*S3, then 432*S3-27*S3 = 405*S3, then ×4. S4
            // keeps the record table base for the check at the end.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = 2148204544u;
            c.S4 = c.V0 - 9852u;
            c.A0 = c.A0 + c.S4;
            c.RA = 2147882820u;
            func_8007FB10(c, m);
            // The first rsin phase is the signed counter at +24 times 64. The halfword at +36 is
            // advanced by 100 and masked to 0..4095, so it wraps; for example 4050 becomes 54.
            c.A0 = (uint)(short)(m.ReadU16(c.S2 + 24u));
            c.V0 = (uint)(m.ReadU16(c.S2 + 36u));
            c.A0 = c.A0 << 6;
            c.V0 = c.V0 + 100u;
            c.V0 = c.V0 & 4095u;
            m.WriteU16(c.S2 + 36u, (ushort)(c.V0));
            c.RA = 2147882848u;
            rsin(c, m);
            // S0 = (50*sin >> 12) - 25, with 50 built as ((3v)<<3 + v)<<1. The >>12 divides out
            // the 4096 scale of rsin, so sin 4096 gives 25 and sin 0 gives -25.
            c.S0 = c.V0 << 1;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 1;
            c.S0 = (uint)((int)c.S0 >> 12);
            c.S0 = c.S0 - 25u;
            // The second phase adds the shared word at GP+1532 and subtracts the just-updated +36
            // angle. Because that word is lowered by 20 later in this method, the phase shifts on
            // every call.
            c.A0 = (uint)(short)(m.ReadU16(c.S2 + 24u));
            c.V1 = m.ReadU32(c.GP + 1532u);
            c.A1 = (uint)(short)(m.ReadU16(c.S2 + 36u));
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.V1;
            c.A0 = c.A0 - c.A1;
            c.RA = 2147882904u;
            rsin(c, m);
            // S1 = 20*sin >> 12. Later, 140 is added to it and the result is subtracted from the
            // buffer halfword at SP+34 to give +10.
            c.S1 = c.V0 << 2;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 << 2;
            c.A0 = (uint)(short)(m.ReadU16(c.S2 + 36u));
            c.S1 = (uint)((int)c.S1 >> 12);
            c.RA = 2147882928u;
            rcos(c, m);
            // 100*cos >> 12 of the +36 angle is added to the buffer halfword at SP+32 and the S0
            // term to give +8. For example cos 4096, buffer 0 and S0 25 give 125.
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            c.A0 = (uint)(short)(m.ReadU16(c.S2 + 36u));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + c.S0;
            m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
            c.RA = 2147882976u;
            rsin(c, m);
            // Sin of the same +36 angle gets the same 100× scaling and is added to the buffer
            // halfword at SP+36 to give +12.
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.S1 + 140u;
            c.V0 = (uint)(m.ReadU16(c.SP + 36u));
            c.A0 = m.ReadU32(c.GP + 1532u);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 12u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S2 + 18u));
            c.V1 = (uint)(m.ReadU16(c.SP + 34u));
            // Each call lowers the word at GP+1532 by 20. The halfword at +18 is advanced by 100
            // with 16-bit wraparound.
            c.A0 = c.A0 - 20u;
            m.WriteU32(c.GP + 1532u, c.A0);
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S2 + 18u, (ushort)(c.V0));
            c.V0 = (uint)(short)(m.ReadU16(c.S2 + 24u));
            c.V1 = c.V1 - c.S1;
            // The counter at +24 is tested before it is incremented below, so func_8006D58C is
            // called only while the counter holds signed values up to 4.
            c.V0 = ((int)c.V0 < 5) ? 1u : 0u;
            m.WriteU16(c.S2 + 10u, (ushort)(c.V1));
            if (c.V0 != 0) {
                c.A0 = c.S2;
                c.A1 = (uint)(m.ReadU16(c.S2 + 38u));
                c.A2 = (uint)(m.ReadU16(c.S2 + 40u));
                c.A3 = (uint)(m.ReadU16(c.S2 + 42u));
                // Each of the halfwords at +38, +40 and +42 is sign-extended and reduced by an
                // arithmetic quarter of itself, about 3/4. For example 100 gives 75, and -101
                // gives -101+26 = -75.
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A3 = c.V0 - c.A3;
                c.RA = 2147883132u;
                func_8006D58C(c, m);
            }
            c.V0 = (uint)(m.ReadU16(c.S2 + 24u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 24u, (ushort)(c.V0));
            // 1620*(S3+1) - 88 equals 1620*S3 + 1532, so this reads the signed halfword at +1532
            // of the same record passed to func_8007FB10. When that halfword is zero, the object
            // is passed to func_80043B50.
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.S4 + c.V0;
            c.V0 = (uint)(short)(m.ReadU16(c.V0 - 88u));
            if (c.V0 == 0) {
                c.A0 = c.S2;
                c.RA = 2147883208u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
            return;
        }

        /// <summary>
        /// Calls func_80061520 seven times with A0 unchanged and A1 = 0, 585, 1170 … 3510. S1
        /// counts the calls and S0 steps the second argument; both are saved and restored around
        /// the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800618E8(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800618E8);

            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 0u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.S1;
            m.WriteU32(c.SP + 28u, c.RA);
            while (true) {
                c.A0 = c.S2;
                c.A1 = c.S0;
                c.RA = 2147883284u;
                func_80061520(c, m);
                c.S1 = c.S1 + 1u;
                c.V0 = ((int)c.S1 < 7) ? 1u : 0u;
                if (c.V0 == 0) { break; }
                c.S0 = c.S0 + 585u;
            }
            c.S0 = c.S0 + 585u;
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
            return;
        }

        /// <summary>
        /// Uses the index in A0 to pick a 1580-byte record at the same base func_80061B78 uses. The
        /// record's signed halfword at +1512 indexes a 64-byte-stride table, and that entry goes to
        /// func_80043B50; the index itself then goes to func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006193C(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8006193C);

            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.A0 = 2148204544u;
            c.A0 = c.A0 + 12936u;
            // 1580*i is built as 3i + 96i = 99i, ×4 = 396i, minus i = 395i, then ×4. For example i
            // = 1 gives 1580.
            c.V0 = c.S0 << 1;
            c.V0 = c.V0 + c.S0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.A0 = 2148204544u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)(short)(m.ReadU16(c.V0 + 1512u));
            c.A0 = c.A0 - 3352u;
            c.V0 = c.V0 << 6;
            c.A0 = c.V0 + c.A0;
            c.RA = 2147883404u;
            func_80043B50(c, m);
            c.A0 = c.S0;
            c.RA = 2147883412u;
            func_800573E8(c, m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Calls func_80048D68 with pointers to four stack words (32, 110, -90 and 0) plus the
        /// value 2000. It then configures the 64-byte entry chosen by the first halfword of the A0
        /// block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800619A4(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800619A4);

            c.SP = c.SP - 48u;
            c.A1 = c.A0;
            c.A0 = c.SP + 24u;
            c.A2 = c.SP + 28u;
            c.V0 = 32u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 24u, c.V0);
            c.V1 = (uint)(m.ReadU16(c.A1));
            c.V0 = 110u;
            m.WriteU32(c.SP + 28u, c.V0);
            // 4294967206 is -90 as a signed 32-bit value.
            c.V0 = 4294967206u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = c.SP + 36u;
            m.WriteU32(c.SP + 36u, 0u);
            // Fifth and sixth arguments: the address of the zero word at SP+36, and 2000.
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 2000u;
            m.WriteU32(c.SP + 20u, c.V0);
            // The first halfword of the A0 block is kept at GP+3856, because the argument
            // registers are not preserved across func_80048D68; it is read back after the call.
            m.WriteU16(c.GP + 3856u, (ushort)(c.V1));
            c.A3 = c.SP + 32u;
            c.RA = 2147883508u;
            func_80048D68(c, m);
            c.V0 = 2148204544u;
            c.A0 = (uint)(short)(m.ReadU16(c.GP + 3856u));
            // Entry address = index*64 + table base, the same table func_8006193C indexes. The
            // address is cached at GP+3852 and reloaded after each call.
            c.V0 = c.V0 - 3352u;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU32(c.GP + 3852u, c.A0);
            c.A1 = 3u;
            c.RA = 2147883540u;
            func_8006D400(c, m);
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A0 = m.ReadU32(c.GP + 3852u);
            c.A3 = c.A1;
            c.RA = 2147883560u;
            func_8006D58C(c, m);
            // Halfwords +20 and +22 of the entry are written after func_8006D400 and
            // func_8006D58C, so these values are the final ones.
            c.V1 = m.ReadU32(c.GP + 3852u);
            c.V0 = 20000u;
            m.WriteU16(c.V1 + 20u, (ushort)(c.V0));
            c.V0 = 10000u;
            m.WriteU16(c.V1 + 22u, (ushort)(c.V0));
            c.RA = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Forwards A0 unchanged to func_80061A6C, saving only RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80061A4C(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061A4C);

            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2147883612u;
            func_80061A6C(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Sets the GP+3860 flag, calls func_80058018 once, stores the counter word pointed to by
        /// A0 at a fixed slot, and increments that counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80061A6C(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061A6C);

            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A0;
            c.V0 = 1u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            m.WriteU8(c.GP + 3860u, (byte)(c.V0));
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.V0 + 11176u;
            c.V0 = 2148401152u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.V0 - 9848u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 288u;
            c.V0 = 2148139008u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 + 8012u;
            m.WriteU32(c.SP + 40u, c.RA);
            // S2 becomes 1 on the first pass, so the >0 test exits after one iteration. S0 and S1
            // advance but are not read again.
            while (true) {
                c.A0 = m.ReadU32(c.S0);
                c.S0 = c.S0 + 4u;
                c.S2 = c.S2 + 1u;
                c.V0 = m.ReadU32(c.S3);
                c.A1 = 2148204544u;
                c.A1 = c.A1 - 19808u;
                // A2 = S5 + 44*counter, built as 3v, 12v, 11v, then ×4. For example counter 3
                // gives S5+132.
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S5;
                c.RA = 2147883756u;
                func_80058018(c, m);
                c.V1 = m.ReadU32(c.S3);
                // The counter is stored at S4+288. func_80061B78 reads this word back from S6+288
                // (the same base) to rebuild the S5+44*counter address.
                c.V0 = c.S1 + c.S4;
                m.WriteU32(c.V0, c.V1);
                c.V0 = m.ReadU32(c.S3);
                c.S1 = c.S1 + 4u;
                c.V0 = c.V0 + 1u;
                if ((int)c.S2 > 0) { break; }
                m.WriteU32(c.S3, c.V0);
            }
            // The store after the loop writes counter+1, so the next call uses the next 44-byte
            // entry.
            m.WriteU32(c.S3, c.V0);
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Only raises the GP+3860 flag that func_80061B40 consumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80061B30(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061B30);

            c.V0 = 1u;
            m.WriteU8(c.GP + 3860u, (byte)(c.V0));
            return;
        }

        /// <summary>
        /// Acts once per raised flag: it clears GP+3860 before calling, so a setter must run again
        /// before the next reset. The low 16 bits of func_80057280's result, sign-extended, become
        /// the record index for func_80061B78.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80061B40(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061B40);

            c.V0 = (uint)(m.ReadU8(c.GP + 3860u));
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            if (c.V0 != 0) {
                m.WriteU8(c.GP + 3860u, (byte)0);
                c.RA = 2147883868u;
                func_80057280(c, m);
                c.V0 = c.V0 << 16;
                c.A0 = (uint)((int)c.V0 >> 16);
                c.RA = 2147883880u;
                func_80061B78(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Initialises the 1580-byte record for the index in A0, plus its two 56-byte sub-entries
        /// at +1212 and +1268.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80061B78(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061B78);

            c.SP = c.SP - 48u;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544u;
            c.V1 = c.V1 + 12936u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 16u, c.S0);
            // Bytes +1516 and +1517 are set to 1. ptr_80061D00 sets +1517 to 1 again on each call.
            m.WriteU8(c.S1 + 1516u, (byte)(c.V0));
            m.WriteU8(c.S1 + 1517u, (byte)(c.V0));
            // The word stored at +1528 is 0x80061D00, the same value ptr_80061D00 passes to
            // CallRing.Enter.
            c.V0 = 2147876864u;
            c.V0 = c.V0 + 7424u;
            m.WriteU16(c.S1 + 1518u, (ushort)0);
            m.WriteU8(c.S1 + 1568u, (byte)0);
            m.WriteU32(c.S1 + 1528u, c.V0);
            // A1 still holds 1 here, so func_80058418 receives (record, 1).
            c.RA = 2147884016u;
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.RA = 2147884028u;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Halfwords +1492..+1496 are zeroed before func_800584E4 is called with three zeros.
            // func_800584F4 then receives 4096 three times.
            m.WriteU16(c.S1 + 1492u, (ushort)0);
            m.WriteU16(c.S1 + 1494u, (ushort)0);
            m.WriteU16(c.S1 + 1496u, (ushort)0);
            c.RA = 2147884060u;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147884080u;
            func_800584F4(c, m);
            c.S3 = 0u;
            c.V0 = 2148401152u;
            c.S6 = c.V0 - 9848u;
            c.V0 = 2148204544u;
            c.S5 = c.V0 + 11176u;
            c.S4 = 128u;
            // S2 walks the sub-entry offset (1212, then 1268) used for A0. S0 walks the record, so
            // fixed offsets from 1212 address the current sub-entry.
            c.S2 = 1212u;
            c.S0 = c.S1;
            while (true) {
                c.A0 = c.S1 + c.S2;
                c.S2 = c.S2 + 56u;
                // The first word of each sub-entry becomes S5 + 44 × the value func_80061A6C last
                // stored at S6+288. It is written before func_80061E58 runs on that sub-entry.
                c.V0 = m.ReadU32(c.S6 + 288u);
                c.S3 = c.S3 + 1u;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.S5;
                m.WriteU32(c.S0 + 1212u, c.V1);
                c.RA = 2147884160u;
                // The clears below run after func_80061E58, so they hold whatever it set those
                // fields to. Halfwords +1250, +1252 and +1254 get 128.
                func_80061E58(c, m);
                m.WriteU8(c.S0 + 1219u, (byte)0);
                m.WriteU8(c.S0 + 1218u, (byte)0);
                m.WriteU8(c.S0 + 1248u, (byte)0);
                m.WriteU16(c.S0 + 1250u, (ushort)(c.S4));
                m.WriteU16(c.S0 + 1252u, (ushort)(c.S4));
                m.WriteU16(c.S0 + 1254u, (ushort)(c.S4));
                m.WriteU8(c.S0 + 1256u, (byte)0);
                m.WriteU8(c.S0 + 1257u, (byte)0);
                m.WriteU16(c.S0 + 1258u, (ushort)0);
                m.WriteU8(c.S0 + 1221u, (byte)0);
                m.WriteU8(c.S0 + 1220u, (byte)0);
                m.WriteU32(c.S0 + 1264u, 0u);
                m.WriteU8(c.S0 + 1260u, (byte)0);
                m.WriteU8(c.S0 + 1261u, (byte)0);
                m.WriteU8(c.S0 + 1222u, (byte)0);
                m.WriteU8(c.S0 + 1219u, (byte)0);
                m.WriteU8(c.S0 + 1218u, (byte)0);
                m.WriteU8(c.S0 + 1217u, (byte)0);
                m.WriteU8(c.S0 + 1216u, (byte)0);
                c.V0 = ((int)c.S3 < 2) ? 1u : 0u;
                if (c.V0 == 0) { break; }
                c.S0 = c.S0 + 56u;
            }
            c.S0 = c.S0 + 56u;
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Steps both sub-entries of the record in A0. Halfword +0 is set to 0xFFFF and byte +1517
        /// to 1. Each sub-entry is then range-checked, moved and has its counters advanced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80061D00(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80061D00);

            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.S2;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 1212u;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU16(c.S2, (ushort)(c.V0));
            c.V0 = 1u;
            m.WriteU8(c.S2 + 1517u, (byte)(c.V0));
            while (true) {
                // L = 85*s >> 10, where s is the signed halfword at +1236 (5s, then 80s, summed to
                // 85s). The sub-entry is sent back through func_80061E58 when x (+1224) is above
                // 3400+L or below -3400-L, or when y (+1226) is below -3600-L or above L.
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1236u));
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1224u));
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)((int)c.V0 >> 10);
                c.V0 = c.V1 + 3400u;
                c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
                bool reset = c.V0 != 0;
                // 4294963896 and 4294963696 are -3400 and -3600 as signed values. For example s =
                // 1024 gives L = 85, so x must stay within -3485..3485 and y within -3685..85.
                c.V0 = 4294963896u;
                if (!reset) {
                    c.V0 = c.V0 - c.V1;
                    c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                    reset = c.V0 != 0;
                    c.V0 = 4294963696u;
                    if (!reset) {
                        c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1226u));
                        c.V0 = c.V0 - c.V1;
                        c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                        reset = c.V0 != 0;
                        c.V0 = ((int)c.V1 < (int)c.A0) ? 1u : 0u;
                        if (!reset) { reset = c.V0 != 0; }
                    }
                }
                if (reset) {
                    c.A0 = c.S2 + c.S1;
                    c.RA = 2147884432u;
                    func_80061E58(c, m);
                }
                // x and y are re-read after any reset, then advanced by the halfwords at +1242 and
                // +1244.
                c.V0 = (uint)(m.ReadU16(c.S0 + 1224u));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1242u));
                c.A0 = (uint)(m.ReadU16(c.S0 + 1244u));
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0 + 1224u, (ushort)(c.V0));
                c.V0 = (uint)(m.ReadU16(c.S0 + 1226u));
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1236u));
                c.V0 = c.V0 + c.A0;
                c.A0 = (uint)(m.ReadU16(c.S0 + 1236u));
                // Growth happens only while +1236 is below 6144 (signed): +1236, +1238 and +1240
                // each gain the halfword at +1246. The old +1236, held in A0, is the base for the
                // new value.
                c.V1 = ((int)c.V1 < 6144) ? 1u : 0u;
                m.WriteU16(c.S0 + 1226u, (ushort)(c.V0));
                if (c.V1 != 0) {
                    c.V0 = (uint)(m.ReadU16(c.S0 + 1246u));
                    c.V1 = (uint)(m.ReadU16(c.S0 + 1240u));
                    c.V0 = c.A0 + c.V0;
                    c.A0 = (uint)(m.ReadU16(c.S0 + 1246u));
                    m.WriteU16(c.S0 + 1236u, (ushort)(c.V0));
                    c.V0 = (uint)(m.ReadU16(c.S0 + 1238u));
                    c.A1 = c.A0;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V1 + c.A1;
                    m.WriteU16(c.S0 + 1238u, (ushort)(c.V0));
                    m.WriteU16(c.S0 + 1240u, (ushort)(c.V1));
                }
                // +1230, +1232 and +1234 always advance by +1246 plus 15, 50 and 30 respectively.
                // Byte +1248 is cleared on each step.
                c.V0 = (uint)(m.ReadU16(c.S0 + 1230u));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1246u));
                c.V0 = c.V0 + 15u;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)(m.ReadU16(c.S0 + 1232u));
                m.WriteU16(c.S0 + 1230u, (ushort)(c.V1));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1246u));
                c.V0 = c.V0 + 50u;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)(m.ReadU16(c.S0 + 1234u));
                m.WriteU8(c.S0 + 1248u, (byte)0);
                m.WriteU16(c.S0 + 1232u, (ushort)(c.V1));
                c.V1 = (uint)(m.ReadU16(c.S0 + 1246u));
                c.V0 = c.V0 + 30u;
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.S0 + 1234u, (ushort)(c.V1));
                // S0 moves 56 bytes per sub-entry and the loop stops at record+112, giving two
                // passes. These match the two sub-entries func_80061B78 initialises.
                c.S0 = c.S0 + 56u;
                c.V0 = c.S2 + 112u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0) { break; }
                c.S1 = c.S1 + 56u;
            }
            c.S1 = c.S1 + 56u;
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
            return;
        }
    }
}
