/*
 * Provides entry points keyed by guest addresses on a MIPS-style register context. Most record
 * their address with CallRing.Enter and pass control on through Dispatcher.Call, and a few work on
 * registers and memory directly. ptr_80107EF0_GAM_rel1 fills a nine-word table whose first three
 * slots hold the entry addresses of ptr_80107F60_GAM_rel1, ptr_80107F68 and ptr_80107F90.
 * ptr_80107F68 swaps its two arguments and forwards them to func_8001FFA8. ptr_80107F90 may update
 * a 160-byte record and call a fixed sequence of helpers. Data moves between methods only through
 * the CpuContext registers and the IMemory passed in, and the methods that build stack frames save
 * RA before their calls and restore it before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F229C_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F229C);
        // Forwards to call_801F22A0, which resumes at the address RA already holds, so no new
        // return address is set here.
        call_801F22A0(r, rdram);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801F22A0(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F22A0);
        // Jumps to whatever address RA holds at this point, which returns control to the caller's
        // return site.
        Dispatcher.Call(r, rdram, r.RA);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F22AC_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F22AC);
        // Resumes at the entry address plus 4. The two methods after this one follow the same
        // pattern.
        Dispatcher.Call(r, rdram, 0x801F22B0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F22BC_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F22BC);
        Dispatcher.Call(r, rdram, 0x801F22C0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2308_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2308);
        Dispatcher.Call(r, rdram, 0x801F230C);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2328_front(CpuContext r, IMemory rdram) {
        // Only records the address. Registers and memory are left unchanged.
        CallRing.Enter(0x801F2328);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2424_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2424);
        // RA is set to 0 before dispatching, so the target does not receive a return address into
        // this method.
        r.RA = 0;
        Dispatcher.Call(r, rdram, 0x801F2428);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F28B4_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F28B4);
        r.RA = 0;
        Dispatcher.Call(r, rdram, 0x801F28B8);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2B4C_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2B4C);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F2C1C_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2C1C);
        // The syscall runs first. Each following dispatch to 0x8FFC0004 gets an RA pointing just
        // past its own call site, and those sites are 8 bytes apart.
        Bios.Syscall(r, rdram);
        r.RA = 0x801F2C24;
        Dispatcher.Call(r, rdram, 0x8FFC0004);
        r.RA = 0x801F2C2C;
        Dispatcher.Call(r, rdram, 0x8FFC0004);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2F9C(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2F9C);
        // Both paths call Bios.Break first. A nonzero At continues at 0x801F3F9C; otherwise
        // control goes through call_801F2FA4 to 0x801F2FAC.
        if (r.At != 0u) {
            Bios.Break(r, rdram);
            Dispatcher.Call(r, rdram, 0x801F3F9C);
            return;
        }
        Bios.Break(r, rdram);
        call_801F2FA4(r, rdram);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801F2FA4(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F2FA4);
        Dispatcher.Call(r, rdram, 0x801F2FAC);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801F300C(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F300C);
        // Three syscalls are interleaved with four calls: two direct calls to func_80040FFC, then
        // two dispatches to 0x8FFC0FFC. Before each call, RA is set to the address 8 bytes past
        // the previous one.
        Bios.Syscall(r, rdram);
        r.RA = 0x801F3014;
        func_80040FFC(r, rdram);
        Bios.Syscall(r, rdram);
        r.RA = 0x801F301C;
        func_80040FFC(r, rdram);
        Bios.Syscall(r, rdram);
        r.RA = 0x801F3024;
        Dispatcher.Call(r, rdram, 0x8FFC0FFC);
        r.RA = 0x801F302C;
        Dispatcher.Call(r, rdram, 0x8FFC0FFC);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F31C0(CpuContext r, IMemory rdram) {
        // This entry and the five after it sit 0x10 apart and only record their address.
        CallRing.Enter(0x801F31C0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F31D0(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F31D0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F31E0(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F31E0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F31F0(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F31F0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F3200(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F3200);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F3210(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F3210);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F34A8(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F34A8);
        // Computed jump: the target is whatever address At holds, so the caller must load At
        // first.
        Dispatcher.Call(r, rdram, r.At);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F363C_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F363C);
        // Passes control to 0x801F36B0 without changing any register.
        Dispatcher.Call(r, rdram, 0x801F36B0);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F36B0_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F36B0);
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.V0 = 1;
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        r.FP = (uint)((int)r.RA < (int)6 ? 1 : 0);
        // Only the last write in each group takes effect, so this block leaves V0 = 6 and FP = RA
        // + 6. For example, RA = 0x10 gives FP = 0x16.
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.V0 = 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        r.FP = r.RA + 6;
        // Both flags are computed before RA is overwritten, so the later RA writes cannot change
        // which calls run. If RA equals SP, there are seven dispatches to 0x80100018. Otherwise, a
        // nonzero V1 gives two, and any other case gives only the final one. Each dispatch's RA is
        // 4 bytes past the previous one, from 0x801F37F0 to 0x801F3808.
        bool fullChain = r.RA == r.SP;
        bool fromSecondLast = fullChain || r.V1 != 0;
        if (fullChain) {
            r.RA = 0x801F37F0;
            Dispatcher.Call(r, rdram, 0x80100018);
            r.RA = 0x801F37F4;
            Dispatcher.Call(r, rdram, 0x80100018);
            r.RA = 0x801F37F8;
            Dispatcher.Call(r, rdram, 0x80100018);
            r.RA = 0x801F37FC;
            Dispatcher.Call(r, rdram, 0x80100018);
            r.RA = 0x801F3800;
            Dispatcher.Call(r, rdram, 0x80100018);
        }
        if (fromSecondLast) {
            r.RA = 0x801F3804;
            Dispatcher.Call(r, rdram, 0x80100018);
        }
        r.RA = 0x801F3808;
        Dispatcher.Call(r, rdram, 0x80100018);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4130_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F4130);
        // This method and the three after it all continue at 0x801F9200 from different entry
        // addresses.
        Dispatcher.Call(r, rdram, 0x801F9200);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4194(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F4194);
        Dispatcher.Call(r, rdram, 0x801F9200);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4A68_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F4A68);
        Dispatcher.Call(r, rdram, 0x801F9200);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4E18_front(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x801F4E18);
        Dispatcher.Call(r, rdram, 0x801F9200);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_GAM_rel1(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x80107EF0);
        // Writes one 32-bit address per 4-byte slot of the table at A0, covering offsets 0x00 to
        // 0x20. No slot is written twice, so the order of the stores does not affect the result.
        r.V0 = 0x80100000;
        r.V0 += 0x7F60; // 0x80107F60 ptr_80107F60_GAM_rel1
        rdram.WriteU32(r.A0 + 0x00, r.V0);
        r.V0 = 0x80100000;
        r.V0 += 0x7F68; // 0x80107F68 ptr_80107F68
        rdram.WriteU32(r.A0 + 0x04, r.V0);
        r.V0 = 0x80100000;
        r.V0 += 0x7F90; // 0x80107F90 ptr_80107F90
        rdram.WriteU32(r.A0 + 0x08, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x699C; // 0x80109664
        rdram.WriteU32(r.A0 + 0x0C, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x37F0; // 0x8010C810
        rdram.WriteU32(r.A0 + 0x18, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x65CC; // 0x80109A34
        rdram.WriteU32(r.A0 + 0x1C, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x4368; // 0x8010BC98
        rdram.WriteU32(r.A0 + 0x20, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x695C; // 0x801096A4
        rdram.WriteU32(r.A0 + 0x10, r.V0);

        r.V0 = 0x80110000;
        r.V0 -= 0x67E4; // 0x8010981C
        rdram.WriteU32(r.A0 + 0x14, r.V0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F60_GAM_rel1(CpuContext r, IMemory rdram) {
        // Only records its address; it is the entry stored in slot 0x00 of the table above.
        CallRing.Enter(0x80107F60);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F68(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x80107F68);
        r.SP -= 24u;
        // V0 keeps the old A0 while A0 takes A1, so func_8001FFA8 receives the two arguments
        // swapped. V0 is not set again after the call.
        r.V0 = r.A0;
        r.A0 = r.A1;
        // RA is saved in the 24-byte frame because the call replaces it with 0x80107F80. It is
        // reloaded before the frame is released.
        rdram.WriteU32(r.SP + 0x10, r.RA);
        r.A1 = r.V0;
        r.RA = 0x80107F80;
        func_8001FFA8(r, rdram);
        r.RA = rdram.ReadU32(r.SP + 0x10);
        r.SP += 24u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F90(CpuContext r, IMemory rdram) {
        CallRing.Enter(0x80107F90);
        // Builds a 48-byte frame and saves RA and S0–S4 at SP+24 through SP+44. S4 keeps A1 for
        // use after the helper calls.
        r.SP -= 48u;
        rdram.WriteU32(r.SP + 40, r.S4);
        r.S4 = r.A1;
        // A1 indexes a byte table at 0x800AABF8. A nonzero byte selects the update path. A zero
        // byte still selects it if the signed halfword at A0 + 0x408 equals 5; otherwise the
        // method only restores the frame.
        r.V0 = 0x800B0000;
        r.V0 -= 0x5408; // 0x800AABF8
        r.V0 += r.S4;
        rdram.WriteU32(r.SP + 44, r.RA);
        rdram.WriteU32(r.SP + 36, r.S3);
        rdram.WriteU32(r.SP + 32, r.S2);
        rdram.WriteU32(r.SP + 28, r.S1);
        rdram.WriteU32(r.SP + 24, r.S0);
        r.V0 = rdram.ReadU8(r.V0);
        bool draw;
        if (r.V0 != 0) {
            r.S3 = r.A0;
            draw = true;
        } else {
            r.S3 = r.A0;
            r.V1 = (uint)(short)rdram.ReadU16(r.S3 + 0x408);
            r.V0 = 0x5;
            draw = r.V1 == r.V0;
        }
        if (draw) {
            r.V1 = 0x800D0000;
            r.S2 = r.V1 + 0x4FB8;
            // The signed halfword at A0 + 0 selects a record: (A2 << 2) + A2, shifted left by 5,
            // equals A2 × 160. For example, A2 = 3 gives 480, so S0 = 0x800D4FB8 + 480.
            r.A2 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
            r.V1 = rdram.ReadU8(r.S3 + 0x06);
            r.V0 = r.A2 << 2;
            r.V0 += r.A2;
            r.V0 <<= 5;
            // The byte at A0 + 6 chooses between the two helper sequences. Both end with
            // func_8006EDC8.
            if (r.V1 != 0) {
                r.S0 = r.V0 + r.S2;
                r.A0 = r.S3;
                r.S2 += 160;
                // With S2 moved up by 160, the expression (A2 − 1) × 160 + S2 points to the same
                // record as S0. For A2 = 3 this is 320 + 0x800D4FB8 + 160.
                r.V1 = r.A2 - 1;
                r.V0 = r.V1 << 2;
                r.V0 += r.V1;
                r.V0 <<= 5;
                r.V0 += r.S2;
                r.V1 = 0xF;
                r.A1 = r.S0;
                r.S1 = 0x800D0000;
                rdram.WriteU32(r.V0 + 0x58, r.V1);
                r.V1 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
                r.S1 += 0x61C0;
                r.V1 -= 1;
                r.V0 = r.V1 << 2;
                r.V0 += r.V1;
                r.V0 <<= 5;
                r.V0 += r.S2;
                r.V1 = 0xFFFFFFFF;
                rdram.WriteU32(r.V0 + 0x70, r.V1);
                r.V0 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
                r.A2 = (uint)(short)rdram.ReadU16(r.S3 + 0x440);
                // (v << 4) − v, shifted left by 4, equals v × 240. For halfword v = 2 this gives
                // A3 = 0x800D61C0 + 480. A2 carries the halfword at A0 + 0x440.
                r.A3 = r.V0 << 4;
                r.A3 -= r.V0;
                r.A3 <<= 4;
                r.A3 += r.S1;
                r.RA = 0x8010806C;
                func_800749F8(r, rdram);
                r.A0 = r.S3;
                r.A1 = r.S0;
                r.A2 = 0x16;
                // S0 becomes 0x800D61C0 + 0xF0 + S4 × 240. That equals 0x800D62B0 + S4 × 240, the
                // same base the other branch uses.
                r.S0 = r.S4 << 4;
                r.S0 -= r.S4;
                r.S0 <<= 4;
                r.S1 += 0xF0;
                r.S0 += r.S1;
                r.V1 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
                r.A3 = r.S0;
                r.V1 -= 1;
                r.V0 = r.V1 << 2;
                r.V0 += r.V1;
                r.V0 <<= 5;
                r.V0 += r.S2;
                r.V1 = 0x15;
                // The record word at +0x58 held 0xF during func_800749F8 and holds 0x15 from here
                // on.
                rdram.WriteU32(r.V0 + 0x58, r.V1);
                r.RA = 0x801080B4;
                func_800747D4(r, rdram);
                r.A0 = r.S3;
                r.A1 = 0x1C;
                r.A2 = r.S0;
                r.A3 = 0x0;
                // The two zeroed words at SP+0x10 and SP+0x14 are the fifth and sixth arguments to
                // func_80074874, placed after the four register arguments.
                rdram.WriteU32(r.SP + 0x10, 0x0);
                rdram.WriteU32(r.SP + 0x14, 0x0);
                r.RA = 0x801080D0;
                func_80074874(r, rdram);
                r.A0 = r.S3;
                r.A1 = 0x800D0000;
                r.A1 += 0x4DE0;
                r.A2 = 0x16;
                // The store at +0x12 keeps only the low 16 bits, 0xF800, which reads as −2048 when
                // signed. The other branch stores 0 there.
                r.V0 = 0xFFFFF800;
                rdram.WriteU16(r.A1 + 0xE, 0x0);
                rdram.WriteU16(r.A1 + 0x10, 0x0);
                rdram.WriteU16(r.A1 + 0x12, (ushort)r.V0);
            } else {
                // This branch writes the +0x70 and +0x58 words of the same A2 × 160 record,
                // without the 0xF step.
                r.S0 = r.V0 + r.S2;
                r.A0 = r.S3;
                r.A1 = r.S2 + 0xA0;
                r.V1 = r.A2 - 1;
                r.V0 = r.V1 << 2;
                r.V0 += r.V1;
                r.V0 <<= 5;
                r.V0 += r.A1;
                r.V1 = 0xFFFFFFFF;
                r.S0 = r.S4 << 4;
                r.S0 -= r.S4;
                r.S0 <<= 4;
                rdram.WriteU32(r.V0 + 0x70, r.V1);
                r.V0 = 0x800D0000;
                r.V0 += 0x62B0;
                r.S0 += r.V0;
                r.V1 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
                r.A3 = r.S0;
                r.V1 -= 1;
                r.V0 = r.V1 << 2;
                r.V0 += r.V1;
                r.V0 <<= 5;
                r.V0 += r.A1;
                r.V1 = 0x15;
                rdram.WriteU32(r.V0 + 0x58, r.V1);
                r.V0 = (uint)(short)rdram.ReadU16(r.S3 + 0x00);
                r.A2 = (uint)(short)rdram.ReadU16(r.S3 + 0x440);
                r.A1 = r.V0 << 2;
                r.A1 += r.V0;
                r.A1 <<= 5;
                r.A1 += r.S2;
                r.RA = 0x80108170;
                // func_80074618 receives the record address in A1, the halfword at A0 + 0x440 in
                // A2 and the S4 × 240 entry in A3.
                func_80074618(r, rdram);
                r.A0 = r.S3;
                r.A1 = 0x1C;
                r.A2 = r.S0;
                r.A3 = 0x0;
                rdram.WriteU32(r.SP + 0x10, 0x0);
                rdram.WriteU32(r.SP + 0x14, 0x0);
                r.RA = 0x8010818C;
                func_80074874(r, rdram);
                r.A0 = r.S3;
                r.A1 = 0x800D0000;
                r.A1 += 0x4DE0;
                r.A2 = 0x16;
                rdram.WriteU16(r.A1 + 0xE, 0x0);
                rdram.WriteU16(r.A1 + 0x10, 0x0);
                rdram.WriteU16(r.A1 + 0x12, 0x0);
            }
            // Both branches leave A0 = the caller's A0, A1 = 0x800D4DE0 and A2 = 0x16 as arguments
            // for this call.
            r.RA = 0x801081B0;
            func_8006EDC8(r, rdram);
        }
        // Reloads the values saved on entry; the hex offsets 0x2C down to 0x18 match the decimal
        // save slots 44 down to 24. The 0x30 added to SP undoes the 48-byte frame.
        r.RA = rdram.ReadU32(r.SP + 0x2C);
        r.S4 = rdram.ReadU32(r.SP + 0x28);
        r.S3 = rdram.ReadU32(r.SP + 0x24);
        r.S2 = rdram.ReadU32(r.SP + 0x20);
        r.S1 = rdram.ReadU32(r.SP + 0x1C);
        r.S0 = rdram.ReadU32(r.SP + 0x18);
        r.SP += 0x30;
    }
}
