/*
 * Obtains an id from func_80057280 and uses its sign-extended low 16 bits to pick a 1580-byte
 * record. The whole record is cleared, then func_80114EBC fills it in. Next, the A0 argument
 * selects a 1620-byte row at 0x800AD330 and a word from an 80-byte row at 0x800D61F0, and
 * func_8007FB10 turns these into values in a stack buffer. Three halfwords from that buffer
 * override the func_800584D4 settings. Finally the index, the id, A1 and a row halfword are stored
 * in the record, and the record index is returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801153FC(CpuContext ctx, IMemory mem) {
        var c = ctx;
        CallRing.Enter(0x801153FCu);
        c.SP -= 120;
        mem.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        mem.WriteU32(c.SP + 108, c.S5);
        c.S5 = c.A1;
        mem.WriteU32(c.SP + 112, c.RA);
        mem.WriteU32(c.SP + 104, c.S4);
        mem.WriteU32(c.SP + 100, c.S3);
        mem.WriteU32(c.SP + 92, c.S1);
        mem.WriteU32(c.SP + 88, c.S0);
        //  Call func_80057280
        c.RA = 0x80115428;
        func_80057280(c, mem);
        c.S4 = c.V0;
        // S3 is the low 16 bits of the id, sign-extended; for example, 0x00010005 becomes 5. It is
        // scaled by 1580 the same way as in func_80114EBC.
        c.V0 = c.S4 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        c.V0 = c.S3 << 1;
        c.V0 += c.S3;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.S3;
        c.V0 <<= 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        c.S0 = c.V0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 0x0;
        // 0x62C is 1580, the full record stride. Any field that func_80114EBC does not write
        // therefore starts at zero.
        c.A2 = 0x62C;
        //  Call memset
        c.RA = 0x8011546C;
        memset(c, mem);
        c.A0 = c.S3;
        //  Call func_80114EBC
        c.RA = 0x80115474;
        func_80114EBC(c, mem);
        c.V0 = 0x800B0000u;
        c.A1 = c.V0 - 0x2CD0;
        // S1 = 0x800AD330 + 1620*(A0+1), built up as 7v, 28v, 27v, 405v, then 1620v. For example,
        // A0 = 0 gives 0x800AD984.
        c.V1 = c.S2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S1 = c.V1 + c.A1;
        c.V0 = (uint)mem.ReadU8(c.S1 + 6);
        // A zero byte at S1+6 selects 13 and a nonzero byte selects 10. In the else branch, the
        // first assignment is immediately replaced.
        if (c.V0 == 0x0) {
            c.V1 = 0xD;
        } else {
            c.V1 = 0xD;
            c.V1 = 0xA;
        }
        // A0 becomes 1620*A0 + 0x800AD330 + 0x654, and 0x654 is 1620, so this is the same address
        // as S1.
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.V0 = c.A1 + 0x654;
        c.A0 += c.V0;
        c.A1 = c.SP + 24;
        c.A2 = 0x800D0000u;
        c.A2 += 0x61F0u;
        // The word read is at 0x800D61F0 + 80*A0 + 4*(13 or 10), which is offset 52 or 40 in that
        // index's row. For example, A0 = 1 with a zero byte reads 0x800D6274.
        c.V1 <<= 2;
        c.V0 = c.S2 << 2;
        c.V0 += c.S2;
        c.V0 <<= 4;
        c.V1 += c.V0;
        c.V1 += c.A2;
        // Both stack arguments are zero, and A1 points at the buffer at SP+24 that is read after
        // the call.
        mem.WriteU32(c.SP + 16, 0x0);
        mem.WriteU32(c.SP + 20, 0x0);
        c.A2 = mem.ReadU32(c.V1);
        c.A3 = 0x0;
        //  Call func_8007FB10
        c.RA = 0x80115510;
        func_8007FB10(c, mem);
        // The signed halfwords at buffer offsets 8, 10 and 12 replace the zeros that func_80114EBC
        // passed to func_800584D4.
        c.A1 = (uint)(short)mem.ReadU16(c.SP + 32);
        c.A2 = (uint)(short)mem.ReadU16(c.SP + 34);
        c.A3 = (uint)(short)mem.ReadU16(c.SP + 36);
        c.A0 = c.S0;
        //  Call func_800584D4
        c.RA = 0x80115524;
        func_800584D4(c, mem);
        // This keeps the low 12 bits of the halfword at S1+16 and subtracts 0x800. Values
        // 0x800–0xFFF skip the call, while a value such as 0x400 gives -0x400 and calls
        // func_800584E4(record, 0, 0x800, 0).
        c.V0 = (uint)mem.ReadU16(c.S1 + 16);
        c.V0 &= 0xFFF;
        c.V0 -= 0x800;
        if ((int)c.V0 >= 0) {
            c.A0 = c.S0;
        } else {
            c.A0 = c.S0;
            c.A1 = 0x0;
            c.A2 = 0x800;
            c.A3 = c.A1;
            //  Call func_800584E4
            c.RA = 0x8011554C;
            func_800584E4(c, mem);
        }
        // Stores A0 at +1522, the full id at +1520, A1 at +1572 (the limit that ptr_80115244
        // checks) and the row halfword at +1532. V0 returns the signed index.
        mem.WriteU16(c.S0 + 1522, (ushort)(uint)c.S2);
        mem.WriteU16(c.S0 + 1520, (ushort)(uint)c.S4);
        c.V1 = (uint)mem.ReadU16(c.S1 + 52);
        c.V0 = c.S3;
        mem.WriteU32(c.S0 + 1572, c.S5);
        mem.WriteU16(c.S0 + 1532, (ushort)(uint)c.V1);
        c.RA = mem.ReadU32(c.SP + 112);
        c.S5 = mem.ReadU32(c.SP + 108);
        c.S4 = mem.ReadU32(c.SP + 104);
        c.S3 = mem.ReadU32(c.SP + 100);
        c.S2 = mem.ReadU32(c.SP + 96);
        c.S1 = mem.ReadU32(c.SP + 92);
        c.S0 = mem.ReadU32(c.SP + 88);
        c.SP += 120;
    }
}
