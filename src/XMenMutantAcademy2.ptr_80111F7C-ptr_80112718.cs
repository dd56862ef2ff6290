/*
 * Builds and advances entries in fixed memory tables, with each method taking arguments in the
 * CpuContext registers and reading and writing through IMemory. func_8011250C picks a record
 * number through func_80057280. It clears the 1580-byte record and initialises it via
 * func_801122CC, which stores the address of ptr_80112718 at record +1528, then fills it from
 * tables indexed by its argument. func_8011206C claims a 64-byte slot, keeps the slot index in the
 * global word at 0x800AB1A8, and installs ptr_8011215C as the slot's handler word at +56.
 * ptr_8011215C later rewrites that handler to ptr_80111F7C through the same global. Both handlers
 * step the counter at +24 of the object in A0 and pass the object to func_80043B50 once a limit is
 * reached.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Steps the object in A0: the halfwords at +20 and +22 grow by 100 each, and the halfwords
        /// at +32/+34/+36 are added to those at +8/+10/+12. Three derived values go to
        /// func_8006D58C, the step counter at +24 is bumped, and func_80043B50 gets the object once
        /// the signed +20 value reaches 4000. Example: if only this method changes +20 from 2000,
        /// the 20th call lifts it to 4000 and triggers that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111F7C(CpuContext c, IMemory m) {
            CallRing.Enter(0x80111F7Cu);
            // 24-byte frame: S0 and RA are saved at SP+16 and SP+20 and restored at the end, and
            // S0 keeps the object address across the calls.
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.V1 = (uint)m.ReadU16(c.S0 + 22u);
            // The sums are done in 32 bits and stored back as 16 bits, so values past 65535 wrap.
            c.V0 = c.V0 + 100u;
            c.V1 = c.V1 + 100u;
            m.WriteU16(c.S0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.S0 + 22u, (ushort)(c.V1));
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.A0 = (uint)m.ReadU16(c.S0 + 32u);
            c.V1 = (uint)m.ReadU16(c.S0 + 10u);
            c.A1 = (uint)m.ReadU16(c.S0 + 34u);
            // Each halfword at +8, +10, +12 gets the matching halfword at +32, +34, +36 added,
            // with 16-bit wraparound.
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S0 + 12u);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 10u, (ushort)(c.V1));
            c.V1 = (uint)m.ReadU16(c.S0 + 36u);
            // The counter at +24 is read sign-extended. Below 6 (negatives included), the
            // arguments come from the counter; otherwise they come from shrinking the values
            // stored at +38/+40/+42.
            c.A2 = (uint)((short)m.ReadU16(c.S0 + 24u));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 12u, (ushort)(c.V0));
            c.V0 = (uint)((int)c.A2 < 6 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                // Shifting left 16 then arithmetically right 16 sign-extends the halfword, and the
                // right shift by 19 gives that value divided by 8, rounded toward negative
                // infinity. Each argument is therefore v - floor(v/8): 800 gives 700, -800 gives
                // -700, and 5 gives 5.
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 19);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 19);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 19);
                c.A3 = c.V0 - c.A3;
            } else {
                c.A0 = c.S0;
                // A1 = A3 = counter*3 and A2 = counter*12; example counter 4 gives 12, 48, 12.
                c.A1 = c.A2 << 1;
                c.A1 = c.A1 + c.A2;
                c.A2 = c.A1 << 2;
                c.A3 = c.A1;
            }
            // RA is loaded with the return address before each call, so callees that save RA the
            // way this method does see a consistent value.
            c.RA = 0x8011203Cu;
            func_8006D58C(c, m);
            // The counter is incremented from its unsigned halfword form and stored on both paths.
            // Only when the signed +20 value is 4000 or more is func_80043B50 also called with the
            // object.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V1 = (uint)((short)m.ReadU16(c.S0 + 20u));
            c.V0 = c.V0 + 1u;
            c.V1 = (uint)((int)c.V1 < 4000 ? 1 : 0);
            if (c.V1 != 0) {
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0));
            } else {
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0));
                c.A0 = c.S0;
                c.RA = 0x8011205Cu;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Asks func_80043984 for a slot index, passing its own four arguments unchanged, and
        /// records the result in the global word at 0x800AB1A8 even when it is -1. With a valid
        /// index it fills the 64-byte slot: handler word, a func_80010D3C result, A1/A2/A3 as the
        /// halfwords at +8/+10/+12, preset counters, and a masked func_8003246C result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011206C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8011206Cu);
            // 40-byte frame saving S0–S4 and RA. S1–S4 hold A0–A3 because the argument registers
            // are overwritten by the calls.
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x8011209Cu;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // A result of -1 means no slot. It is still stored, so ptr_8011215C sees -1 in the
            // global and skips its handler rewrite.
            if (c.S0 == c.V0) {
                m.WriteU32(c.V1 - 0x4E58u, c.S0);
            } else {
                m.WriteU32(c.V1 - 0x4E58u, c.S0);
                c.A0 = c.S1 + 1u;
                c.A1 = 8u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0xD18u;
                // Slot address = 0x800AF2E8 + index*64; example index 3 gives 0x800AF3A8.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // 0x80110000 + 0x215C is the address of ptr_8011215C, stored as the slot's handler
                // word at +56.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x215Cu;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 0x801120D8u;
                // func_80010D3C receives the first argument plus 1, and 8. Its V0 is stored at +2
                // after A0–A3 are loaded for the next call, which leaves V0 untouched.
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0xFFu;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
                c.RA = 0x801120F0u;
                func_8006D58C(c, m);
                // Initial state: 2000 at +20 and +22, counter +24 and byte +4 cleared, +14 set to
                // 0xFC00 (-1024 as a signed halfword), +16 cleared.
                c.V0 = 2000u;
                m.WriteU16(c.S0 + 20u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0));
                c.V0 = 0xFFFFFC00u;
                m.WriteU16(c.S0 + 8u, (ushort)(c.S2));
                m.WriteU16(c.S0 + 10u, (ushort)(c.S3));
                m.WriteU16(c.S0 + 12u, (ushort)(c.S4));
                m.WriteU16(c.S0 + 24u, (ushort)(0u));
                m.WriteU8(c.S0 + 4u, (byte)(0u));
                m.WriteU16(c.S0 + 14u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 16u, (ushort)(0u));
                c.RA = 0x80112120u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2u;
                // The func_8003246C result is masked to 0..4095 before being stored at +18.
                c.V0 = c.V0 & 4095u;
                m.WriteU16(c.A0 + 18u, (ushort)(c.V0));
                // +30 is set to 50, then func_8006D400 is called with the slot and 2.
                c.V0 = 50u;
                m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
                c.RA = 0x8011213Cu;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Steps the object in A0 using the counter at +24. Below 5, the halfwords at +20 and +22
        /// grow by 800 per call. func_8006D58C gets the shrunken +38/+40/+42 values, and below 20
        /// func_8004431C is called at points scattered around +8 and +12. After func_800436F8 runs
        /// with zero arguments, the recorded slot's handler becomes ptr_80111F7C, and at a count of
        /// 30 the object goes to func_80043B50. Example: +20 starting at 2000 reaches 6000 after
        /// the calls with counters 0..4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011215C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8011215Cu);
            // 40-byte frame saving S0–S2 and RA; S2 keeps the object, while SP+16 and SP+20 carry
            // func_8004431C's fifth and sixth arguments.
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 32u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            c.V0 = (uint)((short)m.ReadU16(c.S2 + 24u));
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S2;
            } else {
                c.A0 = c.S2;
                c.V0 = (uint)m.ReadU16(c.S2 + 20u);
                c.V1 = (uint)m.ReadU16(c.S2 + 22u);
                c.V0 = c.V0 + 800u;
                c.V1 = c.V1 + 800u;
                m.WriteU16(c.S2 + 20u, (ushort)(c.V0));
                m.WriteU16(c.S2 + 22u, (ushort)(c.V1));
            }
            // Same v - floor(v/8) reduction as in ptr_80111F7C; for example 64 becomes 56.
            c.A1 = (uint)m.ReadU16(c.S2 + 38u);
            c.A2 = (uint)m.ReadU16(c.S2 + 40u);
            c.A3 = (uint)m.ReadU16(c.S2 + 42u);
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 19);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 19);
            c.A2 = c.V0 - c.A2;
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 19);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x801121E0u;
            func_8006D58C(c, m);
            c.V0 = (uint)((short)m.ReadU16(c.S2 + 24u));
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = 0u;
            } else {
                c.A0 = 0u;
                c.RA = 0x801121FCu;
                // Masked func_8003246C results become offsets. S1 is the signed +8 value plus
                // 0..255 minus 128, a range of -128..127 around it. S0 is the signed +12 value
                // plus 0..127 minus 64, a range of -64..63.
                func_8003246C(c, m);
                c.S1 = (uint)((short)m.ReadU16(c.S2 + 8u));
                c.V0 = c.V0 & 255u;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 128u;
                c.RA = 0x80112210u;
                func_8003246C(c, m);
                c.S0 = (uint)((short)m.ReadU16(c.S2 + 12u));
                c.V0 = c.V0 & 127u;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64u;
                c.RA = 0x80112224u;
                func_8003246C(c, m);
                c.A0 = c.S1;
                // A0 and A2 carry the offset coordinates, A1 carries -20 and A3 carries 0. SP+16
                // gets -(r & 7) - 5, a value from -12 to -5 (r=0 gives -5, r=7 gives -12), and
                // SP+20 gets 0.
                c.A1 = 0xFFFFFFECu;
                c.A2 = c.S0;
                c.A3 = 0u;
                c.V0 = c.V0 & 7u;
                c.V0 = 0u - c.V0;
                c.V0 = c.V0 - 5u;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x8011224Cu;
                func_8004431C(c, m);
                c.A0 = 0u;
            }
            // A0 is zero on both paths, so func_800436F8 receives three zeros.
            c.A1 = c.A0;
            c.A2 = c.A0;
            c.RA = 0x8011225Cu;
            func_800436F8(c, m);
            // The global holds the slot index last stored by func_8011206C. Unless it is -1, the
            // +56 handler word of slot 0x800AF2E8 + index*64 becomes 0x80110000 + 0x1F7C, the
            // address of ptr_80111F7C. This happens on every call.
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V0 - 0x4E58u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0) {
                c.V0 = 0x800B0000u;
            } else {
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0xD18u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x1F7Cu;
                m.WriteU32(c.V1 + 56u, c.V0);
            }
            // The incremented counter is stored before the check, so func_80043B50 is called once
            // it reaches 30 or more: the 30th call when starting from 0.
            c.V0 = (uint)m.ReadU16(c.S2 + 24u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 24u, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S2;
                c.RA = 0x801122B4u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Sets up the 1580-byte record for index A0 at 0x800B3288 + index*1580. It marks byte
        /// +1516 with 1, clears the halfword at +1518, and stores the address of ptr_80112718 at
        /// +1528. It then makes a fixed sequence of calls from func_80058418 through func_800596EC,
        /// each taking the record in A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801122CC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801122CCu);
            c.SP = c.SP - 40u;
            // The shift/add chain computes A0*1580 via 3a, 99a, 396a, 395a, 1580a. Example index 2
            // gives offset 3160, so the record is at 0x800B3EE0.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S0);
            m.WriteU8(c.S1 + 1516u, (byte)(c.V0));
            // 0x80110000 + 0x2718 is the address of ptr_80112718.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x2718u;
            m.WriteU16(c.S1 + 1518u, (ushort)(0u));
            m.WriteU32(c.S1 + 1528u, c.V0);
            c.RA = 0x80112328u;
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.RA = 0x80112334u;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112348u;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011235Cu;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112370u;
            func_800584F4(c, m);
            c.A0 = c.S1;
            // The third argument is an entry in a 44-byte-stride table at 0x800B2BA8, indexed by
            // the word g at 0x800DD9F0 (chain 3g, 12g, 11g, 44g). Example g=1 gives 0x800B2BD4.
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x2610u);
            c.A1 = 0u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x2BA8u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x801123A4u;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801123B8u;
            func_8005857C(c, m);
            // The signed halfword at record +0 is read as a count after the earlier calls.
            // func_800586D8 is called once per index 0..count-1, with the index's low 16 bits in
            // A2 and low 8 bits in A3. The count is reread on each pass, and a count of 0 or less
            // skips the loop.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            if ((int)c.V0 <= 0) {
                c.S0 = 0u;
            } else {
                c.S0 = 0u;
                c.A0 = c.S1;
                while (true) {
                    c.A1 = 0u;
                    c.A2 = c.S0 & 65535u;
                    c.A3 = (uint)((byte)(c.S0 & 0xFFu));
                    c.RA = 0x801123DCu;
                    func_800586D8(c, m);
                    c.V0 = (uint)((short)m.ReadU16(c.S1));
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112404u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112418u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011242Cu;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Calls taking more than four arguments receive the fifth and sixth at SP+16 and SP+20
            // of this frame; here both are 0.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112448u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // func_80058DEC gets 0x400 and 0 as its fifth and sixth arguments; func_80058F90 gets
            // 0x1000 in A3 and in both stack slots.
            c.V0 = 0x400u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112468u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x1000u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112488u;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011249Cu;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            // func_80059290 gets 0x78 in A3 and in both stack slots.
            c.A3 = 0x78u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x801124BCu;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801124D0u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801124E4u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801124F8u;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Builds one record for the index in A0. func_80057280, called with A0 unchanged, supplies
        /// a record number n; its low 16 bits, sign-extended, select the record at 0x800B3288 +
        /// n*1580. The record is cleared and initialised by func_801122CC, then filled through
        /// func_8007FB10 from the A0-indexed entries of a 1620-byte table at 0x800AD984 and an
        /// 80-byte table at 0x800D61F0. func_80111C30 is then called five times, and n is left in
        /// V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011250C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8011250Cu);
            // 136-byte frame: S0–S7 and RA are saved at SP+96..128, and SP+16..28 hold outgoing
            // stack arguments. SP+32 is a buffer filled by func_8007FB10, whose halfwords at
            // SP+40/+42/+44 are read afterwards.
            c.SP = c.SP - 136u;
            m.WriteU32(c.SP + 112u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 128u, c.RA);
            m.WriteU32(c.SP + 124u, c.S7);
            m.WriteU32(c.SP + 120u, c.S6);
            m.WriteU32(c.SP + 116u, c.S5);
            m.WriteU32(c.SP + 108u, c.S3);
            m.WriteU32(c.SP + 104u, c.S2);
            m.WriteU32(c.SP + 100u, c.S1);
            m.WriteU32(c.SP + 96u, c.S0);
            c.RA = 0x8011253Cu;
            func_80057280(c, m);
            c.S5 = c.V0;
            c.S0 = c.S5 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.V0 = c.S0 << 1;
            c.V0 = c.V0 + c.S0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0u;
            // memset clears all 0x62C (1580) bytes first, so every field that func_801122CC does
            // not set starts at zero.
            c.A2 = 0x62Cu;
            c.RA = 0x80112580u;
            memset(c, m);
            c.A0 = c.S0;
            c.RA = 0x80112588u;
            func_801122CC(c, m);
            // S6 = 0x800AD984 + A0*1620, via the chain 7a, 28a, 27a, 432a, 405a, 1620a. Example
            // A0=1 gives 0x800ADFD8.
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 0x267Cu;
            c.S6 = c.V1 + c.S0;
            c.A0 = c.S6;
            c.A1 = c.SP + 32u;
            // First func_8007FB10 call: entry S6, buffer SP+32, A2 = the word at +56 of 0x800D61F0
            // + A0*80, A3 = 0, with -30 and -50 at SP+16 and SP+20.
            c.V0 = 0xFFFFFFE2u;
            c.S7 = 0xFFFFFFCEu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 4;
            c.S2 = c.V0 + c.V1;
            m.WriteU32(c.SP + 20u, c.S7);
            c.A2 = m.ReadU32(c.S2 + 56u);
            c.A3 = 0u;
            c.RA = 0x801125ECu;
            func_8007FB10(c, m);
            // The signed halfwords left at buffer offsets 8, 10 and 12 become func_800584D4's
            // three arguments for the record.
            c.A1 = (uint)((short)m.ReadU16(c.SP + 40u));
            c.A2 = (uint)((short)m.ReadU16(c.SP + 42u));
            c.A3 = (uint)((short)m.ReadU16(c.SP + 44u));
            c.A0 = c.S1;
            c.RA = 0x80112600u;
            func_800584D4(c, m);
            // S0 = 0x800AD330 + (A0+1)*1620, which is the same entry as S6. Its halfword at +16,
            // masked to 0..4095 and minus 2048, gives S3, which is negative for values below 2048.
            c.S0 = c.S0 - 0x654u;
            c.V1 = c.S4 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.S0;
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            c.V0 = c.V0 & 4095u;
            c.S3 = c.V0 - 2048u;
            // When S3 is negative, func_800584E4 is called with (0, 0x800, 0). S3's sign also
            // decides whether the loop's first offset is negated.
            if ((int)c.S3 >= 0) {
                c.A0 = c.S6;
            } else {
                c.A0 = c.S6;
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = 0x800u;
                c.A3 = c.A1;
                c.RA = 0x80112654u;
                func_800584E4(c, m);
                c.A0 = c.S6;
            }
            c.A1 = c.SP + 32u;
            // Record +1522 gets A0 and +1520 gets the record number, both as 16 bits, for
            // ptr_80112718 to read back; +1532 gets the entry's halfword at +52.
            m.WriteU16(c.S1 + 1522u, (ushort)(c.S4));
            m.WriteU16(c.S1 + 1520u, (ushort)(c.S5));
            c.V0 = (uint)m.ReadU16(c.S0 + 52u);
            c.A3 = 0u;
            m.WriteU16(c.S1 + 1532u, (ushort)(c.V0));
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.S7);
            // Second func_8007FB10 call, with 0 and -50 as stack arguments. A2 is read from the
            // 80-byte entry before S2 is reused as the loop counter starting at 0.
            c.A2 = m.ReadU32(c.S2 + 56u);
            c.S2 = c.A3;
            c.RA = 0x80112684u;
            func_8007FB10(c, m);
            // Runs exactly five times: S2 counts 1..5, and the loop exits once it is no longer
            // below 5. Each pass draws three func_8003246C results: a 0..31 offset (negated to
            // -31..0 when S3 is negative), a -64..63 offset, and a -4..3 offset.
            while (true) {
                c.RA = 0x8011268Cu;
                func_8003246C(c, m);
                if ((int)c.S3 >= 0) {
                    c.S1 = c.V0 & 31u;
                } else {
                    c.S1 = c.V0 & 31u;
                    c.S1 = 0u - c.S1;
                }
                c.S2 = c.S2 + 1u;
                c.RA = 0x801126A0u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 127u;
                c.S0 = c.S0 - 64u;
                c.RA = 0x801126ACu;
                func_8003246C(c, m);
                // func_80111C30 gets A0 twice, the three buffer halfwords (the third at SP+16),
                // and the three offsets at SP+20, +24 and +28.
                c.A0 = c.S4;
                c.A1 = c.S4;
                c.V0 = c.V0 & 7u;
                c.A2 = (uint)((short)m.ReadU16(c.SP + 40u));
                c.A3 = (uint)((short)m.ReadU16(c.SP + 42u));
                c.V1 = (uint)((short)m.ReadU16(c.SP + 44u));
                c.V0 = c.V0 - 4u;
                m.WriteU32(c.SP + 20u, c.S1);
                m.WriteU32(c.SP + 24u, c.S0);
                m.WriteU32(c.SP + 28u, c.V0);
                m.WriteU32(c.SP + 16u, c.V1);
                c.RA = 0x801126DCu;
                func_80111C30(c, m);
                c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.V0 = c.S5 << 16;
            }
            // V0 becomes the sign-extended low halfword of func_80057280's result; the arithmetic
            // shift finishes after the registers are restored.
            c.V0 = c.S5 << 16;
            c.RA = m.ReadU32(c.SP + 128u);
            c.S7 = m.ReadU32(c.SP + 124u);
            c.S6 = m.ReadU32(c.SP + 120u);
            c.S5 = m.ReadU32(c.SP + 116u);
            c.S4 = m.ReadU32(c.SP + 112u);
            c.S3 = m.ReadU32(c.SP + 108u);
            c.S2 = m.ReadU32(c.SP + 104u);
            c.S1 = m.ReadU32(c.SP + 100u);
            c.S0 = m.ReadU32(c.SP + 96u);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.SP = c.SP + 136u;
        }

        /// <summary>
        /// Handles the record in A0, using the table index stored at +1522. If the halfword at
        /// +1518 is zero, func_800566F8 is called first with the record and 0. It sets +0 to 0xFFFF
        /// and byte +1517 to 1, and refreshes +1492/+1494/+1496 from a func_8007FB10 result. It
        /// copies the byte at +1518 to +1217, and calls func_800573E8 with the record number from
        /// +1520 once +1518 is 8 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112718(CpuContext c, IMemory m) {
            CallRing.Enter(0x80112718u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 96u, c.RA);
            m.WriteU32(c.SP + 88u, c.S0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.S0 = (uint)((short)m.ReadU16(c.S1 + 1522u));
            if (c.V0 != 0) {
                c.V0 = c.S0 << 3;
            } else {
                c.V0 = c.S0 << 3;
                c.A1 = 0u;
                c.RA = 0x80112744u;
                func_800566F8(c, m);
                c.V0 = c.S0 << 3;
            }
            // Same 1620-byte entry as in func_8011250C and the same +56 word of the 80-byte entry,
            // now with -30 and -60 as stack arguments. The buffer starts at SP+24, so its offsets
            // 8, 10 and 12 sit at SP+32, +34 and +36.
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24u;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S1, (ushort)(c.V0));
            c.V0 = 1u;
            m.WriteU8(c.S1 + 1517u, (byte)(c.V0));
            c.V0 = 0xFFFFFFE2u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 0xFFFFFFC4u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 0x801127B4u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            // +1518 is read again here, after func_800566F8 and func_8007FB10 have run, rather
            // than reusing the value checked at entry.
            c.V1 = (uint)m.ReadU8(c.S1 + 1518u);
            m.WriteU16(c.S1 + 1492u, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S1 + 1494u, (ushort)(c.V0));
            c.A0 = (uint)m.ReadU16(c.SP + 36u);
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            m.WriteU8(c.S1 + 1217u, (byte)(c.V1));
            // The unsigned compare treats +1518 as 0..65535. The store to +1496 happens on both
            // paths, and only values of 8 or more lead to func_800573E8.
            c.V0 = (uint)(c.V0 < 8u ? 1 : 0);
            if (c.V0 != 0) {
                m.WriteU16(c.S1 + 1496u, (ushort)(c.A0));
            } else {
                m.WriteU16(c.S1 + 1496u, (ushort)(c.A0));
                c.A0 = (uint)((short)m.ReadU16(c.S1 + 1520u));
                c.RA = 0x801127F0u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }
    }
}
