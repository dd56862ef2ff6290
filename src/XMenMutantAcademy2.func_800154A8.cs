/*
 * Runs a whole session on the emulated machine. It opens a 72-byte frame and sets up hardware and
 * game globals, then loops one pass per frame until an exit condition holds. After that it runs up
 * to two timed input waits and shuts graphics, sound and callbacks down, returning 0 in V0. Nearly
 * all state is shared with callees through words at fixed offsets from GP, through a mode word at
 * 0x800DEC00 (read as S5-5120, the same address as S6), and through 1620-byte records at
 * 0x800AD330 + 1620*k (base kept in S4). Inside the loop GP+2088 is a phase value of 0, 1 or 2 (2
 * is held in S7) that selects which setup and update calls run. The mode word picks, through an
 * address table, a case that sets the next phase; some cases leave through helper calls or the
 * runtime dispatcher without reaching the epilogue.
 */
using Recompiled;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800154A8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
    // Records this method's entry address (2147570856 is 0x800154A8) in the runtime's call-ring
    // diagnostics before any work.
    RecompOne.Runtime.Diagnostics.CallRing.Enter(2147570856u);
    // Opens a 72-byte frame. RA and S0 to S7 go to SP+32..SP+64 and are reloaded from the same
    // slots at the end; SP+16 is reused as a fifth-argument slot and SP+24..SP+31 as a rectangle
    // for clearing.
    c.SP = c.SP - 72u;
    m.WriteU32(c.SP + 64u, c.RA);
    m.WriteU32(c.SP + 60u, c.S7);
    m.WriteU32(c.SP + 56u, c.S6);
    m.WriteU32(c.SP + 52u, c.S5);
    m.WriteU32(c.SP + 48u, c.S4);
    m.WriteU32(c.SP + 44u, c.S3);
    m.WriteU32(c.SP + 40u, c.S2);
    m.WriteU32(c.SP + 36u, c.S1);
    m.WriteU32(c.SP + 32u, c.S0);
    // Each call below first puts the address following its call site into RA, so callees that
    // save, restore or inspect RA get this call site's return point.
    c.RA = 0x800154d4u;
    func_8006AE10(c, m);
    c.A0 = 0x00000000u;
    c.RA = 0x800154dcu;
    // SetDispMask with A0 = 0 turns the display off while setup runs.
    SetDispMask(c, m);
    // A zero word at GP+2028 skips three func_8001F130 calls and the store of 1 into GP+2340;
    // GP+2340 then keeps whatever it held.
    c.V0 = m.ReadU32(c.GP + 2028u);
    if (c.V0 == 0x00000000u) {
        c.V1 = 0x80110000u;
        goto L_80015558;
    }
    c.V1 = 0x80110000u;
    // GP+2156 chooses the first argument between two addresses 16 bytes apart, 0x80095698 when
    // zero and 0x800956A8 otherwise.
    c.V0 = m.ReadU32(c.GP + 2156u);
    if (c.V0 == 0x00000000u) {
        c.A0 = 0x80090000u;
        c.A0 = c.A0 + 22168u;
    } else {
        c.A0 = 0x80090000u;
        c.A0 = c.A0 + 22184u;
    }
    c.RA = 0x80015518u;
    func_8001F130(c, m);
    c.A0 = 0x80090000u;
    // The word at GP+2092 passed here also sets the length of the post-loop waits, at 60 passes
    // per unit.
    c.A1 = m.ReadU32(c.GP + 2092u);
    c.A0 = c.A0 + 22200u;
    c.RA = 0x80015528u;
    func_8001F130(c, m);
    c.A0 = 0x80090000u;
    c.A1 = m.ReadU32(c.GP + 2052u);
    c.A0 = c.A0 + 22216u;
    c.RA = 0x80015538u;
    func_8001F130(c, m);
    // V0 = 1 is what GP+2340 receives below. The labels L_80015540 and L_80015548 in between are
    // reached only from the post-loop input waits, which jump there with V0 = 3 or 1 to store into
    // GP+2076.
    c.V0 = 0x00000001u;
    goto L_80015550;
    // Target of the first post-loop wait when input bit 0x100 is seen: stores 3 into GP+2076 and
    // rejoins at L_80016164, which then skips the second wait because the value is 3.
    L_80015540:
    m.WriteU32(c.GP + 2076u, c.V0);
    goto L_80016164;
    // Target of the second wait: stores 1 into GP+2076 and goes straight to teardown.
    L_80015548:
    m.WriteU32(c.GP + 2076u, c.V0);
    goto L_80016218;
    L_80015550:
    m.WriteU32(c.GP + 2340u, c.V0);
    c.V1 = 0x80110000u;
    L_80015558:
    c.V1 = c.V1 | 39824u;
    c.V0 = 0x800b0000u;
    // S0 = 0x800AD330, the record base. The next writes give records 1 to 4 (offsets 1620, 3240,
    // 4860, 6480) the halfword ids 1, 2, 3 and 4 at their offset 0.
    c.S0 = c.V0 - 11472u;
    c.V0 = 0x00000001u;
    m.WriteU16(c.S0 + 1620u, (ushort)c.V0);
    c.V0 = 0x00000002u;
    m.WriteU16(c.S0 + 3240u, (ushort)c.V0);
    c.V0 = 0x00000003u;
    m.WriteU16(c.S0 + 4860u, (ushort)c.V0);
    c.V0 = 0x00000004u;
    m.WriteU16(c.S0 + 6480u, (ushort)c.V0);
    c.V0 = 0x00000001u;
    c.At = 0x800b0000u;
    m.WriteU32(c.At - 19632u, c.V0);
    // GP+2684 starts at 30; mode case 0x80015CD4 later rewrites it to 30 or 5 depending on
    // GP+2076.
    c.V0 = 0x0000001eu;
    m.WriteU32(c.GP + 2684u, c.V0);
    // The 240 loaded here is stored at 0x800B0000-21696 only after the two zero stores, which do
    // not use V0.
    c.V0 = 0x000000f0u;
    m.WriteU32(c.GP + 2752u, 0x00000000u);
    m.WriteU32(c.GP + 2032u, 0x00000000u);
    c.At = 0x800b0000u;
    m.WriteU32(c.At - 19528u, c.V1);
    c.At = 0x800b0000u;
    m.WriteU32(c.At - 21696u, c.V0);
    c.RA = 0x800155c4u;
    // ExitCriticalSection and ResetCallback here pair with StopCallback and EnterCriticalSection
    // in teardown.
    ExitCriticalSection(c, m);
    c.RA = 0x800155ccu;
    ResetCallback(c, m);
    c.RA = 0x800155d4u;
    func_80035FA0(c, m);
    c.RA = 0x800155dcu;
    func_80032408(c, m);
    c.RA = 0x800155e4u;
    func_8001632C(c, m);
    // func_80070370 receives 512 in A0 and 256 in A1.
    c.A0 = 0x00000200u;
    c.A1 = 0x00000100u;
    c.RA = 0x800155f0u;
    func_80070370(c, m);
    // Three identical func_8006E564/func_8006EA18 pairs. The same pair follows each ClearImage in
    // teardown and closes mode case 0x80015CF8.
    c.RA = 0x800155f8u;
    func_8006E564(c, m);
    c.RA = 0x80015600u;
    func_8006EA18(c, m);
    c.RA = 0x80015608u;
    func_8006E564(c, m);
    c.RA = 0x80015610u;
    func_8006EA18(c, m);
    c.RA = 0x80015618u;
    func_8006E564(c, m);
    c.RA = 0x80015620u;
    func_8006EA18(c, m);
    c.RA = 0x80015628u;
    func_800163EC(c, m);
    // A0 = 0x800B0000-19324, the word each round resets, and A1 = 0x800B0000-19528, which holds
    // 0x80119B90 from above.
    c.A0 = 0x800b0000u;
    c.A1 = 0x800b0000u;
    c.A1 = c.A1 - 19528u;
    c.A0 = c.A0 - 19324u;
    c.RA = 0x8001563cu;
    func_80010018(c, m);
    // func_8006FD54 receives 3.
    c.A0 = 0x00000003u;
    c.RA = 0x80015644u;
    func_8006FD54(c, m);
    c.RA = 0x8001564cu;
    func_80036578(c, m);
    c.RA = 0x80015654u;
    func_80011F7C(c, m);
    // The word at 0x800B0000-19528 is reread, so any change the init calls made to it is what gets
    // passed.
    c.A0 = 0x80090000u;
    c.A1 = 0x800b0000u;
    c.A1 = m.ReadU32(c.A1 - 19528u);
    c.A0 = c.A0 + 22232u;
    c.RA = 0x80015668u;
    func_8001F130(c, m);
    // When GP+2352 is zero, func_80049384 runs with 0x270, 0x200, 0x1E0 and 1, then VSync is
    // called with -1 and its result goes to GP+2284. S7 ends as 2 on both paths.
    c.V0 = m.ReadU32(c.GP + 2352u);
    if (c.V0 != 0x00000000u) {
        c.S7 = 0x00000002u;
    } else {
        c.S7 = 0x00000002u;
        c.A0 = 0x00000270u;
        c.A1 = 0x00000200u;
        c.A2 = 0x000001e0u;
        c.A3 = 0x00000001u;
        c.RA = 0x8001568cu;
        func_80049384(c, m);
        c.A0 = 0xffffffffu;
        c.RA = 0x80015694u;
        VSync(c, m);
        m.WriteU32(c.GP + 2284u, c.V0);
        c.S7 = 0x00000002u;
    }
    // Loop-wide registers: S4 is the record base and S3 is the constant 1 used for flag stores and
    // compares. S5 = 0x800E0000 and S6 = 0x800DEC00; S6 is the mode word's address and the base of
    // 24-byte entries read at S6 + 24*i + 68, 80 or 84.
    c.S4 = c.S0;
    c.S3 = 0x00000001u;
    c.S5 = 0x800e0000u;
    c.S6 = c.S5 - 5120u;
    // One pass per frame. The loop exits when GP+2028 and GP+2076 are both nonzero, either at the
    // pass end or early after the session setup block.
    while (true) {
        // The word at 0x800B0000-21884 is cleared every pass. Any phase other than 2 resets four
        // words and runs the record loop; phase 2 skips them.
        c.V0 = m.ReadU32(c.GP + 2088u);
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 21884u, 0x00000000u);
        if (c.V0 == c.S7) {
            c.V0 = 0x800b0000u;
        } else {
            c.V0 = 0x800b0000u;
            c.S1 = 0x00000000u;
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 19528u);
            m.WriteU32(c.V0 - 19240u, 0x00000000u);
            c.V0 = c.V0 - 19240u;
            m.WriteU32(c.V0 + 4u, 0x00000000u);
            c.V0 = 0x800b0000u;
            c.At = 0x800b0000u;
            m.WriteU32(c.At - 19456u, 0x00000000u);
            m.WriteU32(c.V0 - 19324u, c.V1);
            c.S1 = c.S1 + 1;
            // Visits records 1 and 2: S1 starts at 1, the body runs, then S1 < 2 decides whether
            // to step to 2 and run again. S0 = S4 + 1620*S1 is built by shifts (7S1, 27S1, 405S1,
            // then times 4), so S1 = 2 gives S4+3240.
            while (true) {
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.S0 = c.V0 << 4;
                c.S0 = c.S0 - c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 + c.S4;
                // The signed halfword at offset 1030 of the record goes to both func_8001F430 and
                // func_8002C0BC; it is reread for the second call instead of relying on A0
                // surviving the first.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                c.RA = 0x80015718u;
                func_8001F430(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                c.RA = 0x80015724u;
                func_8002C0BC(c, m);
                c.V0 = ((int)c.S1 < 2 ? 1u : 0u);
                if (c.V0 == 0x00000000u) {
                    break;
                }
                c.S1 = c.S1 + 1;
            }
            // The increment and decrement leave S1 at 2.
            c.S1 = c.S1 + 1;
            m.WriteU32(c.GP + 2556u, 0x00000000u);
            c.S1 = c.S1 - 1;
            c.RA = 0x8001573cu;
            func_8001F54C(c, m);
        }
        // func_800735EC runs here and again after the session block, so twice per pass.
        c.RA = 0x80015744u;
        func_800735EC(c, m);
        // The session block needs GP+2340 nonzero and phase 0. At entry this method sets GP+2340
        // to 1 only when GP+2028 is nonzero.
        c.V0 = m.ReadU32(c.GP + 2340u);
        if (c.V0 != 0x00000000u) {
            c.V0 = m.ReadU32(c.GP + 2088u);
            if (c.V0 != 0x00000000u) {
                c.A0 = 0x80090000u;
            } else {
                c.A0 = 0x80090000u;
                c.A0 = c.A0 + 22252u;
                c.RA = 0x8001576cu;
                func_8001F130(c, m);
                // func_80010AB8 gets 0x16 and the address 0x801C9000.
                c.A0 = 0x00000016u;
                c.A1 = 0x801d0000u;
                c.A1 = c.A1 - 28672u;
                c.RA = 0x8001577cu;
                func_80010AB8(c, m);
                c.V0 = m.ReadU32(c.GP + 2284u);
                // GP+2284 was written by this method only when GP+2352 was zero at entry.
                if (c.V0 == 0x00000000u) {
                    c.RA = 0x80015794u;
                    func_8001649C(c, m);
                }
                // With GP+2028 nonzero and GP+2156 equal to 1 only func_801CCBE0 runs. Any other
                // combination runs func_80023B84, func_8001F130, func_801CCC98 and func_80023C88
                // in that order.
                c.V0 = m.ReadU32(c.GP + 2028u);
                if (c.V0 != 0x00000000u) {
                    c.V0 = m.ReadU32(c.GP + 2156u);
                    if (c.V0 == c.S3) {
                        c.RA = 0x800157bcu;
                        func_801CCBE0(c, m);
                        goto L_800157EC;
                    }
                }
                c.RA = 0x800157ccu;
                func_80023B84(c, m);
                c.A0 = 0x80090000u;
                c.A0 = c.A0 + 22272u;
                c.RA = 0x800157d8u;
                func_8001F130(c, m);
                c.RA = 0x800157e0u;
                func_801CCC98(c, m);
                c.RA = 0x800157e8u;
                func_80023C88(c, m);
                L_800157EC:
                c.V0 = m.ReadU32(c.GP + 2028u);
                if (c.V0 == 0x00000000u) {
                    c.A0 = 0x800d0000u;
                } else {
                    c.A0 = 0x800d0000u;
                    c.V0 = m.ReadU32(c.GP + 2076u);
                    if (c.V0 != 0x00000000u) {
                        break;
                    }
                }
                // memset clears 0x48 bytes at 0x800D5758 with A1 = 0. The pass counter GP+2800 and
                // several globals are then zeroed, and GP+2812 is set to 1.
                c.A0 = c.A0 + 22360u;
                c.A1 = 0x00000000u;
                c.At = 0x800b0000u;
                m.WriteU32(c.At - 23080u, 0x00000000u);
                c.A2 = 0x00000048u;
                c.RA = 0x80015820u;
                memset(c, m);
                // V0 = 0x8009E6B4. Its words at +4 and +12 are zeroed; +4 (0x8009E6B8) is the word
                // the mode 4/7 setup later sets to 1 << index.
                c.V0 = 0x800a0000u;
                c.V0 = c.V0 - 6476u;
                m.WriteU32(c.GP + 2800u, 0x00000000u);
                m.WriteU32(c.GP + 476u, 0x00000000u);
                m.WriteU32(c.GP + 2604u, 0x00000000u);
                m.WriteU32(c.GP + 2812u, c.S3);
                m.WriteU32(c.GP + 2624u, 0x00000000u);
                m.WriteU32(c.GP + 2492u, 0x00000000u);
                m.WriteU32(c.V0 + 4u, 0x00000000u);
                m.WriteU32(c.V0 + 12u, 0x00000000u);
                c.RA = 0x8001584cu;
                func_80031E08(c, m);
                c.RA = 0x80015854u;
                func_800641F8(c, m);
                c.RA = 0x8001585cu;
                func_8005E14C(c, m);
                // Offsets 1936 and 3556 are offset 316 of records 1 and 2 (1620+316, 3240+316).
                m.WriteU32(c.S4 + 1936u, 0x00000000u);
                m.WriteU32(c.S4 + 3556u, 0x00000000u);
            }
        }
        c.RA = 0x8001586cu;
        func_800735EC(c, m);
        // Everything from here to func_80025564 runs only when the phase is not 2.
        c.V0 = m.ReadU32(c.GP + 2088u);
        if (c.V0 != c.S7) {
            c.RA = 0x80015884u;
            func_8001649C(c, m);
            c.RA = 0x8001588cu;
            func_80051240(c, m);
            c.RA = 0x80015894u;
            func_800164BC(c, m);
            c.RA = 0x8001589cu;
            func_8001E678(c, m);
            c.RA = 0x800158a4u;
            func_80010FD4(c, m);
            c.RA = 0x800158acu;
            func_8001F278(c, m);
            c.RA = 0x800158b4u;
            func_80032408(c, m);
            c.RA = 0x800158bcu;
            func_80011FFC(c, m);
            c.RA = 0x800158c4u;
            func_800153BC(c, m);
            // The word at S5-5120 is the mode. Only modes 4 and 7 run the reset below; every other
            // mode jumps to L_800159AC.
            c.V1 = m.ReadU32(c.S5 - 5120u);
            c.V0 = 0x00000004u;
            if (c.V1 == c.V0) {
                c.V0 = 0x00000007u;
            } else {
                c.V0 = 0x00000007u;
                if (c.V1 != c.V0) {
                    goto L_800159AC;
                }
            }
            // Sets 0x800B0000-20560 to (word at -20508) minus 1 and -20500 to (word at -20504)
            // minus 1. The two-pass loop then clears two halfwords each at -20552 and -20520 and
            // two words each at 0x800D6ED8 and 0x800D6E88.
            c.S1 = 0x00000000u;
            c.V0 = 0x800d0000u;
            c.A3 = c.V0 + 28296u;
            c.V0 = 0x800d0000u;
            c.A2 = c.V0 + 28376u;
            c.A1 = 0x800b0000u;
            c.A1 = c.A1 - 20520u;
            c.A0 = 0x800b0000u;
            c.A0 = c.A0 - 20552u;
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 20508u);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 20504u);
            c.V0 = c.V0 - 1;
            c.V1 = c.V1 - 1;
            c.At = 0x800b0000u;
            m.WriteU32(c.At - 20560u, c.V0);
            c.At = 0x800b0000u;
            m.WriteU32(c.At - 20500u, c.V1);
            while (true) {
                m.WriteU16(c.A0, (ushort)0);
                m.WriteU16(c.A1, (ushort)0);
                m.WriteU32(c.A2, 0x00000000u);
                m.WriteU32(c.A3, 0x00000000u);
                c.A3 = c.A3 + 4;
                c.A2 = c.A2 + 4;
                c.A1 = c.A1 + 2;
                c.S1 = c.S1 + 1;
                c.V0 = ((int)c.S1 < 2 ? 1u : 0u);
                if (c.V0 == 0x00000000u) {
                    break;
                }
                c.A0 = c.A0 + 2;
            }
            c.A0 = c.A0 + 2;
            c.V1 = 0x800b0000u;
            // Index i is the word at -20560, and the entry is at S6 + 24*i (i<<1 plus i is 3i,
            // then <<3). For example, i = 2 reads S6+132, and a nonzero word there sets -21864 to
            // 1 << 2 = 4; a zero word sets it to 0. The shift count is masked to 0..31, so i = -1
            // shifts by 31.
            c.V1 = m.ReadU32(c.V1 - 20560u);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.S6;
            c.V0 = m.ReadU32(c.V0 + 84u);
            if (c.V0 == 0x00000000u) {
                c.V0 = c.S3 << ((int)c.V1 & 31);
            } else {
                c.V0 = c.S3 << ((int)c.V1 & 31);
                c.At = 0x800b0000u;
                m.WriteU32(c.At - 21864u, c.V0);
                goto L_80015990;
            }
            c.At = 0x800b0000u;
            m.WriteU32(c.At - 21864u, 0x00000000u);
            L_80015990:
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 20560u);
            c.V1 = 0x800a0000u;
            c.V0 = c.S3 << ((int)c.V0 & 31);
            m.WriteU32(c.V1 - 6472u, c.V0);
            L_800159AC:
            c.RA = 0x800159b4u;
            func_80017584(c, m);
            c.RA = 0x800159bcu;
            func_800485A0(c, m);
            c.RA = 0x800159c4u;
            func_80016540(c, m);
            c.RA = 0x800159ccu;
            func_80010C14(c, m);
            // B = 0x800ABF18. Four 224-byte copies follow: 0x8009E1A8 to B+896, B+896 to B+672,
            // B+672 to B+448, and B+448 to B+224. Each copy reads the block just written, so
            // B+224..B+1119 end up as four copies of the bytes from 0x8009E1A8, and B..B+223 is
            // untouched.
            c.V0 = 0x800b0000u;
            c.A1 = c.V0 - 16616u;
            c.T0 = c.A1;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V1 = c.A1 + 896u;
            c.V0 = 0x800a0000u;
            c.V0 = c.V0 - 7768u;
            c.A0 = c.V0 + 224u;
            // Moves 16 bytes per pass and stops when the source pointer reaches A0, after 14
            // passes.
            while (true) {
                c.T1 = m.ReadU32(c.V0 + 0u);
                c.T2 = m.ReadU32(c.V0 + 4u);
                c.T3 = m.ReadU32(c.V0 + 8u);
                c.T4 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T1);
                m.WriteU32(c.V1 + 4u, c.T2);
                m.WriteU32(c.V1 + 8u, c.T3);
                m.WriteU32(c.V1 + 12u, c.T4);
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
            c.V1 = c.A2 + 672u;
            c.V0 = c.A3 + 896u;
            c.A0 = c.A3 + 1120u;
            while (true) {
                c.T1 = m.ReadU32(c.V0 + 0u);
                c.T2 = m.ReadU32(c.V0 + 4u);
                c.T3 = m.ReadU32(c.V0 + 8u);
                c.T4 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T1);
                m.WriteU32(c.V1 + 4u, c.T2);
                m.WriteU32(c.V1 + 8u, c.T3);
                m.WriteU32(c.V1 + 12u, c.T4);
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
            c.V1 = c.A1 + 448u;
            c.V0 = c.A2 + 672u;
            c.A0 = c.A2 + 896u;
            while (true) {
                c.T1 = m.ReadU32(c.V0 + 0u);
                c.T2 = m.ReadU32(c.V0 + 4u);
                c.T3 = m.ReadU32(c.V0 + 8u);
                c.T4 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T1);
                m.WriteU32(c.V1 + 4u, c.T2);
                m.WriteU32(c.V1 + 8u, c.T3);
                m.WriteU32(c.V1 + 12u, c.T4);
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
            c.A0 = c.T0 + 224u;
            c.V1 = c.A1 + 448u;
            c.V0 = c.A1 + 672u;
            while (true) {
                c.T1 = m.ReadU32(c.V1 + 0u);
                c.T2 = m.ReadU32(c.V1 + 4u);
                c.T3 = m.ReadU32(c.V1 + 8u);
                c.T4 = m.ReadU32(c.V1 + 12u);
                m.WriteU32(c.A0 + 0u, c.T1);
                m.WriteU32(c.A0 + 4u, c.T2);
                m.WriteU32(c.A0 + 8u, c.T3);
                m.WriteU32(c.A0 + 12u, c.T4);
                c.V1 = c.V1 + 16;
                if (c.V1 == c.V0) {
                    break;
                }
                c.A0 = c.A0 + 16;
            }
            c.A0 = c.A0 + 16;
            c.RA = 0x80015accu;
            func_80048AE4(c, m);
            c.RA = 0x80015ad4u;
            func_8003E860(c, m);
            c.RA = 0x80015adcu;
            func_80024500(c, m);
            c.A0 = 0x00000008u;
            c.RA = 0x80015ae4u;
            func_8006A2F0(c, m);
            // A nonzero GP+2788 writes byte 120 at offset 1303 of records 1 to 4 (2923 =
            // 1620+1303, and so on). A nonzero GP+2356 then writes 1 into records 1 and 2, so with
            // both set records 1 and 2 hold 1 and records 3 and 4 hold 120.
            c.V0 = m.ReadU32(c.GP + 2788u);
            if (c.V0 == 0x00000000u) {
                c.V0 = 0x00000078u;
            } else {
                c.V0 = 0x00000078u;
                m.WriteU8(c.S4 + 2923u, (byte)c.V0);
                m.WriteU8(c.S4 + 4543u, (byte)c.V0);
                m.WriteU8(c.S4 + 6163u, (byte)c.V0);
                m.WriteU8(c.S4 + 7783u, (byte)c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 2356u);
            if (c.V0 == 0x00000000u) {
                c.A0 = 0x800b0000u;
            } else {
                c.A0 = 0x800b0000u;
                m.WriteU8(c.S4 + 2923u, (byte)c.S3);
                m.WriteU8(c.S4 + 4543u, (byte)c.S3);
            }
            // GP+2692 becomes 1, and func_80056AEC receives 0x800B0000-19324, the word reset each
            // round from -19528.
            m.WriteU32(c.GP + 2692u, c.S3);
            c.A0 = c.A0 - 19324u;
            c.RA = 0x80015b28u;
            func_80056AEC(c, m);
            // S0 = 4 is the mode tested below. The mode is reread after the first dispatcher call,
            // so a change made by that call decides the second test.
            c.S0 = 0x00000004u;
            c.RA = 0x80015b30u;
            func_8004FC58(c, m);
            c.RA = 0x80015b38u;
            func_8004FBB8(c, m);
            c.V0 = m.ReadU32(c.S5 - 5120u);
            if (c.V0 == c.S0) {
                c.RA = 0x80015b50u;
                // Hands control to the runtime dispatcher with a numeric code address instead of a
                // direct method call.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2149515740);
                c.V0 = m.ReadU32(c.S5 - 5120u);
            }
            m.WriteU32(c.GP + 2408u, 0x00000000u);
            if (c.V0 == c.S0) {
                c.A0 = 0x00000001u;
                c.RA = 0x80015b68u;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2149524156);
                // The third call runs only if GP+2620 is nonzero. GP+2408 is zeroed between the
                // two mode tests in every case.
                c.V0 = m.ReadU32(c.GP + 2620u);
                if (c.V0 != 0x00000000u) {
                    c.RA = 0x80015b80u;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2149529148);
                }
            }
            c.RA = 0x80015b88u;
            func_80025564(c, m);
        }
        // This runs outside the phase-2 guard again. For any mode other than 4, a nonzero GP+2040
        // runs func_80068D90(0) and then func_80068690 with three addresses, saving its V0 result
        // at 0x800B0000-19732.
        c.V1 = m.ReadU32(c.S5 - 5120u);
        c.V0 = 0x00000004u;
        if (c.V1 != c.V0) {
            c.V0 = m.ReadU32(c.GP + 2040u);
            if (c.V0 != 0x00000000u) {
                c.A0 = 0x00000000u;
                c.RA = 0x80015bb0u;
                func_80068D90(c, m);
                c.A0 = 0x80010000u;
                c.A0 = c.A0 + 3424u;
                c.A1 = 0x800a0000u;
                c.A1 = c.A1 - 12560u;
                c.A2 = 0x800a0000u;
                c.A2 = c.A2 - 12848u;
                c.RA = 0x80015bccu;
                func_80068690(c, m);
                c.At = 0x800b0000u;
                m.WriteU32(c.At - 19732u, c.V0);
            }
        }
        // GP+1252 gets 1 only when GP+2352 is zero, the same flag that decided whether the
        // entry-time func_80049384 and VSync(-1) ran.
        c.V0 = m.ReadU32(c.GP + 2352u);
        if (c.V0 == 0x00000000u) {
            m.WriteU32(c.GP + 1252u, c.S3);
        }
        c.RA = 0x80015bf0u;
        func_8001D730(c, m);
        // Offset 3246 is offset 6 of record 2 (3240+6).
        m.WriteU8(c.S4 + 3246u, (byte)c.S3);
        c.RA = 0x80015bf8u;
        func_8002D230(c, m);
        c.RA = 0x80015c00u;
        func_8002C0F4(c, m);
        // SetDispMask(0) is called again on every pass, as at entry.
        c.A0 = 0x00000000u;
        c.RA = 0x80015c08u;
        SetDispMask(c, m);
        c.RA = 0x80015c10u;
        func_8001E6B4(c, m);
        // Per-pass values: 450 at 0x800B0000-21788, 40 at GP+2936, byte 0x56 at 0x800EF2D8 and 6
        // at GP+2436, plus zeros at six globals. The mode read into V1 here is compared with 3
        // after the stores.
        c.V0 = 0x000001c2u;
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 21788u, c.V0);
        c.V0 = 0x00000028u;
        c.V1 = 0x800f0000u;
        m.WriteU32(c.GP + 2936u, c.V0);
        c.V0 = 0x00000056u;
        m.WriteU8(c.V1 - 3368u, (byte)c.V0);
        c.V1 = m.ReadU32(c.S5 - 5120u);
        c.V0 = 0x00000006u;
        m.WriteU32(c.GP + 2436u, c.V0);
        c.V0 = 0x00000003u;
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 21868u, 0x00000000u);
        m.WriteU32(c.GP + 2776u, 0x00000000u);
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 22476u, 0x00000000u);
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 21860u, 0x00000000u);
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 23124u, 0x00000000u);
        m.WriteU32(c.GP + 2328u, 0x00000000u);
        // func_800312A0 is skipped only in mode 3.
        if (c.V1 != c.V0) {
            c.RA = 0x80015c78u;
            func_800312A0(c, m);
        }
        // GP+2088 still holds this pass's phase here, so func_800257DC runs only in phase 2. Just
        // below, the phase is reset to 1 before a mode case can change it.
        c.V0 = m.ReadU32(c.GP + 2088u);
        if (c.V0 == c.S7) {
            c.RA = 0x80015c90u;
            func_800257DC(c, m);
        }
        c.RA = 0x80015c98u;
        func_80016658(c, m);
        c.V0 = m.ReadU32(c.GP + 2800u);
        c.V1 = m.ReadU32(c.S5 - 5120u);
        m.WriteU32(c.GP + 2088u, c.S3);
        // Counter GP+2800 grows by one each pass. It is cleared in the session block, and mode
        // cases decrement it or compare it with 10.
        c.V0 = c.V0 + 1;
        m.WriteU32(c.GP + 2800u, c.V0);
        // Modes 0 to 7 index the word table at 0x80095780 (mode*4 bytes in), and the loaded
        // address selects a case. A mode of 8 or more, compared unsigned, goes directly to
        // L_80015FE8.
        c.V0 = (c.V1 < 8u ? 1u : 0u);
        if (c.V0 == 0x00000000u) {
            c.V0 = 0x80090000u;
        } else {
            c.V0 = 0x80090000u;
            c.V0 = c.V0 + 22400u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0u);
            // Case addresses inside this method jump to their labels, and 0x80015FE8 goes straight
            // to the pass tail. The five 0x800174E4..0x8001754C addresses call the matching call_
            // helper, and any other address goes to the dispatcher; both routes return at once,
            // skipping the rest of the pass and the epilogue.
            uint a = c.V0;
            if (a <= 0x80015e64u) {
                if (a <= 0x80015cecu) {
                    if (a == 0x80015cd4u) { goto L_80015CD4; }
                    if (a == 0x80015cecu) { goto L_80015CEC; }
                } else {
                    if (a == 0x80015cf8u) { goto L_80015CF8; }
                    if (a == 0x80015dbcu) { goto L_80015DBC; }
                    if (a == 0x80015e64u) { goto L_80015E64; }
                }
            } else {
                if (a <= 0x800174f0u) {
                    if (a == 0x80015fe8u) { goto L_80015FE8; }
                    if (a == 0x800174e4u) { goto L_800174E4; }
                    if (a == 0x800174f0u) { goto L_800174F0; }
                    goto L_Dispatch;
                }
                if (a == 0x800174f8u) { goto L_800174F8; }
                if (a == 0x8001750cu) { goto L_8001750C; }
                if (a == 0x8001754cu) { goto L_8001754C; }
                goto L_Dispatch;
                L_800174F0:
                call_800174F0(c, m);
                return;
                L_8001754C:
                call_8001754C(c, m);
                return;
                L_800174E4:
                call_800174E4(c, m);
                return;
                L_8001750C:
                call_8001750C(c, m);
                return;
                L_800174F8:
                call_800174F8(c, m);
                return;
            }
            L_Dispatch:
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            return;
            // Case 0x80015CD4 sets GP+2684 to 30 when GP+2076 is 1 and to 5 otherwise, then falls
            // into 0x80015CEC.
            L_80015CD4:
            c.V0 = m.ReadU32(c.GP + 2076u);
            if (c.V0 != c.S3) {
                c.V0 = 0x00000005u;
            } else {
                c.V0 = 0x00000005u;
                c.V0 = 0x0000001eu;
            }
            m.WriteU32(c.GP + 2684u, c.V0);
            // Case 0x80015CEC is also the shared exit of several other cases: it sets the phase to
            // 0 and goes to the pass tail.
            L_80015CEC:
            m.WriteU32(c.GP + 2088u, 0x00000000u);
            goto L_80015FE8;
            // Case 0x80015CF8 acts as 0x80015CEC when GP+2076 is 1. Otherwise S0 = 0x8009EED8, and
            // the index at S0+8 (0x8009EEE0) is passed to func_800553B0 and then reread.
            L_80015CF8:
            c.V0 = m.ReadU32(c.GP + 2076u);
            if (c.V0 == c.S3) {
                c.V0 = 0x800a0000u;
                goto L_80015CEC;
            }
            c.V0 = 0x800a0000u;
            c.S0 = c.V0 + 7896u;
            c.A0 = m.ReadU32(c.S0 + 8u);
            c.RA = 0x80015d18u;
            func_800553B0(c, m);
            c.V1 = m.ReadU32(c.S0 + 8u);
            c.V0 = 0xffffffffu;
            // An index of -1 skips the counter; any other index adds one to the word at 0x800AAC98
            // + 4*index, so index 3 bumps 0x800AACA4.
            if (c.V1 == c.V0) {
                c.V1 = c.V1 << 2;
            } else {
                c.V1 = c.V1 << 2;
                c.V0 = 0x800b0000u;
                c.V0 = c.V0 - 21352u;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 0u);
                c.V0 = c.V0 + 1;
                m.WriteU32(c.V1 + 0u, c.V0);
            }
            // With GP+2028 nonzero, GP+2076 is raised from 0 to 1 and other values are kept.
            // Otherwise func_80052BCC(index) sets the phase to 0 when it returns 0 and to 2
            // otherwise.
            c.V0 = m.ReadU32(c.GP + 2028u);
            if (c.V0 != 0x00000000u) {
                c.V0 = m.ReadU32(c.GP + 2076u);
                if (c.V0 == 0x00000000u) {
                    m.WriteU32(c.GP + 2076u, c.S3);
                }
            } else {
                c.A0 = m.ReadU32(c.S0 + 8u);
                c.RA = 0x80015d7cu;
                func_80052BCC(c, m);
                if (c.V0 == 0x00000000u) {
                    m.WriteU32(c.GP + 2088u, 0x00000000u);
                } else {
                    m.WriteU32(c.GP + 2088u, c.S7);
                }
            }
            c.RA = 0x80015d9cu;
            func_8006E564(c, m);
            c.RA = 0x80015da4u;
            func_8006EA18(c, m);
            c.RA = 0x80015dacu;
            func_8006E564(c, m);
            c.RA = 0x80015db4u;
            func_8006EA18(c, m);
            goto L_80015FE8;
            // Case 0x80015DBC sets phase 0 when GP+2076 is 1, the index at 0x8009EEE0 is -1, or
            // word 80 of that index's entry is nonzero. Otherwise L_80015E04 runs and sets phase
            // 1. Both paths then call func_80055208.
            L_80015DBC:
            c.V0 = m.ReadU32(c.GP + 2076u);
            if (c.V0 == c.S3) {
                c.V0 = 0x800a0000u;
            } else {
                c.V0 = 0x800a0000u;
                c.V1 = m.ReadU32(c.V0 + 7904u);
                c.V0 = 0xffffffffu;
                if (c.V1 == c.V0) {
                    c.V0 = c.V1 << 1;
                } else {
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.S6;
                    c.V0 = m.ReadU32(c.V0 + 80u);
                    if (c.V0 == 0x00000000u) {
                        goto L_80015E04;
                    }
                }
            }
            m.WriteU32(c.GP + 2088u, 0x00000000u);
            c.V0 = 0x800a0000u;
            goto L_80015E3C;
            // func_80050EDC's result goes to S6 + 24*j + 68, where j is (word at 0x800B0000-20504)
            // minus 1; a word of 3 gives j = 2 and S6+116. func_80051008's result goes to S6+64.
            L_80015E04:
            c.RA = 0x80015e0cu;
            func_80050EDC(c, m);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 20504u);
            c.A0 = c.V0;
            c.V1 = c.V1 - 1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.S6;
            m.WriteU32(c.V0 + 68u, c.A0);
            c.RA = 0x80015e34u;
            func_80051008(c, m);
            m.WriteU32(c.S6 + 64u, c.V0);
            m.WriteU32(c.GP + 2088u, c.S3);
            c.V0 = 0x800a0000u;
            // func_80055208 gets the index, (word at -20508) minus 1, the pass counter and the
            // phase just chosen.
            L_80015E3C:
            c.A0 = m.ReadU32(c.V0 + 7904u);
            c.A2 = m.ReadU32(c.GP + 2800u);
            c.A1 = 0x800b0000u;
            c.A1 = m.ReadU32(c.A1 - 20508u);
            c.A3 = m.ReadU32(c.GP + 2088u);
            c.A1 = c.A1 - 1;
            c.RA = 0x80015e5cu;
            func_80055208(c, m);
            goto L_80015FE8;
            // Case 0x80015E64 splits on GP+2076 held in A3. When it is 1, func_80055038 runs only
            // if counter minus 1 is at least 2 (signed), so a counter of 3 calls it; it gets A3 =
            // 1 and GP+476 at SP+16. Then the phase becomes 0, and a nonzero signed halfword at
            // S6+1014 sets the mode word to 2.
            L_80015E64:
            c.A3 = m.ReadU32(c.GP + 2076u);
            if (c.A3 != c.S3) {
                c.V0 = 0x800a0000u;
            } else {
                c.V0 = 0x800a0000u;
                c.V0 = m.ReadU32(c.GP + 2800u);
                c.A2 = c.V0 - 1;
                c.V0 = ((int)c.A2 < 2 ? 1u : 0u);
                if (c.V0 != 0x00000000u) {
                    c.A3 = 0x00000001u;
                } else {
                    c.A3 = 0x00000001u;
                    c.V0 = 0x800a0000u;
                    c.A0 = m.ReadU32(c.V0 + 7904u);
                    c.A1 = 0x800b0000u;
                    c.A1 = m.ReadU32(c.A1 - 20508u);
                    c.V0 = m.ReadU32(c.GP + 476u);
                    c.A1 = c.A1 - 1;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.RA = 0x80015eacu;
                    func_80055038(c, m);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S6 + 1014u);
                m.WriteU32(c.GP + 2088u, 0x00000000u);
                if (c.V0 == 0x00000000u) {
                    goto L_80015FE8;
                }
                m.WriteU32(c.S5 - 5120u, c.S7);
                goto L_80015FE8;
            }
            // Otherwise the index at 0x8009EEE0 picks the path. An index of -1 or a nonzero entry
            // word 80 continues here; a zero word 80 goes to L_80015F78.
            c.S0 = c.V0 + 7896u;
            c.V1 = m.ReadU32(c.S0 + 8u);
            c.V0 = 0xffffffffu;
            if (c.V1 == c.V0) {
                c.V0 = c.V1 << 1;
            } else {
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.S6;
                c.V0 = m.ReadU32(c.V0 + 80u);
                if (c.V0 == 0x00000000u) {
                    goto L_80015F78;
                }
            }
            // A3 ^ 1 followed by unsigned < 1 gives 1 only when A3 was 1 (1 becomes 0 then 1; 3
            // becomes 2 then 0). On this path A3 differed from S3, so func_80055038 gets 0 in A3
            // and the counter minus one in A2.
            c.A3 = c.A3 ^ 1u;
            c.A3 = (c.A3 < 1u ? 1u : 0u);
            c.A1 = 0x800b0000u;
            c.A1 = m.ReadU32(c.A1 - 20508u);
            c.A0 = m.ReadU32(c.S0 + 8u);
            c.A2 = m.ReadU32(c.GP + 2800u);
            c.V0 = m.ReadU32(c.GP + 476u);
            c.A1 = c.A1 - 1;
            c.A2 = c.A2 - 1;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80015f20u;
            func_80055038(c, m);
            // With GP+2028 nonzero only GP+2076 changes (0 becomes 1). Otherwise func_80052B6C(1 -
            // index) returning 0 leads to 0x80015CEC; a nonzero result rolls the counter back by
            // one, sets GP+476 to 1 and sets the phase to 2.
            c.V0 = m.ReadU32(c.GP + 2028u);
            if (c.V0 != 0x00000000u) {
                c.V0 = m.ReadU32(c.GP + 2076u);
                if (c.V0 != 0x00000000u) {
                    goto L_80015FE8;
                }
                m.WriteU32(c.GP + 2076u, c.S3);
                goto L_80015FE8;
            }
            c.A0 = m.ReadU32(c.S0 + 8u);
            c.A0 = c.S3 - c.A0;
            c.RA = 0x80015f58u;
            func_80052B6C(c, m);
            if (c.V0 == 0x00000000u) {
                goto L_80015CEC;
            }
            c.V0 = m.ReadU32(c.GP + 2800u);
            m.WriteU32(c.GP + 476u, c.S3);
            m.WriteU32(c.GP + 2088u, c.S7);
            c.V0 = c.V0 - 1;
            m.WriteU32(c.GP + 2800u, c.V0);
            goto L_80015FE8;
            // Same call as above but with the counter not decremented. A counter of exactly 10
            // ends in 0x80015CEC (phase 0). Any other value refreshes S6+24*j+68 and S6+64 as
            // L_80015E04 does and leaves the phase at 1.
            L_80015F78:
            c.A3 = c.A3 ^ 1u;
            c.A3 = (c.A3 < 1u ? 1u : 0u);
            c.A1 = 0x800b0000u;
            c.A1 = m.ReadU32(c.A1 - 20508u);
            c.A0 = m.ReadU32(c.S0 + 8u);
            c.A2 = m.ReadU32(c.GP + 2800u);
            c.V0 = m.ReadU32(c.GP + 476u);
            c.A1 = c.A1 - 1;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80015fa4u;
            func_80055038(c, m);
            c.V1 = m.ReadU32(c.GP + 2800u);
            c.V0 = 0x0000000au;
            if (c.V1 == c.V0) {
                goto L_80015CEC;
            }
            c.RA = 0x80015fbcu;
            func_80050EDC(c, m);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 20504u);
            c.A0 = c.V0;
            c.V1 = c.V1 - 1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.S6;
            m.WriteU32(c.V0 + 68u, c.A0);
            c.RA = 0x80015fe4u;
            func_80051008(c, m);
            m.WriteU32(c.S6 + 64u, c.V0);
        }
        // Pass tail for every case that stays in the method. GP+2076 is cleared when GP+2028 is
        // zero, so the exit test can pass only with GP+2028 nonzero.
        L_80015FE8:
        c.V0 = m.ReadU32(c.GP + 2028u);
        if (c.V0 == 0x00000000u) {
            m.WriteU32(c.GP + 2076u, 0x00000000u);
        }
        c.At = 0x800b0000u;
        m.WriteU32(c.At - 19548u, 0x00000000u);
        // DrawSync(0) waits for drawing to finish and VSync(0) for the next vertical blank, pacing
        // the loop at one pass per frame.
        c.A0 = 0x00000000u;
        c.RA = 0x8001600cu;
        DrawSync(c, m);
        c.A0 = 0x00000000u;
        c.RA = 0x80016014u;
        VSync(c, m);
        c.RA = 0x8001601cu;
        func_800699E8(c, m);
        c.RA = 0x80016024u;
        func_80023CC8(c, m);
        // Phase 2 skips both calls. Otherwise func_80016604 runs unless the mode is 4, and
        // func_80023E98 always runs.
        c.V0 = m.ReadU32(c.GP + 2088u);
        if (c.V0 == c.S7) {
            c.V0 = 0x00000004u;
        } else {
            c.V0 = 0x00000004u;
            c.V1 = m.ReadU32(c.S5 - 5120u);
            if (c.V1 != c.V0) {
                c.RA = 0x8001604cu;
                func_80016604(c, m);
            }
            c.RA = 0x80016054u;
            func_80023E98(c, m);
        }
        // S0 = 0x800AD984 is record 1. The loop visits records 1 and 2 with index 0 and 1 and
        // calls func_8004EDF4(record, index) and func_80012450(record) only when the signed
        // halfword at offset 1030 is not -1 (S2).
        c.V0 = 0x800b0000u;
        c.S0 = c.V0 - 9852u;
        c.S1 = 0x00000000u;
        c.S2 = 0xffffffffu;
        while (true) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1030u);
            if (c.V0 != c.S2) {
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.RA = 0x80016080u;
                func_8004EDF4(c, m);
                c.A0 = c.S0;
                c.RA = 0x80016088u;
                func_80012450(c, m);
            }
            c.S1 = c.S1 + 1;
            c.V0 = ((int)c.S1 < 2 ? 1u : 0u);
            if (c.V0 == 0x00000000u) {
                break;
            }
            c.S0 = c.S0 + 1620;
        }
        c.S0 = c.S0 + 1620;
        c.RA = 0x800160a0u;
        func_80043C30(c, m);
        c.RA = 0x800160a8u;
        func_8005FE34(c, m);
        c.RA = 0x800160b0u;
        func_800605D4(c, m);
        // Loop exit: both GP+2076 and GP+2028 nonzero.
        c.V0 = m.ReadU32(c.GP + 2076u);
        if (c.V0 != 0x00000000u) {
            c.V0 = m.ReadU32(c.GP + 2028u);
            if (c.V0 != 0x00000000u) {
                break;
            }
        }
    }
    // GP+2076 = 3 skips both waits and goes to teardown with A1 already 0x200. Otherwise
    // func_80049384 runs with 0x26E, 0x200, 0x1E0 and 1 before the first wait.
    c.V1 = m.ReadU32(c.GP + 2076u);
    c.V0 = 0x00000003u;
    if (c.V1 == c.V0) {
        c.A1 = 0x00000200u;
        goto L_80016218;
    }
    c.A1 = 0x00000200u;
    c.A0 = 0x0000026eu;
    c.A2 = 0x000001e0u;
    c.A3 = 0x00000001u;
    c.RA = 0x800160f0u;
    func_80049384(c, m);
    // The wait length S2 is 60 times GP+2092 (16x - x = 15x, then times 4), so 5 gives 300 passes;
    // zero or negative skips the wait.
    c.V1 = m.ReadU32(c.GP + 2092u);
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.S2 = c.V0 << 2;
    if ((int)c.S2 <= 0) {
        c.S1 = 0x00000000u;
    } else {
        c.S1 = 0x00000000u;
        do {
            // Each pass calls func_8006A2F0(8) and ORs the low 16 bits of func_8006A6CC(0, 8) and
            // func_8006A6CC(1, 8).
            c.A0 = 0x00000008u;
            c.RA = 0x80016114u;
            func_8006A2F0(c, m);
            c.A0 = 0x00000000u;
            c.A1 = 0x00000008u;
            c.RA = 0x80016120u;
            func_8006A6CC(c, m);
            c.S0 = c.V0 & 65535u;
            c.A0 = 0x00000001u;
            c.A1 = 0x00000008u;
            c.RA = 0x80016130u;
            func_8006A6CC(c, m);
            c.V0 = c.V0 & 65535u;
            c.S0 = c.S0 | c.V0;
            // Bit 0x100 in either result ends both waits, with GP+2076 set to 3 through
            // L_80015540.
            c.V0 = c.S0 & 256u;
            if (c.V0 != 0x00000000u) {
                c.V0 = 0x00000003u;
                goto L_80015540;
            }
            c.V0 = 0x00000003u;
            // Any other nonzero bits end the wait only once S1 is at least 31. Input at S1 = 10
            // keeps waiting; input at S1 = 31 breaks.
            if (c.S0 == 0x00000000u) {
                c.V0 = ((int)c.S1 < 31 ? 1u : 0u);
            } else {
                c.V0 = ((int)c.S1 < 31 ? 1u : 0u);
                if (c.V0 == 0x00000000u) {
                    break;
                }
            }
            c.A0 = 0x00000000u;
            c.RA = 0x8001615cu;
            VSync(c, m);
            c.S1 = c.S1 + 1;
            c.V0 = ((int)c.S1 < (int)c.S2 ? 1u : 0u);
        } while (c.V0 != 0x00000000u);
    }
    // Second wait, skipped when GP+2076 is 3. func_80049384 runs with 0x26F, and the length is
    // 3600 passes when GP+2028 is zero, otherwise 60 times GP+2092.
    L_80016164:
    c.V1 = m.ReadU32(c.GP + 2076u);
    c.V0 = 0x00000003u;
    if (c.V1 == c.V0) {
        c.A1 = 0x00000200u;
    } else {
        c.A1 = 0x00000200u;
        c.A0 = 0x0000026fu;
        c.A2 = 0x000001e0u;
        c.A3 = 0x00000001u;
        c.RA = 0x8001618cu;
        func_80049384(c, m);
        c.V0 = m.ReadU32(c.GP + 2028u);
        if (c.V0 == 0x00000000u) {
            c.S2 = 0x00000e10u;
        } else {
            c.S2 = 0x00000e10u;
            c.V1 = m.ReadU32(c.GP + 2092u);
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.S2 = c.V0 << 2;
        }
        if ((int)c.S2 <= 0) {
            c.S1 = 0x00000000u;
        } else {
            c.S1 = 0x00000000u;
            do {
                c.A0 = 0x00000008u;
                c.RA = 0x800161c0u;
                func_8006A2F0(c, m);
                c.A0 = 0x00000000u;
                c.A1 = 0x00000008u;
                c.RA = 0x800161ccu;
                func_8006A6CC(c, m);
                c.S0 = c.V0 & 65535u;
                c.A0 = 0x00000001u;
                c.A1 = 0x00000008u;
                c.RA = 0x800161dcu;
                func_8006A6CC(c, m);
                c.V0 = c.V0 & 65535u;
                c.S0 = c.S0 | c.V0;
                // Same input rules as the first wait, but bit 0x100 sets GP+2076 to 1 through
                // L_80015548 and goes straight to teardown.
                c.V0 = c.S0 & 256u;
                if (c.V0 != 0x00000000u) {
                    c.V0 = 0x00000001u;
                    goto L_80015548;
                }
                c.V0 = 0x00000001u;
                if (c.S0 == 0x00000000u) {
                    c.V0 = ((int)c.S1 < 31 ? 1u : 0u);
                } else {
                    c.V0 = ((int)c.S1 < 31 ? 1u : 0u);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                }
                c.A0 = 0x00000000u;
                c.RA = 0x80016208u;
                VSync(c, m);
                c.S1 = c.S1 + 1;
                c.V0 = ((int)c.S1 < (int)c.S2 ? 1u : 0u);
            } while (c.V0 != 0x00000000u);
        }
    }
    // Teardown. The rectangle at SP+24 has 16-bit x = 0, y = 0, width 0x3FF and height 0x1FF.
    // ClearImage fills it with colour 0,0,0 from A1 to A3, twice, and each clear is followed by
    // the func_8006E564/func_8006EA18 pair.
    L_80016218:
    c.A0 = 0x00000000u;
    c.RA = 0x80016220u;
    DrawSync(c, m);
    c.A0 = c.SP + 24u;
    c.A1 = 0x00000000u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.V0 = 0x000003ffu;
    m.WriteU16(c.SP + 28u, (ushort)c.V0);
    c.V0 = 0x000001ffu;
    m.WriteU16(c.SP + 24u, (ushort)0x0000);
    m.WriteU16(c.SP + 26u, (ushort)0x0000);
    m.WriteU16(c.SP + 30u, (ushort)c.V0);
    c.RA = 0x8001624cu;
    ClearImage(c, m);
    c.RA = 0x80016254u;
    func_8006E564(c, m);
    c.RA = 0x8001625cu;
    func_8006EA18(c, m);
    c.A0 = c.SP + 24u;
    c.A1 = 0x00000000u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.RA = 0x80016270u;
    ClearImage(c, m);
    c.RA = 0x80016278u;
    func_8006E564(c, m);
    c.RA = 0x80016280u;
    func_8006EA18(c, m);
    // Drawing is flushed around func_80036578 and a VSync(0) follows. Then the display is turned
    // off, ResetGraph(3) runs and SpuQuit stops sound. Finally callbacks stop and
    // EnterCriticalSection runs before FlushCache.
    c.A0 = 0x00000000u;
    c.RA = 0x80016288u;
    DrawSync(c, m);
    c.RA = 0x80016290u;
    func_80036578(c, m);
    c.A0 = 0x00000000u;
    c.RA = 0x80016298u;
    DrawSync(c, m);
    c.A0 = 0x00000000u;
    c.RA = 0x800162a0u;
    VSync(c, m);
    c.A0 = 0x00000000u;
    c.RA = 0x800162a8u;
    SetDispMask(c, m);
    c.A0 = 0x00000003u;
    c.RA = 0x800162b0u;
    ResetGraph(c, m);
    c.RA = 0x800162b8u;
    func_80069100(c, m);
    c.RA = 0x800162c0u;
    func_80067CFC(c, m);
    c.RA = 0x800162c8u;
    func_80023CE8(c, m);
    c.RA = 0x800162d0u;
    SpuQuit(c, m);
    c.RA = 0x800162d8u;
    func_8003675C(c, m);
    c.RA = 0x800162e0u;
    StopCallback(c, m);
    c.RA = 0x800162e8u;
    EnterCriticalSection(c, m);
    c.RA = 0x800162f0u;
    FlushCache(c, m);
    c.A0 = 0x80090000u;
    c.A0 = c.A0 + 22296u;
    c.RA = 0x800162fcu;
    func_8001F130(c, m);
    // Restores RA and S0 to S7 from the frame, returns 0 in V0 and releases the 72 bytes; the
    // call_ and dispatcher exits in the mode switch never reach this point.
    c.RA = m.ReadU32(c.SP + 64u);
    c.S7 = m.ReadU32(c.SP + 60u);
    c.S6 = m.ReadU32(c.SP + 56u);
    c.S5 = m.ReadU32(c.SP + 52u);
    c.S4 = m.ReadU32(c.SP + 48u);
    c.S3 = m.ReadU32(c.SP + 44u);
    c.S2 = m.ReadU32(c.SP + 40u);
    c.S1 = m.ReadU32(c.SP + 36u);
    c.S0 = m.ReadU32(c.SP + 32u);
    c.V0 = 0x00000000u;
    c.SP = c.SP + 72;
        }
    }
}
