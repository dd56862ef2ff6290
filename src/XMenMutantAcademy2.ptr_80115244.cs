/*
 * Runs on a record whose address is passed in A0; its entry address is the one func_80114EBC
 * stores at +1528. It reads the counter at +1518, the table index at +1522 and the limit at +1572.
 * It writes header bytes and uses the counter to derive the bytes at +1217 and +1273. It repeats
 * the row lookup and func_8007FB10 call of func_801153FC and copies three buffer halfwords into
 * +1492 to +1496. Once the counter is not below the limit, it calls func_800573E8 with the id
 * stored at +1520.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80115244(CpuContext ctx, IMemory mem) {
        var c = ctx;
        CallRing.Enter(0x80115244u);
        c.SP -= 104;
        mem.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        mem.WriteU32(c.SP + 100, c.RA);
        mem.WriteU32(c.SP + 96, c.S2);
        mem.WriteU32(c.SP + 92, c.S1);
        // S1 is the signed index that func_801153FC stored, and S2 is the limit. Both stay in
        // callee-saved registers across the calls.
        c.S1 = (uint)(short)mem.ReadU16(c.S0 + 1522);
        c.V0 = (uint)mem.ReadU16(c.S0 + 1518);
        c.S2 = mem.ReadU32(c.S0 + 1572);
        // func_800566F8(record, 0) runs only while the counter is zero. Both paths then write
        // 0xFFFF into the record's first halfword.
        if (c.V0 != 0x0) {
            c.V0 = 0xFFFFFFFFu;
        } else {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = 0x0;
            //  Call func_800566F8
            c.RA = 0x80115278;
            func_800566F8(c, mem);
            c.V0 = 0xFFFFFFFFu;
        }
        mem.WriteU16(c.S0, (ushort)(uint)c.V0);
        c.V0 = 0x1;
        mem.WriteU8(c.S0 + 1517, (byte)(uint)c.V0);
        c.V0 = (uint)mem.ReadU16(c.S0 + 1518);
        c.V1 = c.V0;
        c.V0 &= 0x3;
        // The counter is tested as a signed value against 19. V0 already holds counter & 3, which
        // is written to +1222 in both branches.
        c.V1 = (uint)((int)c.V1 < 19 ? 1 : 0);
        if (c.V1 == 0x0) {
            mem.WriteU8(c.S0 + 1222, (byte)(uint)c.V0);
            c.A0 = (uint)mem.ReadU16(c.S0 + 1518);
            // For a 32-bit n, the high word of n*0x88888889 shifted right by 3 is floor(n/15), so
            // n - 15q + 4 is (n mod 15) + 4. For example, 37 gives q = 2 and the byte 11. The
            // second multiply works on an identical copy, so +1217 and +1273 get the same value.
            c.V0 = 0x8888U << 16;
            c.V0 |= 0x8889;
            ulong tmp_L_801154B4 = (ulong)c.A0 * (ulong)c.V0;
            c.LO = (uint)tmp_L_801154B4;
            c.HI = (uint)(tmp_L_801154B4 >> 32);
            c.V1 = c.HI;
            c.A1 = c.A0;
            ulong tmp_L_801154C4 = (ulong)c.A1 * (ulong)c.V0;
            c.LO = (uint)tmp_L_801154C4;
            c.HI = (uint)(tmp_L_801154C4 >> 32);
            c.V1 >>= 3;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.A0 -= c.V0;
            c.A0 += 0x4;
            mem.WriteU8(c.S0 + 1217, (byte)(uint)c.A0);
            c.A2 = c.HI;
            c.V1 = c.A2 >> 3;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.A1 -= c.V0;
            c.A1 += 0x4;
            mem.WriteU8(c.S0 + 1273, (byte)(uint)c.A1);
        } else {
            // For counters 0–18, the byte at +1518 is copied unchanged to +1217 and +1273. From 19
            // upward, the other branch keeps these bytes in the range 4–18.
            mem.WriteU8(c.S0 + 1222, (byte)(uint)c.V0);
            c.V0 = (uint)mem.ReadU8(c.S0 + 1518);
            c.V1 = c.V0;
            mem.WriteU8(c.S0 + 1217, (byte)(uint)c.V0);
            mem.WriteU8(c.S0 + 1273, (byte)(uint)c.V1);
        }
        // This is the same lookup as in func_801153FC: the row at 0x800AD330 + 1620*(index+1),
        // whose byte at +6 selects offset 52 or 40 in the 80-byte row at 0x800D61F0.
        c.V0 = 0x800B0000u;
        c.A1 = c.V0 - 0x2CD0;
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A1;
        c.V0 = (uint)mem.ReadU8(c.V0 + 6);
        if (c.V0 == 0x0) {
            c.V1 = 0xD;
        } else {
            c.V1 = 0xD;
            c.V1 = 0xA;
        }
        c.V0 = c.S1 << 3;
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.V0 = c.A1 + 0x654;
        c.A0 += c.V0;
        c.A1 = c.SP + 24;
        c.A2 = 0x800D0000u;
        c.A2 += 0x61F0u;
        c.V1 <<= 2;
        c.V0 = c.S1 << 2;
        c.V0 += c.S1;
        c.V0 <<= 4;
        c.V1 += c.V0;
        c.V1 += c.A2;
        mem.WriteU32(c.SP + 16, 0x0);
        mem.WriteU32(c.SP + 20, 0x0);
        c.A2 = mem.ReadU32(c.V1);
        c.A3 = 0x0;
        //  Call func_8007FB10
        c.RA = 0x801153AC;
        func_8007FB10(c, mem);
        // Buffer halfwords 8 and 10 go to +1492 and +1494, and halfword 12 goes to +1496 on both
        // paths below.
        c.V0 = (uint)mem.ReadU16(c.SP + 32);
        mem.WriteU16(c.S0 + 1492, (ushort)(uint)c.V0);
        c.V0 = (uint)mem.ReadU16(c.SP + 34);
        mem.WriteU16(c.S0 + 1494, (ushort)(uint)c.V0);
        c.V0 = (uint)mem.ReadU16(c.S0 + 1518);
        c.V1 = (uint)mem.ReadU16(c.SP + 36);
        // This is a signed test of counter < limit. When it fails, for example with a limit of 30
        // and a counter of 30, func_800573E8 gets the signed id halfword from +1520.
        c.V0 = (uint)((int)c.V0 < (int)c.S2 ? 1 : 0);
        if (c.V0 != 0x0) {
            mem.WriteU16(c.S0 + 1496, (ushort)(uint)c.V1);
        } else {
            mem.WriteU16(c.S0 + 1496, (ushort)(uint)c.V1);
            c.A0 = (uint)(short)mem.ReadU16(c.S0 + 1520);
            c.RA = 0x801153E4;
            func_800573E8(c, mem);
        }
        c.RA = mem.ReadU32(c.SP + 100);
        c.S2 = mem.ReadU32(c.SP + 96);
        c.S1 = mem.ReadU32(c.SP + 92);
        c.S0 = mem.ReadU32(c.SP + 88);
        c.SP += 104;
    }
}
