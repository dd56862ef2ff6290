/*
 * Runs a guest MIPS routine on a CpuContext and IMemory: from the index in A0 it finds a 1620-byte
 * record, reads a code word at offset 52, and for codes 747 through 813 looks up a code address in
 * a jump table and runs the matching handler. Each handler checks the record's word at offset 48
 * against a required value. On a match it gets a value from func_80064470 for the index and passes
 * that value, the index and fixed constants to a fixed chain of seven more calls. The three call_
 * methods repeat the handler bodies at 0x80109C0C, 0x80109ECC and 0x80109FBC as standalone
 * entries. They depend on the 56-byte stack frame, the saved RA/S0/S1 slots and the S1 index that
 * func_80109B98's prologue leaves behind, and they finish with the same epilogue.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Abi;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Cop0;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Mmio;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {

        /// <summary>
        /// Takes the record index in A0 and returns nothing of its own. Control leaves in one of
        /// three ways. A code outside 747..813, a failed state check or a completed handler runs
        /// the shared epilogue. A table target not listed in the switch is handed to
        /// Dispatcher.Call and returns at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109B98(CpuContext c, IMemory m) {
            // Records this entry address with CallRing before any guest state changes, so the
            // three call_ entries below are tracked under their own addresses too.
            CallRing.Enter(0x80109B98u);
            // Reserves a 56-byte frame. Offsets 40, 44 and 48 hold the saved S0, S1 and RA.
            // Offsets 16 through 36 are filled as outgoing argument words before the calls to
            // func_800646D8 and func_80064764.
            c.SP = c.SP - 56u;
            // S1 must be saved before the next line overwrites it, or the caller's S1 would be
            // lost when the epilogue restores it.
            m.WriteU32(c.SP + 44u, c.S1);
            // Keeps the index in S1, a callee-saved register, so it survives every nested call and
            // can be passed again as A1 to each of them.
            c.S1 = c.A0;
            // A0 becomes 0x800B0000 - 11472 = 0x800AD330, the base address of the record array.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            // Multiplies (index + 1) by 1620 using shifts and subtractions only. The chain
            // computes 8v-v=7v, then 4*7v-v=27v, then 16*27v-27v=405v, then 4*405v=1620v. For
            // index 0 this gives 1620, so the record sits at 0x800AD330 + 0x654 = 0x800AD984. The
            // +1 means index 0 selects the second 1620-byte slot.
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            // V0 is now the record address, recomputed the same way inside every handler because
            // V0 and V1 are not preserved across the code in between.
            c.V0 = c.V0 + c.A0;
            // The RA and S0 saves can come after the address arithmetic because none of those
            // steps touch RA or S0. They must still come before the first nested call, which
            // changes RA.
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 40u, c.S0);
            // Loads the record's code word at offset 52, which selects the jump-table entry.
            c.V0 = m.ReadU32(c.V0 + 52u);
            // Subtracting 747 and comparing unsigned against 67 accepts exactly the codes 747
            // through 813. A smaller code such as 700 wraps to 0xFFFFFFD1 and fails the test, so
            // one comparison rejects both ends of the range.
            c.V1 = c.V0 - 747u;
            c.V0 = (uint)(c.V1 < 67u ? 1 : 0);
            // An out-of-range code falls straight to the epilogue without calling anything.
            if (c.V0 == 0u) {
                c.V0 = 0x80110000u;
            } else {
                // The jump table starts at 0x80110000 - 17816 = 0x8010BA68.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 - 17816u;
                // Each table entry is a 4-byte address. Code 750 gives V1 = 3, so the entry read
                // is at 0x8010BA68 + 12 = 0x8010BA74.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                // The table word read from guest memory is a guest code address, not an index. The
                // switch matches it against the handler addresses known here.
                c.V0 = m.ReadU32(c.V1);
                uint disp = c.V0;
                switch (disp) {
                    // Handler for record state 1. It passes 10, 15, 1, 0 and 10 to the five
                    // setter-style calls, then passes A2 = 2, A3 = 0 and stack words 0, 0, 3, 0,
                    // 50, 0 to the final call.
                    case 0x80109C0Cu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        // Reads the record's state word at offset 48. Any value other than 1
                        // leaves this handler without calling anything.
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 1u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        // func_80064470 receives the index and returns a value in V0. That value
                        // is moved into callee-saved S0 so it stays available as the first
                        // argument of all seven calls that follow.
                        c.A0 = c.S1;
                        // RA is set to the guest return address each call would have used, so the
                        // callee sees the same RA it would on hardware.
                        c.RA = 0x80109C50u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        // Each call in this chain takes the value from func_80064470 in A0, the
                        // record index in A1 and one constant in A2. The order of the calls is
                        // kept exactly as listed.
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 10u;
                        c.RA = 0x80109C64u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 15u;
                        c.RA = 0x80109C74u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x80109C84u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109C94u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 10u;
                        c.RA = 0x80109CA4u;
                        func_80064688(c, m);
                        // For func_800646D8, A2 and A3 are both 164 and the first stack argument
                        // word at SP+16 is also 164. SP+20 through SP+28 are zeroed so that no
                        // stale values from an earlier call are passed.
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x80109CCCu;
                        func_800646D8(c, m);
                        // The final call uses A2 = 2 and A3 = 0 with six stack words at SP+16
                        // through SP+36, which are 0, 0, 3, 0, 50 and 0 in that order. Each word
                        // is rewritten here because func_800646D8 may have altered the slots it
                        // read.
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2u;
                        c.A3 = 0u;
                        c.V0 = 3u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 50u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, 0u);
                        // The last call's return address is 0x8010A290, the same address as the
                        // switch's empty exit case. Code that follows the guest return path
                        // therefore lands on the shared epilogue.
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // Handler for record state 3. Its constants are 8, 15, 2, 0 and 0. Its final
                    // call receives A2 = 12 and stack words 0, 0, 13, -250, 0, 0.
                    case 0x80109CECu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 3u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x80109D30u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 8u;
                        c.RA = 0x80109D44u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 15u;
                        c.RA = 0x80109D54u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2u;
                        c.RA = 0x80109D64u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109D74u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109D84u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x80109DACu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12u;
                        c.A3 = 0u;
                        c.V0 = 13u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        // 0xFFFFFF06 is -250 when read as a signed 32-bit word. It is stored at
                        // SP+28 as the fourth stack argument.
                        c.V0 = 0xFFFFFF06u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, c.V0);
                        m.WriteU32(c.SP + 32u, 0u);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // Handler for record state 1 with constants 4, 15, 1, 0 and 0. Its final call
                    // receives A2 = 12 and stack words 0, 0, 13, -250, 0, 0.
                    case 0x80109DDCu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 1u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x80109E20u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 4u;
                        c.RA = 0x80109E34u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 15u;
                        c.RA = 0x80109E44u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x80109E54u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109E64u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109E74u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x80109E9Cu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12u;
                        c.A3 = 0u;
                        c.V0 = 13u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 0xFFFFFF06u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, c.V0);
                        m.WriteU32(c.SP + 32u, 0u);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // This body is identical to the 0x80109DDC case: state 1 and the same
                    // constants. Only the return addresses written to RA differ.
                    case 0x80109ECCu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 1u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x80109F10u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 4u;
                        c.RA = 0x80109F24u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 15u;
                        c.RA = 0x80109F34u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x80109F44u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109F54u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x80109F64u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x80109F8Cu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12u;
                        c.A3 = 0u;
                        c.V0 = 13u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 0xFFFFFF06u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, c.V0);
                        m.WriteU32(c.SP + 32u, 0u);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // Also identical to the 0x80109DDC case except for the RA values. It matches
                    // call_80109FBC below line for line.
                    case 0x80109FBCu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 1u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x8010A000u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 4u;
                        c.RA = 0x8010A014u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 15u;
                        c.RA = 0x8010A024u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x8010A034u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x8010A044u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x8010A054u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x8010A07Cu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12u;
                        c.A3 = 0u;
                        c.V0 = 13u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 0xFFFFFF06u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, c.V0);
                        m.WriteU32(c.SP + 32u, 0u);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // Handler for record state 2. It uses 8 and then 25 for the first two
                    // constants, followed by 1, 0 and 0, and has the same final-call arguments as
                    // the 0x80109DDC case.
                    case 0x8010A0ACu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 2u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x8010A0F0u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 8u;
                        c.RA = 0x8010A104u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 25u;
                        c.RA = 0x8010A114u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x8010A124u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x8010A134u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x8010A144u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x8010A16Cu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 12u;
                        c.A3 = 0u;
                        c.V0 = 13u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 0xFFFFFF06u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, c.V0);
                        m.WriteU32(c.SP + 32u, 0u);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // Handler for record state 6 with constants 7, 25, 1, 0 and 10. Its final call
                    // receives A2 = 2 and stack words 0, 0, 3, 0, 75, 0, which match the state-1
                    // handler at 0x80109C0C except for 75 in place of 50.
                    case 0x8010A19Cu:
                        c.A0 = 0x800B0000u;
                        c.A0 = c.A0 - 11472u;
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V0 + 48u);
                        c.V0 = 6u;
                        if (c.V1 != c.V0) {
                            break;
                        }
                        c.A0 = c.S1;
                        c.RA = 0x8010A1E0u;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 7u;
                        c.RA = 0x8010A1F4u;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 25u;
                        c.RA = 0x8010A204u;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 1u;
                        c.RA = 0x8010A214u;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0u;
                        c.RA = 0x8010A224u;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 10u;
                        c.RA = 0x8010A234u;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        c.RA = 0x8010A25Cu;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 2u;
                        c.A3 = 0u;
                        c.V0 = 3u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 75u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 28u, 0u);
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, 0u);
                        c.RA = 0x8010A290u;
                        func_80064764(c, m);
                        break;
                    // A table entry pointing at 0x8010A290 does nothing and goes straight to the
                    // epilogue.
                    case 0x8010A290u:
                        break;
                    // Any other table address is run through Dispatcher.Call with the target in
                    // V0. The method then returns immediately, skipping the register restore and
                    // frame release below, so the frame and saved slots are still in place when
                    // the dispatched code runs.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // The epilogue restores RA, S1 and S0 from the slots written in the prologue and
            // releases the 56-byte frame, so the caller gets back its own stack pointer and
            // callee-saved registers.
            c.RA = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Standalone copy of the state-1 handler at 0x80109C0C. It allocates no frame and saves
        /// nothing on entry. It expects S1 to hold the record index and SP to point at the 56-byte
        /// frame built by func_80109B98's prologue, because it reads the saved RA/S1/S0 from that
        /// frame and releases it on exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80109C0C(CpuContext c, IMemory m) {
            // Logs this handler's own address with CallRing, which keeps it separate from entries
            // through func_80109B98.
            CallRing.Enter(0x80109C0Cu);
            // Recomputes the record address from S1 as 0x800AD330 + 1620 * (S1 + 1). The code word
            // at offset 52 is not checked here, so only the state check guards this path.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 48u);
            c.V0 = 1u;
            // The handler body runs only when the state word at offset 48 equals 1. Otherwise
            // control goes directly to the epilogue.
            if (c.V1 == c.V0) {
                c.A0 = c.S1;
                c.RA = 0x80109C50u;
                func_80064470(c, m);
                // S0 is overwritten here, but the caller's S0 is still recovered from the frame
                // slot at SP+40 during the epilogue.
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 10u;
                c.RA = 0x80109C64u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 15u;
                c.RA = 0x80109C74u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1u;
                c.RA = 0x80109C84u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0u;
                c.RA = 0x80109C94u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 10u;
                c.RA = 0x80109CA4u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 164u;
                c.A3 = c.A2;
                c.V0 = c.A2;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, 0u);
                m.WriteU32(c.SP + 28u, 0u);
                c.RA = 0x80109CCCu;
                func_800646D8(c, m);
                // Final call arguments: A2 = 2, A3 = 0 and stack words 0, 0, 3, 0, 50, 0 at SP+16
                // through SP+36, matching the switch case.
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 2u;
                c.A3 = 0u;
                c.V0 = 3u;
                m.WriteU32(c.SP + 24u, c.V0);
                c.V0 = 50u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 28u, 0u);
                m.WriteU32(c.SP + 32u, c.V0);
                m.WriteU32(c.SP + 36u, 0u);
                c.RA = 0x8010A290u;
                func_80064764(c, m);
            }
            // Same epilogue as func_80109B98. It restores the registers saved by that method's
            // prologue and pops its 56-byte frame, so this entry must only run while that frame is
            // live.
            c.RA = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Standalone copy of the 0x80109ECC handler with the same requirements as call_80109C0C.
        /// S1 holds the index and SP points at func_80109B98's 56-byte frame with RA, S1 and S0
        /// saved at offsets 48, 44 and 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80109ECC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80109ECCu);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 48u);
            c.V0 = 1u;
            // Requires state word 1. It then calls with constants 4, 15, 1, 0 and 0, followed by
            // func_800646D8 with 164, 164 and the stack words 164, 0, 0, 0.
            if (c.V1 == c.V0) {
                c.A0 = c.S1;
                c.RA = 0x80109F10u;
                func_80064470(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 4u;
                c.RA = 0x80109F24u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 15u;
                c.RA = 0x80109F34u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1u;
                c.RA = 0x80109F44u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0u;
                c.RA = 0x80109F54u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0u;
                c.RA = 0x80109F64u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 164u;
                c.A3 = c.A2;
                c.V0 = c.A2;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, 0u);
                m.WriteU32(c.SP + 28u, 0u);
                c.RA = 0x80109F8Cu;
                func_800646D8(c, m);
                // Final call arguments: A2 = 12, A3 = 0 and stack words 0, 0, 13, -250, 0, 0. This
                // is the argument set shared by the state-1, state-2 and state-3 handlers other
                // than 0x80109C0C.
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 12u;
                c.A3 = 0u;
                c.V0 = 13u;
                m.WriteU32(c.SP + 24u, c.V0);
                c.V0 = 0xFFFFFF06u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 28u, c.V0);
                m.WriteU32(c.SP + 32u, 0u);
                m.WriteU32(c.SP + 36u, 0u);
                c.RA = 0x8010A290u;
                func_80064764(c, m);
            }
            // Restores the caller's RA, S1 and S0 from the live frame and releases it, exactly as
            // func_80109B98's epilogue does.
            c.RA = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Standalone copy of the 0x80109FBC handler. Apart from the RA return addresses and the
        /// CallRing address, it matches call_80109ECC and needs the same live frame and S1 index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80109FBC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80109FBCu);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 48u);
            c.V0 = 1u;
            // Runs only for state word 1. The seven calls after func_80064470 receive the same
            // constants as in call_80109ECC, in the same order.
            if (c.V1 == c.V0) {
                c.A0 = c.S1;
                c.RA = 0x8010A000u;
                func_80064470(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 4u;
                c.RA = 0x8010A014u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 15u;
                c.RA = 0x8010A024u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 1u;
                c.RA = 0x8010A034u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0u;
                c.RA = 0x8010A044u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 0u;
                c.RA = 0x8010A054u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 164u;
                c.A3 = c.A2;
                c.V0 = c.A2;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, 0u);
                m.WriteU32(c.SP + 28u, 0u);
                c.RA = 0x8010A07Cu;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.A2 = 12u;
                c.A3 = 0u;
                c.V0 = 13u;
                m.WriteU32(c.SP + 24u, c.V0);
                c.V0 = 0xFFFFFF06u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 28u, c.V0);
                m.WriteU32(c.SP + 32u, 0u);
                m.WriteU32(c.SP + 36u, 0u);
                // As in the other handlers, the final call returns to 0x8010A290, the shared-exit
                // address.
                c.RA = 0x8010A290u;
                func_80064764(c, m);
            }
            // The epilogue pops the 56-byte frame that func_80109B98 allocated. Running this entry
            // without that frame in place would restore registers from whatever words lie at SP+40
            // through SP+48.
            c.RA = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 56u;
        }

    }
}
