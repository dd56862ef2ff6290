/*
 * Builds five 16-byte tagged records on the stack from the caller's arguments. It turns three
 * digit-pair bytes into a number that gates the work. For selector bytes whose table entry picks
 * one of two identical paths, it copies four records into entries from func_801DCE40, under a
 * shared nonzero id and a global count capped at eight. The remaining methods are short entry
 * stubs: each passes its own address to CallRing.Enter, may raise Bios.Syscall or Bios.Break, then
 * sends control to a fixed address through Dispatcher.Call or on to the next stub in a chain.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
namespace Recompiled {
public static partial class XMenMutantAcademy2 {
/// <summary>
/// Keeps only the low byte of A0, reads four bytes through A1, uses A2's low byte as a selector and
/// stores A3 in record 3; a fifth argument comes from the caller's stack. Returns 0 in V0 on every
/// failure, otherwise the new id. Paths that reach L_exit restore S0–S7 and RA from the frame.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801DD3A4(CpuContext c, IMemory m){
    CallRing.Enter(0x801DD3A4u);
    // 136-byte frame: records at SP+16..SP+95, saved registers at SP+96..SP+128.
    c.SP -= 136u;
    m.WriteU32(c.SP + 104u, c.S2);
    c.S2 = c.A1;
    m.WriteU32(c.SP + 108u, c.S3);
    c.S3 = c.A3;
    c.A1 = c.A0;
    m.WriteU32(c.SP + 100u, c.S1);
    c.S1 = c.A2;
    m.WriteU32(c.SP + 96u, c.S0);
    c.S0 = 0u;
    m.WriteU32(c.SP + 124u, c.S7);
    // After the 136-byte drop, SP+152 is the caller's SP+16, the fifth argument slot; S7 keeps it
    // for each entry's +20 word.
    c.S7 = m.ReadU32(c.SP + 152u);
    c.V1 = c.SP + 16u;
    m.WriteU32(c.SP + 128u, c.RA);
    m.WriteU32(c.SP + 120u, c.S6);
    m.WriteU32(c.SP + 116u, c.S5);
    m.WriteU32(c.SP + 112u, c.S4);
    // Clears five records: tag byte at +0, data pointer word at +8, extra value word at +12. S0
    // counts 1..5 and the pointer advances only while S0 < 5, so records 0 to 4 are cleared.
    while (true) {
        m.WriteU8(c.V1, (byte)0);
        m.WriteU32(c.V1 + 8u, 0u);
        m.WriteU32(c.V1 + 12u, 0u);
        c.S0 += 1u;
        c.V0 = ((int)c.S0 < (int)5) ? 1u : 0u;
        if (c.V0 == 0u) {
            break;
        }
        c.V1 += 16u;
    }
    c.V1 = c.V1 + 16u;
    c.S0 = 2u;
    c.A0 = c.S2;
    c.V0 = 9u;
    // Record 0 gets tag 9 and no data pointer.
    m.WriteU8(c.SP + 16u, (byte)c.V0);
    c.V0 = 14u;
    c.V1 = c.SP + 32u;
    // Record 1 gets tag 14, holds the low byte of the original A0 at SP+33, and its +8 word points
    // at that byte.
    m.WriteU8(c.SP + 32u, (byte)c.V0);
    c.V0 = c.SP + 33u;
    m.WriteU8(c.V1 + 1u, (byte)c.A1);
    m.WriteU32(c.V1 + 8u, c.V0);
    c.RA = 0x801DD430u;
    // A0 is the original A1; if the three bytes there give a negative result, the whole call
    // returns 0.
    func_801DD6F4(c, m);
    if ((int)c.V0 < 0) { c.V0 = 0u; }
    else {
        c.V0 = 0u;
        m.WriteU8(c.SP + 48u, (byte)c.S0);
        // The unaligned left/right load and store pair copies four bytes from the A1 buffer into
        // SP+49..SP+52, after record 2's tag of 2, whatever the buffer's alignment.
        c.V0 = m.ReadWordLeft(c.V0, c.S2 + 3u);
        c.V0 = m.ReadWordRight(c.V0, c.S2);
        m.WriteWordLeft(c.SP + 52u, c.V0);
        m.WriteWordRight(c.SP + 49u, c.V0);
        c.V0 = c.SP + 49u;
        m.WriteU32(c.SP + 56u, c.V0);
        // Subtracting 3 makes bytes below 3 wrap to large unsigned values, so one unsigned compare
        // against 25 accepts only 3..27; rejected bytes fall through to L_exit with V0 still 0.
        // Example: byte 2 gives 0xFFFFFFFF, rejected; byte 27 gives 24, accepted.
        c.V0 = (uint)(byte)((c.S1 & 0xFF));
        c.V1 = c.V0 - 3u;
        c.V0 = (c.V1 < 25u) ? 1u : 0u;
        if (c.V0 == 0u) { c.S0 = 3u; }
        else {
            c.S0 = 3u;
            c.V0 = c.V1 << 2;
            c.At = 0x801D0000u;
            c.At += c.V0;
            // Reads word (byte-3) of a 25-word table of code addresses. Two addresses run the
            // record path, one returns 0, and any other goes to Dispatcher.Call, after which this
            // method returns at once.
            c.V0 = m.ReadU32(c.At - 20548u);
            switch (c.V0) {
                case 0x801DD488u: goto L_case_a;
                case 0x801DD580u: goto L_case_b;
                case 0x801DD6C4u: c.V0 = 0u; goto L_exit;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
            // case_a and case_b do the same work and differ only in the return addresses set
            // before their calls.
            L_case_a:
            c.V0 = c.SP + 16u;
            c.S4 = c.V0;
            c.V0 = c.S0 << 4;
            c.V0 = c.S4 + c.V0;
            // Record 3 (SP+64) takes the selector byte as its tag and the original A3 in its +12
            // word; its +8 word stays 0.
            m.WriteU8(c.V0, (byte)c.S1);
            m.WriteU32(c.V0 + 12u, c.S3);
            c.V0 = 0x80200000u;
            // The word at 0x80200000-28312 counts entries already created, and S6 is four, the
            // records written per call. Work goes on only if count + 4 < 9, so the count tops out
            // at 8. Example: count 4 gives 8, accepted; count 5 gives 9 and returns 0 before the
            // id counter is touched.
            c.V0 = m.ReadU32(c.V0 - 28312u);
            c.S6 = c.S0 + 1u;
            c.V0 = c.V0 + c.S6;
            c.V0 = ((int)c.V0 < (int)9) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0u;
                goto L_exit;
            }
            c.V0 = 0u;
            c.V1 = 0x801F0000u;
            // Bumps the global id counter and takes the new value as this call's id. If the
            // increment wraps to 0, old + 2 is stored instead, so the id is never 0 and 0 can mean
            // failure. Example: old 0xFFFFFFFF yields 1.
            c.V1 = m.ReadU32(c.V1 + 15720u);
            c.V0 = c.V1 + 1u;
            c.At = 0x801F0000u;
            m.WriteU32(c.At + 15720u, c.V0);
            if (c.V0 != 0u) {
                c.S5 = c.V0;
            }
            else {
                c.S5 = c.V0;
                c.V0 = c.V1 + 2u;
                c.At = 0x801F0000u;
                m.WriteU32(c.At + 15720u, c.V0);
                c.S5 = c.V0;
            }
            if ((int)c.S6 <= 0) {
                c.S3 = 0u;
                goto L_register;
            }
            c.S3 = 0u;
            c.S2 = c.S4 + 12u;
            // One pass per record: S4 walks the records and S2 tracks each record's +12 word, so
            // S2-4 is its +8 pointer. If func_801DCE40 returns 0 the call returns 0; entries and
            // count increments from earlier passes stay in place.
            while (true) {
                c.RA = 0x801DD500u;
                func_801DCE40(c, m);
                c.S1 = c.V0;
                if (c.S1 == 0u) {
                    c.V0 = 0u;
                    goto L_exit;
                }
                c.V0 = 0u;
                // Entry layout: +0 id, +4 tag, +5 data copied by func_801DCC94 from the record
                // bytes after the tag, +12 pointer to that data or 0, +16 the record's +12 value,
                // +20 the fifth argument.
                m.WriteU32(c.S1, c.S5);
                c.V0 = (uint)m.ReadU8(c.S4);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = m.ReadU32(c.S2 - 4u);
                // Records 0 and 3 have no data pointer, so only records 1 and 2 get data copied
                // and a nonzero +12 word.
                if (c.V0 == 0u) {
                    c.S0 = c.S1 + 5u;
                    goto L_a_empty;
                }
                c.S0 = c.S1 + 5u;
                c.A0 = c.S0;
                c.A1 = c.S4 + 1u;
                c.RA = 0x801DD538u;
                func_801DCC94(c, m);
                m.WriteU32(c.S1 + 12u, c.S0);
                goto L_a_next;
                L_a_empty:
                m.WriteU32(c.S1 + 12u, 0u);
                L_a_next:
                c.V0 = m.ReadU32(c.S2);
                c.S2 += 16u;
                m.WriteU32(c.S1 + 20u, c.S7);
                m.WriteU32(c.S1 + 16u, c.V0);
                c.V0 = 0x80200000u;
                c.V0 = m.ReadU32(c.V0 - 28312u);
                // The shared count rises once per entry created, which is what the limit check
                // reads.
                c.S3 += 1u;
                c.V0 = c.V0 + 1u;
                c.At = 0x80200000u;
                m.WriteU32(c.At - 28312u, c.V0);
                c.V0 = ((int)c.S3 < (int)c.S6) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 16u;
            }
            c.S4 = c.S4 + 16u;
            goto L_register;
            // Same steps as case_a; see the comments there.
            L_case_b:
            c.V0 = c.SP + 16u;
            c.S4 = c.V0;
            c.V0 = c.S0 << 4;
            c.V0 = c.S4 + c.V0;
            m.WriteU8(c.V0, (byte)c.S1);
            m.WriteU32(c.V0 + 12u, c.S3);
            c.V0 = 0x80200000u;
            c.V0 = m.ReadU32(c.V0 - 28312u);
            c.S6 = c.S0 + 1u;
            c.V0 = c.V0 + c.S6;
            c.V0 = ((int)c.V0 < (int)9) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0u;
                goto L_exit;
            }
            c.V0 = 0u;
            c.V1 = 0x801F0000u;
            c.V1 = m.ReadU32(c.V1 + 15720u);
            c.V0 = c.V1 + 1u;
            c.At = 0x801F0000u;
            m.WriteU32(c.At + 15720u, c.V0);
            if (c.V0 != 0u) {
                c.S5 = c.V0;
            }
            else {
                c.S5 = c.V0;
                c.V0 = c.V1 + 2u;
                c.At = 0x801F0000u;
                m.WriteU32(c.At + 15720u, c.V0);
                c.S5 = c.V0;
            }
            if ((int)c.S6 <= 0) {
                c.S3 = 0u;
                goto L_register;
            }
            c.S3 = 0u;
            c.S2 = c.S4 + 12u;
            while (true) {
                c.RA = 0x801DD5F8u;
                func_801DCE40(c, m);
                c.S1 = c.V0;
                if (c.S1 == 0u) {
                    c.V0 = 0u;
                    goto L_exit;
                }
                c.V0 = 0u;
                m.WriteU32(c.S1, c.S5);
                c.V0 = (uint)m.ReadU8(c.S4);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = m.ReadU32(c.S2 - 4u);
                if (c.V0 == 0u) {
                    c.S0 = c.S1 + 5u;
                    goto L_b_empty;
                }
                c.S0 = c.S1 + 5u;
                c.A0 = c.S0;
                c.A1 = c.S4 + 1u;
                c.RA = 0x801DD630u;
                func_801DCC94(c, m);
                m.WriteU32(c.S1 + 12u, c.S0);
                goto L_b_next;
                L_b_empty:
                m.WriteU32(c.S1 + 12u, 0u);
                L_b_next:
                c.V0 = m.ReadU32(c.S2);
                c.S2 += 16u;
                m.WriteU32(c.S1 + 20u, c.S7);
                m.WriteU32(c.S1 + 16u, c.V0);
                c.V0 = 0x80200000u;
                c.V0 = m.ReadU32(c.V0 - 28312u);
                c.S3 += 1u;
                c.V0 = c.V0 + 1u;
                c.At = 0x80200000u;
                m.WriteU32(c.At - 28312u, c.V0);
                c.V0 = ((int)c.S3 < (int)c.S6) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 16u;
            }
            c.S4 = c.S4 + 16u;
            // Once all four entries exist, func_801DC050 is called with A0 = 0; unless it returns
            // 1, the id is returned as is.
            L_register:
            c.A0 = 0u;
            c.RA = 0x801DD678u;
            func_801DC050(c, m);
            c.V1 = 1u;
            if (c.V0 != c.V1) {
                c.V0 = c.S5;
                goto L_exit;
            }
            c.V0 = c.S5;
            c.V0 = 0x80200000u;
            // Scales an index read from 0x80200000-28316 by 24 through shifts and adds (idx*2+idx,
            // then *8), picking a 24-byte slot in a table at 0x80200000-28512. Example: index 2
            // reads offset 48. func_801DD084 runs only when that slot's first word equals the new
            // id; the id is returned either way.
            c.V0 = m.ReadU32(c.V0 - 28316u);
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V0 = 0x80200000u;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 - 28512u);
            if (c.V0 != c.S5) {
                c.V0 = c.S5;
                goto L_exit;
            }
            c.V0 = c.S5;
            c.RA = 0x801DD6BCu;
            func_801DD084(c, m);
            c.V0 = c.S5;
            goto L_exit;
        }
    }
    // Shared exit: restores the saved registers and the frame, and V0 keeps the result each path
    // set.
    L_exit:
    c.RA = m.ReadU32(c.SP + 128u);
    c.S7 = m.ReadU32(c.SP + 124u);
    c.S6 = m.ReadU32(c.SP + 120u);
    c.S5 = m.ReadU32(c.SP + 116u);
    c.S4 = m.ReadU32(c.SP + 112u);
    c.S3 = m.ReadU32(c.SP + 108u);
    c.S2 = m.ReadU32(c.SP + 104u);
    c.S1 = m.ReadU32(c.SP + 100u);
    c.S0 = m.ReadU32(c.SP + 96u);
    c.SP += 136u;
    return;
}
/// <summary>
/// Reads three bytes at A0, each as two decimal digits (high nibble tens, low nibble units), and
/// returns in V0 (d0*60 + d1)*75 + d2 - 150, with shifts and adds in place of multiplies. Example:
/// 0x01, 0x30, 0x10 give (60+30)*75+10-150 = 6610; 0x00, 0x02, 0x00 give 0. Nibbles above 9 are not
/// checked. A0, A1, A2 and V1 are overwritten.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801DD6F4(CpuContext c, IMemory m){
    CallRing.Enter(0x801DD6F4u);
    c.V1 = (uint)m.ReadU8(c.A0);
    c.A2 = (uint)m.ReadU8(c.A0 + 1u);
    c.A1 = c.V1 >> 4;
    c.V0 = c.A1 << 2;
    c.V0 = c.V0 + c.A1;
    c.V0 = c.V0 << 1;
    c.V1 &= 15u;
    c.V0 = c.V0 + c.V1;
    // Multiplies by 60 as (x*16 - x)*4.
    c.A1 = c.V0 << 4;
    c.A1 = c.A1 - c.V0;
    c.A1 = c.A1 << 2;
    c.V1 = c.A2 >> 4;
    c.V0 = c.V1 << 2;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 << 1;
    c.A2 &= 15u;
    c.V0 = c.V0 + c.A2;
    c.A1 = c.A1 + c.V0;
    c.V1 = c.A1 << 2;
    c.V1 = c.V1 + c.A1;
    // Multiplies by 75 as (x*5)*16 - x*5.
    c.V0 = c.V1 << 4;
    c.A1 = (uint)m.ReadU8(c.A0 + 2u);
    c.V0 = c.V0 - c.V1;
    c.A0 = c.A1 >> 4;
    c.V1 = c.A0 << 2;
    c.V1 = c.V1 + c.A0;
    c.V1 = c.V1 << 1;
    c.A1 &= 15u;
    c.V1 = c.V1 + c.A1;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 - 150u;
    return;
}
/// <summary>
/// Clears V0, then continues at the next address through the dispatcher; ptr_801DE3D4 below does
/// the same for its own address.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801DE3AC(CpuContext c, IMemory m){
    CallRing.Enter(0x801DE3ACu);
    c.V0 = 0u;
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801DE3B0u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801DE3D4(CpuContext c, IMemory m){
    CallRing.Enter(0x801DE3D4u);
    c.V0 = 0u;
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801DE3D8u);
    return;
}
/// <summary>
/// FP takes each sign-extended byte in turn and ends with the byte at 0x338 before control goes to
/// the dispatcher with target 0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801E0388(CpuContext c, IMemory m){
    CallRing.Enter(0x801E0388u);
    c.FP = (uint)(sbyte)m.ReadU8(0x2BCu);
    Bios.Syscall(c, m);
    c.FP = (uint)(sbyte)m.ReadU8(0x2CCu);
    c.FP = (uint)(sbyte)m.ReadU8(0x2FCu);
    c.FP = (uint)(sbyte)m.ReadU8(0x308u);
    c.FP = (uint)(sbyte)m.ReadU8(0x310u);
    c.FP = (uint)(sbyte)m.ReadU8(0x318u);
    c.FP = (uint)(sbyte)m.ReadU8(0x320u);
    c.FP = (uint)(sbyte)m.ReadU8(0x328u);
    c.FP = (uint)(sbyte)m.ReadU8(0x338u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
    return;
}
/// <summary>
/// Shifts At left by the low five bits of S0 into V0, then continues at the following address.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801E03D8(CpuContext c, IMemory m){
    CallRing.Enter(0x801E03D8u);
    c.V0 = c.At << ((int)c.S0 & 31);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801E03E0u);
    return;
}
/// <summary>
/// Continues at whatever address T8 holds.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801E0410(CpuContext c, IMemory m){
    CallRing.Enter(0x801E0410u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T8);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801E0458(CpuContext c, IMemory m){
    CallRing.Enter(0x801E0458u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801E045Cu);
    return;
}
/// <summary>
/// GP takes each sign-extended byte in turn and ends with the last one read before continuing at
/// 0x801E1780.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801E175C(CpuContext c, IMemory m){
    CallRing.Enter(0x801E175Cu);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACE0u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACDCu);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACD8u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACD4u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACD0u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACCCu);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACC8u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACC4u);
    c.GP = (uint)(sbyte)m.ReadU8(0xFFFFACC0u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801E1780u);
    return;
}
/// <summary>
/// Raises three syscalls in a row, then continues at 0x801EF75C.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EF748(CpuContext c, IMemory m){
    CallRing.Enter(0x801EF748u);
    Bios.Syscall(c, m);
    Bios.Syscall(c, m);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801EF75Cu);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EF8A4(CpuContext c, IMemory m){
    CallRing.Enter(0x801EF8A4u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EF960(CpuContext c, IMemory m){
    CallRing.Enter(0x801EF960u);
    Bios.Break(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801EF964u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFAA8(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFAA8u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFB10(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFB10u);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801EFB14u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFB34(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFB34u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0);
    return;
}
/// <summary>
/// ptr_801EFB6C, ptr_801EFB74 and ptr_801EFB7C form a chain that ends in func_80040008; each stub
/// raises one Break, so entering at the first raises three.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFB6C(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFB6Cu);
    Bios.Break(c, m);
    ptr_801EFB74(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFB74(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFB74u);
    Bios.Break(c, m);
    ptr_801EFB7C(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFB7C(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFB7Cu);
    Bios.Break(c, m);
    func_80040008(c, m); return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFFA8(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFFA8u);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801EFFACu);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801EFFDC(CpuContext c, IMemory m){
    CallRing.Enter(0x801EFFDCu);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8FFC1004u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801F0180(CpuContext c, IMemory m){
    CallRing.Enter(0x801F0180u);
    Bios.Break(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F0184u);
    return;
}
/// <summary>
/// Chains through call_801F0194 and func_801F2194 to func_801F4194, raising one Break per stub
/// passed.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801F0190(CpuContext c, IMemory m){
    CallRing.Enter(0x801F0190u);
    Bios.Break(c, m);
    call_801F0194(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F0194(CpuContext c, IMemory m){
    CallRing.Enter(0x801F0194u);
    Bios.Break(c, m);
    func_801F2194(c, m);
}
/// <summary>
/// Sets RA to the address after its own before calling func_80041FFC; call_801F219C at the end does
/// the same.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F019C(CpuContext c, IMemory m){
    CallRing.Enter(0x801F019Cu);
    Bios.Break(c, m);
    c.RA = 0x801F01A4u;
    func_80041FFC(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801F01C0(CpuContext c, IMemory m){
    CallRing.Enter(0x801F01C0u);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F01C4u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F01DC_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F01DCu);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8FFC1FFCu);
    return;
}
/// <summary>
/// Passes its address to CallRing.Enter and returns with every register unchanged;
/// func_801F0A28_front does the same.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F07A8_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F07A8u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F0A28_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F0A28u);
    return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F0B40_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F0B40u);
    Bios.Syscall(c, m);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F0B44u);
    return;
}
/// <summary>
/// Raises two syscalls, then goes through call_801F2004 to call_801F300C.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801F1000(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1000u);
    Bios.Syscall(c, m);
    Bios.Syscall(c, m);
    call_801F2004(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F1680_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1680u);
    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F1684u);
    return;
}
/// <summary>
/// Raises two Breaks through call_801F1B7C before reaching func_80040008.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F1B78_front(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1B78u);
    Bios.Break(c, m);
    call_801F1B7C(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F1B7C(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1B7Cu);
    Bios.Break(c, m);
    func_80040008(c, m); return;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801F1F88(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1F88u);
    Bios.Break(c, m);
    call_801F1F8C(c, m);
}
/// <summary>
/// Raises a Break either way; At == 0 continues at 0x801F2F94 through the dispatcher, otherwise the
/// chain goes on through call_801F1F94 to func_801F2F9C.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F1F8C(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1F8Cu);
    if (c.At == 0u) {
        Bios.Break(c, m);
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F2F94u);
        return;
    }
    Bios.Break(c, m);
    call_801F1F94(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F1F94(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1F94u);
    Bios.Break(c, m);
    func_801F2F9C(c, m);
}
/// <summary>
/// Sets RA to the address after its own, then calls func_80041004.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F1F9C(CpuContext c, IMemory m){
    CallRing.Enter(0x801F1F9Cu);
    Bios.Break(c, m);
    c.RA = 0x801F1FA4u;
    func_80041004(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F2004(CpuContext c, IMemory m){
    CallRing.Enter(0x801F2004u);
    call_801F300C(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801F2194(CpuContext c, IMemory m){
    CallRing.Enter(0x801F2194u);
    Bios.Break(c, m);
    func_801F4194(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801F219C(CpuContext c, IMemory m){
    CallRing.Enter(0x801F219Cu);
    Bios.Break(c, m);
    c.RA = 0x801F21A4u;
    func_80041FFC(c, m);
}
}
}
