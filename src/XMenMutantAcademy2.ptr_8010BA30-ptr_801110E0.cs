/*
 * Routines that work on a register set with MIPS register names (CpuContext) and on memory
 * (IMemory). Each one passes its own entry address to CallRing.Enter, then reads and writes
 * registers and memory. Where a routine calls a helper, it uses a c.SP stack frame to save c.RA
 * and the S registers it uses, and restores them before returning. ptr_80110EF0_MYS_rel2 fills a
 * nine-word record at A0 with addresses, four of which equal the entry addresses of ptr_80110F58,
 * ptr_80110F60, ptr_80110F88 and ptr_801110E0. ptr_80110F88 and ptr_801110E0 take a record pointer
 * in A0 and a value in A1, choose a path from fields of that record, and pass derived addresses
 * and constants to helper functions in A0–A3. ptr_8010BA30 loads a long series of sign-extended
 * bytes into S0 and then hands control to Dispatcher.Call.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using Recompiled;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Reads bytes from a run of addresses and sign-extends each one to 32 bits into S0,
        /// replacing the previous value. Only the last read, from 0xFFFFB544, is still in S0 when
        /// control passes to 0x8010BDEC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010BA30(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010BA30);
            // Casting through sbyte before uint is what sign-extends: bytes 0x80–0xFF become
            // 0xFFFFFF80–0xFFFFFFFF, and bytes 0x00–0x7F keep their value. For example, 0xF0
            // becomes -16 and then 0xFFFFFFF0.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF84B0);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF84C0);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF84D0);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF84E8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8510);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF84F8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8E94);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8E4C);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8E94);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8F04);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8F4C);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8F94);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8FDC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9050);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9CEC);
            // From here 0xFFFFA290 is read again and again; each repeat still calls m.ReadU8 and
            // overwrites S0.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C0C);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9DDC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9ECC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9FBC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA0AC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA290);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFA19C);
            // From here the reads mostly come in groups of four: one varying address followed by
            // three reads of 0xFFFFAE64. Later blocks repeat 0xFFFFB250 the same way, then switch
            // to groups of three ending in 0xFFFFB5B8.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAAEC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAB38);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFABA4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAC10);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFADD8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAC5C);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFACA8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFADD8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAD14);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAD60);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFADD8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE64);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAE54);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAED8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAF24);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAF90);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFAFFC);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB1C4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB048);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB094);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB1C4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB100);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB14C);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB1C4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB250);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB240);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB2C4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB314);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB364);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB3B4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB404);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB454);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB4A4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB4F4);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB5B8);
            // This last load sets the S0 value that the dispatched code receives.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFFB544);
            // Apart from S0, the registers are the same as on entry, so the code at 0x8010BDEC
            // sees the caller's arguments and stack pointer unchanged.
            Dispatcher.Call(c, m, 0x8010BDEC);
        }

        /// <summary>
        /// Fills nine 32-bit slots at A0, offsets 0 through 32. Each slot gets 0x80110000 plus an
        /// offset, except offset 32, which gets 0. Worked: 3928 is 0xF58, giving 0x80110F58, the
        /// address ptr_80110F58 passes to CallRing.Enter; 3936, 3976 and 4320 likewise give
        /// 0x80110F60, 0x80110F88 and 0x801110E0. A0 must point at 36 writable bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_MYS_rel2(CpuContext c, IMemory m) {
            CallRing.Enter(0x80110EF0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 3928;
            m.WriteU32(c.A0, c.V0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 3936;
            m.WriteU32(c.A0 + 4, c.V0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 3976;
            m.WriteU32(c.A0 + 8, c.V0);
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 4320;
            m.WriteU32(c.A0 + 12, c.V0);
            c.V0 = 0x80110000;
            // Slot 24 is written before slots 16 and 20; the slots are distinct, so the order of
            // these stores does not change the result. 12964 is 0x32A4, giving 0x801132A4.
            c.V0 = c.V0 + 12964;
            m.WriteU32(c.A0 + 24, c.V0);
            c.V0 = 0x80110000;
            // 5420 is 0x152C, giving 0x8011152C for slot 28.
            c.V0 = c.V0 + 5420;
            m.WriteU32(c.A0 + 28, c.V0);
            c.V0 = 0x80110000;
            // 4472 is 0x1178, giving 0x80111178 for slot 16.
            c.V0 = c.V0 + 4472;
            m.WriteU32(c.A0 + 16, c.V0);
            c.V0 = 0x80110000;
            // 4844 is 0x12EC, giving 0x801112EC for slot 20; V0 still holds this value when the
            // routine returns.
            c.V0 = c.V0 + 4844;
            // Slot 32 is set to zero, so the record ends with a zero word after eight address
            // slots.
            m.WriteU32(c.A0 + 32, 0);
            m.WriteU32(c.A0 + 20, c.V0);
        }

        /// <summary>
        /// After CallRing.Enter it changes no register, stack or memory, so the caller gets every
        /// register back as passed. Its address is the value stored in slot 0 by
        /// ptr_80110EF0_MYS_rel2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F58_MYS_rel2(CpuContext c, IMemory m) {
            CallRing.Enter(0x80110F58);
        }

        /// <summary>
        /// Calls func_8001FFA8 with its first two arguments swapped. For example, A0=0x100 and
        /// A1=0x200 on entry arrive at the callee as A0=0x200 and A1=0x100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F60_MYS_rel2(CpuContext c, IMemory m) {
            CallRing.Enter(0x80110F60);
            // The 24-byte frame holds only RA, at SP+16. The nested call sets c.RA, so the
            // caller's value must be saved here and reloaded afterwards.
            c.SP = c.SP - 24;
            // V0 is the temporary for the swap, so its incoming value is lost.
            c.V0 = (uint)c.A0;
            c.A0 = (uint)c.A1;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = (uint)c.V0;
            // RA is set to the address after the call site before invoking the helper; a callee
            // that saves RA sees this value.
            c.RA = 0x80110F78;
            func_8001FFA8(c, m);
            // Nothing touches V0 or V1 after the call, so whatever func_8001FFA8 leaves there
            // reaches this routine's caller.
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Takes a record pointer in A0 and an index in A1. It writes a constant into the word at
        /// offset 88 of a 160-byte entry selected by the record's signed halfword at offset 0. It
        /// then calls helpers with that entry, the halfword at record offset 1088, and a pointer
        /// into a 240-byte-stride table at 0x800D62B0. The byte at record offset 6 chooses between
        /// one helper call (zero) and two (nonzero).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F88(CpuContext c, IMemory m) {
            CallRing.Enter(0x80110F88);
            // The 40-byte frame holds S0 at SP+16, S1 at +20, S2 at +24, S3 at +28 and RA at +32.
            // Both paths reload all five at L0.
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 28, c.S3);
            // S3 keeps the record pointer across the calls, since a callee may change A0.
            c.S3 = (uint)c.A0;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = m.ReadU8(c.S3 + 6);
            // A zero byte takes the single-call path below, which writes 21. A nonzero byte writes
            // 15, calls func_80074618, then writes 21 and calls func_800747D4.
            if (c.V0 == 0) {
                c.S0 = (uint)c.A1 << 4;
            } else {
                // A1*240 is built as ((A1<<4) - A1) << 4, i.e. A1*15*16. With table base
                // 0x800D0000+25264 = 0x800D62B0, A1=2 gives 0x800D62B0+480 = 0x800D6490.
                c.S0 = (uint)c.A1 << 4;
                c.S0 = (uint)c.S0 - c.A1;
                c.S0 = (uint)c.S0 << 4;
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 25264;
                c.S0 = (uint)c.S0 + c.V0;
                // The table pointer is also kept in S0 so it survives the first call and can be
                // passed again to func_800747D4.
                c.A3 = (uint)c.S0;
                c.S1 = 0x800D0000;
                c.S1 = c.S1 + 20568;
                // The halfword at record offset 0 is read signed as n, and (n-1)*160 is built as
                // (((n-1)<<2)+(n-1))<<5. The base S1 is 0x800D0000+20568 = 0x800D5058, so n=3
                // selects entry 0x800D5198 and the store lands at 0x800D51F0. With n=0 the entry
                // lies 160 bytes below the base, at 0x800D4FB8.
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                // S2 is the base minus 160, so n*160 + S2 equals (n-1)*160 + S1. This makes A1 the
                // same entry whose offset 88 was just written.
                c.S2 = (uint)c.S1 - 160;
                c.V1 = c.V1 - 1;
                c.V0 = (uint)c.V1 << 2;
                c.V0 = (uint)c.V0 + c.V1;
                c.V0 = (uint)c.V0 << 5;
                c.V0 = (uint)c.V0 + c.S1;
                c.V1 = 15;
                m.WriteU32(c.V0 + 88, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.S3);
                // A2 gets the signed halfword at record offset 1088; A0 still equals the record
                // pointer at this point.
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 1088);
                c.A1 = (uint)c.V0 << 2;
                c.A1 = (uint)c.A1 + c.V0;
                c.A1 = (uint)c.A1 << 5;
                c.A1 = (uint)c.A1 + c.S2;
                c.RA = 0x80111014;
                func_80074618(c, m);
                // After func_80074618 returns, A0 and the halfword at offset 0 are read again, so
                // the code uses their current values.
                c.A0 = (uint)c.S3;
                c.V1 = (uint)(short)m.ReadU16(c.A0);
                c.A2 = 22;
                c.V1 = c.V1 - 1;
                c.V0 = (uint)c.V1 << 2;
                c.V0 = (uint)c.V0 + c.V1;
                c.V0 = (uint)c.V0 << 5;
                c.V0 = (uint)c.V0 + c.S1;
                // The same word at offset 88 now gets 21, replacing the 15 written before the
                // first call.
                c.V1 = 21;
                m.WriteU32(c.V0 + 88, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.A0);
                // func_800747D4 receives the record in A0, the 160-byte entry in A1, 22 in A2, and
                // the table pointer kept in S0 in A3.
                c.A3 = (uint)c.S0;
                c.A1 = (uint)c.V0 << 2;
                c.A1 = (uint)c.A1 + c.V0;
                c.A1 = (uint)c.A1 << 5;
                c.A1 = (uint)c.A1 + c.S2;
                c.RA = 0x80111058;
                func_800747D4(c, m);
                goto L0;
            }
            // The single-call path uses the same entry and table arithmetic, with T0 and V0 as
            // scratch because no later call needs them preserved. Offset 88 gets 21 before
            // func_80074618 is called.
            c.A0 = (uint)c.S3;
            c.V0 = (uint)c.A1 << 4;
            c.V0 = (uint)c.V0 - c.A1;
            c.V0 = (uint)c.V0 << 4;
            c.A3 = 0x800D0000;
            c.A3 = c.A3 + 25264;
            c.A3 = (uint)c.V0 + c.A3;
            c.T0 = 0x800D0000;
            c.V1 = (uint)(short)m.ReadU16(c.A0);
            c.T0 = c.T0 + 20568;
            c.V1 = c.V1 - 1;
            c.V0 = (uint)c.V1 << 2;
            c.V0 = (uint)c.V0 + c.V1;
            c.V0 = (uint)c.V0 << 5;
            c.V0 = (uint)c.V0 + c.T0;
            c.V1 = 21;
            c.T0 = (uint)c.T0 - 160;
            m.WriteU32(c.V0 + 88, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            c.A2 = (uint)(short)m.ReadU16(c.A0 + 1088);
            c.A1 = (uint)c.V0 << 2;
            c.A1 = (uint)c.A1 + c.V0;
            c.A1 = (uint)c.A1 << 5;
            c.A1 = (uint)c.A1 + c.T0;
            c.RA = 0x801110C4;
            func_80074618(c, m);
            // Both paths join here. S0–S3 and RA are reloaded from the frame, so the S0 value
            // derived from A1 does not reach the caller.
            L0: ;
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Checks the halfword at record offset 1032, with the record in A0. For 2, 3 and 5 it
        /// calls func_80047960 twice, with A1=28 and then A1=29. For any other value it calls
        /// func_80049D90 with (record, caller's A1, 0, 28), then func_8004A93C with (record,
        /// caller's A1, 0, 29).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801110E0(CpuContext c, IMemory m) {
            CallRing.Enter(0x801110E0);
            // The 32-byte frame holds S0 at SP+16, S1 at +20 and RA at +24. S0 keeps the record
            // and S1 the caller's A1 across the nested calls.
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = (uint)c.A0;
            m.WriteU32(c.SP + 24, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            c.V1 = m.ReadU16(c.S0 + 1032);
            // The unsigned test V1-2 < 2 is true only for 2 and 3: 0 and 1 wrap to 0xFFFFFFFE and
            // 0xFFFFFFFF, while 4 and above give 2 or more.
            c.V0 = (uint)c.V1 - 2;
            c.V0 = (c.V0 < 2) ? 1U : 0U;
            if (c.V0 != 0) {
                c.S1 = (uint)c.A1;
            } else {
                c.S1 = (uint)c.A1;
                // The shift pair sign-extends the low 16 bits, so 0xFFFF becomes -1. Since the
                // value read fits in 16 bits, only 5 compares equal to 5.
                c.V0 = (uint)c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = 5;
                if (c.V0 != c.V1) {
                    // A0 is set before the jump so func_80049D90 gets the record as its first
                    // argument.
                    c.A0 = (uint)c.S0;
                    goto L0;
                }
                c.A0 = (uint)c.S0;
            }
            // A1 is replaced by the constant here, so these two calls do not receive the caller's
            // A1.
            c.A0 = (uint)c.S0;
            c.A1 = 28;
            c.RA = 0x8011112C;
            func_80047960(c, m);
            c.A0 = (uint)c.S0;
            c.A1 = 29;
            c.RA = 0x80111138;
            func_80047960(c, m);
            goto L1;
            L0: ;
            c.A1 = (uint)c.S1;
            c.A2 = 0;
            c.A3 = 28;
            c.RA = 0x80111150;
            func_80049D90(c, m);
            // A0 and A1 are reloaded from S0 and S1 because the first call may change the argument
            // registers.
            c.A0 = (uint)c.S0;
            c.A1 = (uint)c.S1;
            c.A2 = 0;
            c.A3 = 29;
            c.RA = 0x80111164;
            func_8004A93C(c, m);
            L1: ;
            // Both paths end here and restore S0, S1 and RA before releasing the frame.
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
    }
}
