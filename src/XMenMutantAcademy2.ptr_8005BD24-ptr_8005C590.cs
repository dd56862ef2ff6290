/*
 * Sets up and steps entries in a table of 1580-byte records at 0x800B3288. Every method works in
 * MIPS register style: arguments go in A0–A3, a fifth and sixth go at SP+16 and SP+20, and the S
 * registers and RA are saved in a stack frame and restored on return. func_8005C0A4 takes an index
 * from func_80057280, zeroes that record, initializes it through func_8005BE90 and stores the
 * returned value at offset 1520; func_8005C294 instead initializes a record with five 56-byte
 * sub-elements. Each initializer zeroes the halfword counter at 1518 and stores a word at 1528
 * that equals one stepping routine's name, 0x8005C124 or 0x8005C590. The stepping routines take a
 * record in A0 and call func_800566F8 when the counter is zero. They then update halfword fields,
 * and once the counter reaches its limit they clear it and pass the halfword at 1520 to
 * func_800573E8.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using static RecompOne.Runtime.Diagnostics.CallRing;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Steps the record whose address arrives in A0 (kept in S1). It copies three angles from the
    /// block at 0x800D6E98 into the record and into a rotation vector, builds a rotate, translate
    /// and scale matrix from them, and transforms the offset vector (0, 0, 25*counter + 5500). The
    /// result plus the base values at 0x800D6E98+8..12 becomes the record's halfwords at 1492, 1494
    /// and 1496. ptr_8005C124 differs only in the z offset.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005BD24(CpuContext c, IMemory m)
    {
        Enter(0x8005BD24);
        // The 128-byte frame holds the matrix at SP+16, the zeroed translation at SP+48, the
        // angles at SP+64, the input vector at SP+72, the output at SP+80, the scale at SP+96, and
        // the saved S0, S1, S2 and RA at SP+112..124.
        c.SP -= 128;
        m.WriteU32(c.SP + 0x74, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x78, c.S2);
        c.S2 = c.SP + 48;
        // Clears the 16-byte translation vector so TransMatrix puts a zero translation into the
        // matrix; memset takes destination, fill byte and length in A0, A1 and A2.
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = 16;
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x70, c.S0);
        c.RA = 0x8005BD50;
        memset(c, m);
        // func_800566F8 is called with the record and 0 only when the counter at 1518 is zero.
        // Both branches leave V0 at 0xFFFFFFFF, so the halfword at offset 0 becomes 0xFFFF either
        // way.
        c.V0 = (uint)m.ReadU16((c.S1 + 1518));
        if (c.V0 != 0)
        {
            c.V0 = 0xFFFFFFFF;
        }
        else {
            c.V0 = 0xFFFFFFFF;
            c.A0 = c.S1;
            c.A1 = 0;
            c.RA = 0x8005BD6C;
            func_800566F8(c, m);
            c.V0 = 0xFFFFFFFF;
        }
        m.WriteU16((c.S1 + 0), (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8((c.S1 + 1517), (byte)(c.V0));
        c.V0 = 1;
        // S0 = 0x800D0000 + 28312 = 0x800D6E98, the shared block that supplies three angles
        // (offsets 14, 16, 18) and a base (8, 10, 12). S0 is callee-saved, so it survives the
        // matrix calls below.
        c.S0 = 0x800D0000;
        c.S0 += 28312;
        m.WriteU16((c.S1 + 1534), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 14));
        m.WriteU16((c.S1 + 1498), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 16));
        // A0 and A1 are loaded early so that RotMatrixYXZ sees the angle vector at SP+64 and the
        // output matrix at SP+16.
        c.A0 = c.SP + 64;
        m.WriteU16((c.S1 + 1500), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 18));
        c.A1 = c.SP + 16;
        m.WriteU16((c.S1 + 1502), (ushort)(c.V0));
        c.V1 = (uint)m.ReadU16((c.S0 + 14));
        c.A2 = (uint)m.ReadU16((c.S0 + 16));
        c.A3 = (uint)m.ReadU16((c.S0 + 18));
        // 4096 in each of the three scale words is the GTE fixed-point value for 1.0, so
        // ScaleMatrix leaves the matrix at unit scale.
        c.V0 = 4096;
        m.WriteU32(c.SP + 96, c.V0);
        m.WriteU32(c.SP + 100, c.V0);
        m.WriteU32(c.SP + 104, c.V0);
        m.WriteU16((c.SP + 64), (ushort)(c.V1));
        m.WriteU16((c.SP + 66), (ushort)(c.A2));
        m.WriteU16((c.SP + 68), (ushort)(c.A3));
        c.RA = 0x8005BDDC;
        // RotMatrixYXZ builds the rotation part of the matrix at SP+16 from the angles, and
        // TransMatrix and ScaleMatrix then modify that same matrix in place, so this call has to
        // come first.
        RotMatrixYXZ(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.S2;
        c.RA = 0x8005BDE8;
        TransMatrix(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.SP + 96;
        c.RA = 0x8005BDF4;
        ScaleMatrix(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.SP + 72;
        m.WriteU16((c.SP + 72), (ushort)(0));
        m.WriteU16((c.SP + 74), (ushort)(0));
        c.V1 = (uint)m.ReadU16((c.S1 + 1518));
        c.A2 = c.SP + 80;
        // z = 25*counter + 5500, built from shifts and adds: 2v + v = 3v, 3v<<3 = 24v, then + v =
        // 25v. With counter 10 this gives 250 + 5500 = 5750. x and y are 0, so only a point along
        // z is transformed.
        c.V0 = c.V1 << 1;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V0 = c.V0 << 3;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V0 = (uint)((int)c.V0 + 5500);
        m.WriteU16((c.SP + 76), (ushort)(c.V0));
        c.RA = 0x8005BE28;
        // ApplyMatrix writes a 32-bit vector at SP+80; only the low halfword of each component is
        // read back below.
        ApplyMatrix(c, m);
        // Each output component is added to the matching base halfword from 0x800D6E98 and stored
        // at 1492, 1494 or 1496; the sums wrap to 16 bits.
        c.V0 = (uint)m.ReadU16((c.S0 + 8));
        c.V1 = (uint)m.ReadU16((c.SP + 80));
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        m.WriteU16((c.S1 + 1492), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 10));
        c.V1 = (uint)m.ReadU16((c.SP + 84));
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        m.WriteU16((c.S1 + 1494), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 12));
        c.A0 = (uint)m.ReadU16((c.SP + 88));
        // The counter is read unsigned and compared signed against 90, so any value from 90 up to
        // 65535 takes the reset branch. 1496 is written in both branches.
        c.V1 = (uint)m.ReadU16((c.S1 + 1518));
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V1 = (uint)((int)c.V1 < 90 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16((c.S1 + 1496), (ushort)(c.V0));
        }
        else {
            m.WriteU16((c.S1 + 1496), (ushort)(c.V0));
            // At the limit the counter is cleared and func_800573E8 receives the sign-extended
            // halfword at 1520, which func_8005C0A4 fills from func_80057280's result. This method
            // never increments the counter itself.
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 1520));
            m.WriteU16((c.S1 + 1518), (ushort)(0));
            c.RA = 0x8005BE78;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 124);
        c.S2 = m.ReadU32(c.SP + 120);
        c.S1 = m.ReadU32(c.SP + 116);
        c.S0 = m.ReadU32(c.SP + 112);
        c.SP += 128;
    }

    /// <summary>
    /// Initializes the record for the index in A0: it sets byte 1516 to 1, zeroes the counter,
    /// stores 0x8005C124 at word 1528, and then makes a fixed sequence of setup calls, each given
    /// the record in A0. From func_80058504 onward A1 is 0, where func_8005C294 passes an element
    /// index of 0–4. The record is not cleared here; func_8005C0A4 zeroes all 1580 bytes before
    /// calling.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005BE90(CpuContext c, IMemory m)
    {
        Enter(0x8005BE90);
        c.SP -= 32;
        m.WriteU32(c.SP + 0x18, c.S0);
        // Record address = base + 1580*index: 2a + a = 3a, 3a<<5 = 96a, 3a + 96a = 99a, <<2 =
        // 396a, - a = 395a, <<2 = 1580a, plus 0x800B0000 + 12936 = 0x800B3288. For index 2 this
        // gives 0x800B3288 + 3160 = 0x800B3EE0.
        c.S0 = c.A0 << 1;
        c.S0 = (uint)((int)c.S0 + (int)c.A0);
        c.V0 = c.S0 << 5;
        c.S0 = (uint)((int)c.S0 + (int)c.V0);
        c.S0 = c.S0 << 2;
        c.S0 = (uint)((int)c.S0 - (int)c.A0);
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000;
        c.V0 += 12936;
        c.S0 = (uint)((int)c.S0 + (int)c.V0);
        c.A0 = c.S0;
        // A1 = 1 is both func_80058418's second argument and, through V0, the value written to
        // byte 1516.
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU8((c.S0 + 1516), (byte)(c.V0));
        // 0x80060000 - 16092 = 0x8005C124, the value in ptr_8005C124's name, stored as a word at
        // 1528 beside the zeroed counter.
        c.V0 = 0x80060000;
        c.V0 -= 16092;
        m.WriteU16((c.S0 + 1518), (ushort)(0));
        m.WriteU32(c.S0 + 1528, c.V0);
        c.RA = 0x8005BEE8;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.RA = 0x8005BEF4;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        // 0xFFFFFDBC is -580 as a signed 32-bit value.
        c.A2 = 0xFFFFFDBC;
        c.A3 = c.A1;
        c.RA = 0x8005BF08;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BF1C;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BF30;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // The third argument points into a table of 44-byte entries at 0x800B0000 + 11176 =
        // 0x800B2BA8, indexed by the word at 0x800E0000 - 9812 = 0x800DD9AC: 2v + v = 3v, <<2 =
        // 12v, - v = 11v, <<2 = 44v. An index of 3 gives 0x800B2BA8 + 132.
        c.V0 = 0x800E0000;
        c.V0 = m.ReadU32((c.V0 - 9812));
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = (uint)((int)c.A2 + (int)c.V0);
        c.A2 = c.A2 << 2;
        c.A2 = (uint)((int)c.A2 - (int)c.V0);
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000;
        c.V0 += 11176;
        c.A2 = (uint)((int)c.A2 + (int)c.V0);
        c.RA = 0x8005BF64;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BF78;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BF8C;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BFA0;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BFB4;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005BFC8;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Calls that take more than four arguments get the fifth and sixth at SP+16 and SP+20, the
        // outgoing slots of the MIPS o32 convention; these slots are rewritten before each such
        // call.
        m.WriteU32((c.SP + 16), 0);
        m.WriteU32((c.SP + 20), 0);
        c.RA = 0x8005BFE4;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = 1024;
        m.WriteU32((c.SP + 16), c.V0);
        m.WriteU32((c.SP + 20), 0);
        c.RA = 0x8005C004;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 4096;
        c.V0 = c.A3;
        m.WriteU32((c.SP + 16), c.V0);
        m.WriteU32((c.SP + 20), c.V0);
        c.RA = 0x8005C024;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x8005C038;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 128;
        c.V0 = c.A3;
        m.WriteU32((c.SP + 16), c.V0);
        m.WriteU32((c.SP + 20), c.V0);
        c.RA = 0x8005C058;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1;
        c.RA = 0x8005C06C;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005C080;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        // 0xFFFFF510 is -2800 as a signed 32-bit value.
        c.A3 = 0xFFFFF510;
        c.RA = 0x8005C094;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 32;
    }

    /// <summary>
    /// Allocates a record: func_80057280 returns the index in V0, and the 1580-byte record at
    /// 0x800B3288 + 1580*index is zeroed. func_8005BE90 then fills in the setup, and the returned
    /// value's low halfword is stored at 1520. The clear has to come before both of these, or it
    /// would erase them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005C0A4(CpuContext c, IMemory m)
    {
        Enter(0x8005C0A4);
        c.SP -= 32;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8005C0BC;
        func_80057280(c, m);
        c.S2 = c.V0;
        // Only the low 16 bits of the returned value, sign-extended, serve as the index:
        // 0x00010002 gives index 2 and a record offset of 3160.
        c.S1 = c.S2 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        // Same multiply by 1580 as func_8005BE90, kept in S0 for the write at 1520 after the call;
        // func_8005BE90 saves and restores S0.
        c.S0 = c.S1 << 1;
        c.S0 = (uint)((int)c.S0 + (int)c.S1);
        c.V0 = c.S0 << 5;
        c.S0 = (uint)((int)c.S0 + (int)c.V0);
        c.S0 = c.S0 << 2;
        c.S0 = (uint)((int)c.S0 - (int)c.S1);
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000;
        c.V0 += 12936;
        c.S0 = (uint)((int)c.S0 + (int)c.V0);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 0x8005C100;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x8005C108;
        func_8005BE90(c, m);
        // S2 still holds the full return value, and WriteU16 keeps only its low halfword.
        m.WriteU16((c.S0 + 1520), (ushort)(c.S2));
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Same as ptr_8005BD24 except for the z component of the offset vector, which starts at 12500
    /// and drops by 25 per counter unit. func_8005BE90 stores this routine's name value at a
    /// record's word 1528.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005C124(CpuContext c, IMemory m)
    {
        Enter(0x8005C124);
        c.SP -= 128;
        m.WriteU32(c.SP + 0x74, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x78, c.S2);
        c.S2 = c.SP + 48;
        c.A0 = c.S2;
        c.A1 = 0;
        c.A2 = 16;
        m.WriteU32(c.SP + 0x7C, c.RA);
        m.WriteU32(c.SP + 0x70, c.S0);
        c.RA = 0x8005C150;
        memset(c, m);
        c.V0 = (uint)m.ReadU16((c.S1 + 1518));
        if (c.V0 != 0)
        {
            c.V0 = 0xFFFFFFFF;
        }
        else {
            c.V0 = 0xFFFFFFFF;
            c.A0 = c.S1;
            c.A1 = 0;
            c.RA = 0x8005C16C;
            func_800566F8(c, m);
            c.V0 = 0xFFFFFFFF;
        }
        m.WriteU16((c.S1 + 0), (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8((c.S1 + 1517), (byte)(c.V0));
        c.V0 = 1;
        c.S0 = 0x800D0000;
        c.S0 += 28312;
        m.WriteU16((c.S1 + 1534), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 14));
        m.WriteU16((c.S1 + 1498), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 16));
        c.A0 = c.SP + 64;
        m.WriteU16((c.S1 + 1500), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 18));
        c.A1 = c.SP + 16;
        m.WriteU16((c.S1 + 1502), (ushort)(c.V0));
        c.V1 = (uint)m.ReadU16((c.S0 + 14));
        c.A2 = (uint)m.ReadU16((c.S0 + 16));
        c.A3 = (uint)m.ReadU16((c.S0 + 18));
        c.V0 = 4096;
        m.WriteU32(c.SP + 96, c.V0);
        m.WriteU32(c.SP + 100, c.V0);
        m.WriteU32(c.SP + 104, c.V0);
        m.WriteU16((c.SP + 64), (ushort)(c.V1));
        m.WriteU16((c.SP + 66), (ushort)(c.A2));
        m.WriteU16((c.SP + 68), (ushort)(c.A3));
        c.RA = 0x8005C1DC;
        RotMatrixYXZ(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.S2;
        c.RA = 0x8005C1E8;
        TransMatrix(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.SP + 96;
        c.RA = 0x8005C1F4;
        ScaleMatrix(c, m);
        c.A0 = c.SP + 16;
        c.A1 = c.SP + 72;
        m.WriteU16((c.SP + 72), (ushort)(0));
        m.WriteU16((c.SP + 74), (ushort)(0));
        c.V1 = (uint)m.ReadU16((c.S1 + 1518));
        c.A2 = c.SP + 80;
        c.V0 = c.V1 << 1;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V0 = c.V0 << 3;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        // 0x30D4 is 12500, so z = 12500 - 25*counter: counter 10 gives 12250, and at the limit of
        // 90 it gives 12500 - 2250 = 10250.
        c.V1 = 0x30D4;
        c.V1 = (uint)((int)c.V1 - (int)c.V0);
        m.WriteU16((c.SP + 76), (ushort)(c.V1));
        c.RA = 0x8005C22C;
        ApplyMatrix(c, m);
        c.V0 = (uint)m.ReadU16((c.S0 + 8));
        c.V1 = (uint)m.ReadU16((c.SP + 80));
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        m.WriteU16((c.S1 + 1492), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 10));
        c.V1 = (uint)m.ReadU16((c.SP + 84));
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        m.WriteU16((c.S1 + 1494), (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16((c.S0 + 12));
        c.A0 = (uint)m.ReadU16((c.SP + 88));
        c.V1 = (uint)m.ReadU16((c.S1 + 1518));
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V1 = (uint)((int)c.V1 < 90 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16((c.S1 + 1496), (ushort)(c.V0));
        }
        else {
            m.WriteU16((c.S1 + 1496), (ushort)(c.V0));
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 1520));
            m.WriteU16((c.S1 + 1518), (ushort)(0));
            c.RA = 0x8005C27C;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 124);
        c.S2 = m.ReadU32(c.SP + 120);
        c.S1 = m.ReadU32(c.SP + 116);
        c.S0 = m.ReadU32(c.SP + 112);
        c.SP += 128;
    }

    /// <summary>
    /// Initializes the record for the index in A0 like func_8005BE90, but passes 5 to
    /// func_80058478, stores 0x8005C590 at word 1528, and sets halfwords 1510 = 350 and 1512 = 20.
    /// It then gives five sub-elements both fixed values and masked per-element values, which
    /// ptr_8005C590 reads back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005C294(CpuContext c, IMemory m)
    {
        Enter(0x8005C294);
        c.SP -= 56;
        c.V0 = c.A0 << 1;
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V1 = c.V0 << 5;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)((int)c.V0 - (int)c.A0);
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 += 12936;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = (uint)((int)c.V0 + (int)c.V1);
        c.A0 = c.S3;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x30, c.RA);
        m.WriteU32(c.SP + 0x2C, c.S5);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        m.WriteU8((c.S3 + 1516), (byte)(c.V0));
        // 0x80060000 - 14960 = 0x8005C590, matching ptr_8005C590's name.
        c.V0 = 0x80060000;
        c.V0 -= 14960;
        m.WriteU16((c.S3 + 1518), (ushort)(0));
        m.WriteU32(c.S3 + 1528, c.V0);
        c.RA = 0x8005C300;
        func_80058418(c, m);
        c.A0 = c.S3;
        c.A1 = 5;
        c.RA = 0x8005C30C;
        func_80058478(c, m);
        c.A0 = c.S3;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005C320;
        func_800584D4(c, m);
        c.A0 = c.S3;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005C334;
        func_800584E4(c, m);
        c.A0 = c.S3;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005C348;
        func_800584F4(c, m);
        c.S5 = 0;
        c.S4 = c.S3;
        // ptr_8005C590 subtracts 1510 from each element's fields at 1236–1240 on every step, and
        // uses 1512 as its counter limit.
        c.V0 = 350;
        m.WriteU16((c.S3 + 1510), (ushort)(c.V0));
        c.V0 = 20;
        m.WriteU16((c.S3 + 1512), (ushort)(c.V0));
        c.A0 = c.S3;
        // S5 counts the elements, S2 holds the current index passed in A1, and S4 walks the record
        // in 56-byte strides so that S4+1242 addresses the current element. A0 is reloaded at the
        // bottom of the loop because it is not preserved across calls.
        while (true) {
            c.S2 = c.S5 & 0xFFFF;
            c.A1 = c.S2;
            c.V0 = 0x800E0000;
            c.S5 = c.S5 + 1;
            c.A2 = 0x800B0000;
            // The 44-byte table entry is chosen by the word at 0x800E0000 - 9848 = 0x800DD988,
            // scaled by 44 as in func_8005BE90.
            c.V1 = m.ReadU32((c.V0 - 9848));
            c.A2 += 11176;
            c.V0 = c.V1 << 1;
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = c.V0 << 2;
            c.A2 = (uint)((int)c.V0 + (int)c.A2);
            c.RA = 0x8005C39C;
            func_80058504(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C3B0;
            func_8005857C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C3C4;
            func_800586D8(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C3D8;
            func_80058834(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C3EC;
            func_80058990(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C400;
            func_80058AEC(c, m);
            c.RA = 0x8005C408;
            // Each func_8003246C result is masked into a range: (r & 127) - 64 gives -64..63 at
            // 1242, -(r & 63) - 10 gives -73..-10 at 1244, and (r & 31) - 16 gives -16..15 at
            // 1246. With r = 100 the first is 100 - 64 = 36.
            func_8003246C(c, m);
            c.V0 = (uint)(c.V0 & 127);
            c.V0 = (uint)((int)c.V0 - 64);
            m.WriteU16((c.S4 + 1242), (ushort)(c.V0));
            c.RA = 0x8005C418;
            func_8003246C(c, m);
            c.V0 = (uint)(c.V0 & 63);
            c.V0 = (uint)((int)0 - (int)c.V0);
            c.V0 = (uint)((int)c.V0 - 10);
            m.WriteU16((c.S4 + 1244), (ushort)(c.V0));
            c.RA = 0x8005C42C;
            func_8003246C(c, m);
            c.V0 = (uint)(c.V0 & 31);
            c.V0 = (uint)((int)c.V0 - 16);
            m.WriteU16((c.S4 + 1246), (ushort)(c.V0));
            c.RA = 0x8005C43C;
            // Three more values in those same ranges are sign-extended and passed to func_80058C48
            // in A3, SP+16 and SP+20, rather than stored in the element here.
            func_8003246C(c, m);
            c.S1 = c.V0 & 63;
            c.S1 = (uint)((int)0 - (int)c.S1);
            c.S1 = (uint)((int)c.S1 - 10);
            c.S1 = c.S1 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            c.RA = 0x8005C454;
            func_8003246C(c, m);
            c.S0 = c.V0 & 63;
            c.S0 = (uint)((int)0 - (int)c.S0);
            c.S0 = (uint)((int)c.S0 - 10);
            c.S0 = c.S0 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.RA = 0x8005C46C;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.S1;
            c.V0 = (uint)(c.V0 & 127);
            c.V0 = (uint)((int)c.V0 - 64);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            m.WriteU32((c.SP + 16), c.S0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 0x8005C498;
            func_80058C48(c, m);
            // S4 advances only after this element's writes at 1242–1246, so the next pass writes
            // the next element's fields.
            c.S4 = c.S4 + 56;
            c.RA = 0x8005C4A0;
            // Three values masked with 0xFFF, each 0..4095, go to func_80058DEC in A3, SP+16 and
            // SP+20.
            func_8003246C(c, m);
            c.S1 = c.V0 & 0xFFF;
            c.RA = 0x8005C4A8;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0xFFF;
            c.RA = 0x8005C4B0;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.S1;
            c.V0 = (uint)(c.V0 & 0xFFF);
            m.WriteU32((c.SP + 16), c.S0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 0x8005C4D0;
            func_80058DEC(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = 8192;
            c.V0 = c.A3;
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 0x8005C4F0;
            func_80058F90(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C504;
            func_80059134(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = 120;
            c.V0 = 100;
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 0x8005C524;
            func_80059290(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C538;
            func_80059434(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C54C;
            func_80059590(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8005C560;
            func_800596EC(c, m);
            // S5 was incremented at the top of the pass, so this test sees 1..5 and stops after
            // element 4.
            c.V0 = (uint)((int)c.S5 < 5 ? 1 : 0);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        }
        c.A0 = c.S3;
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 56;
    }

    /// <summary>
    /// Steps a record set up by func_8005C294, passed in A0. It performs the same zero-counter call
    /// and marker writes as ptr_8005BD24, then updates five 56-byte elements. When the counter
    /// reaches the limit at 1512, it clears the counter and passes the halfword at 1520 to
    /// func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005C590(CpuContext c, IMemory m)
    {
        Enter(0x8005C590);
        c.SP -= 24;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)m.ReadU16((c.S0 + 1518));
        if (c.V0 != 0)
        {
            c.A3 = 0;
        }
        else {
            // A0 still holds the record here, so func_800566F8 receives it together with A1 = 0.
            c.A3 = 0;
            c.A1 = 0;
            c.RA = 0x8005C5B8;
            func_800566F8(c, m);
            c.A3 = 0;
        }
        // A2 walks the elements in 56-byte strides from the record start, and A3 counts them,
        // ending the loop at 5.
        c.A2 = c.S0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU16((c.S0 + 0), (ushort)(c.V0));
        c.V0 = 1;
        m.WriteU8((c.S0 + 1517), (byte)(c.V0));
        while (true) {
            // The fields at 1224, 1226 and 1228 gain the matching values at 1242, 1244 and 1246;
            // the sums wrap to 16 bits.
            c.V0 = (uint)m.ReadU16((c.A2 + 1224));
            c.V1 = (uint)m.ReadU16((c.A2 + 1242));
            c.A0 = (uint)m.ReadU16((c.A2 + 1244));
            c.A1 = (uint)m.ReadU16((c.A2 + 1246));
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            m.WriteU16((c.A2 + 1224), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((c.A2 + 1226));
            c.V1 = (uint)m.ReadU16((c.A2 + 1228));
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            c.V1 = (uint)((int)c.V1 + (int)c.A1);
            m.WriteU16((c.A2 + 1226), (ushort)(c.V0));
            c.V0 = c.A0;
            m.WriteU16((c.A2 + 1228), (ushort)(c.V1));
            // The value at 1244 gains 5. If the updated 1226 is negative the sum is stored as is;
            // otherwise its negation is stored. For example, 1226 = -2 and 1244 = 4 give 1226 = 2
            // and 1244 = -9, while 1226 = -30 and 1244 = -20 give 1226 = -50 and 1244 = -15.
            c.V1 = (uint)(short)m.ReadU16((c.A2 + 1226));
            c.V0 = (uint)((int)c.V0 + 5);
            if ((int)c.V1 < 0)
            {
                m.WriteU16((c.A2 + 1244), (ushort)(c.V0));
            }
            else {
                m.WriteU16((c.A2 + 1244), (ushort)(c.V0));
                // Sign-extends the 16-bit sum before negating; the store just above is then
                // overwritten.
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((int)0 - (int)c.V0);
                m.WriteU16((c.A2 + 1244), (ushort)(c.V0));
            }
            // The fields at 1236, 1238 and 1240 each drop by the record's halfword at 1510; with
            // the 350 set by func_8005C294, a value of 4096 becomes 3746.
            c.V0 = (uint)m.ReadU16((c.A2 + 1236));
            c.V1 = (uint)m.ReadU16((c.S0 + 1510));
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            m.WriteU16((c.A2 + 1236), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((c.A2 + 1238));
            c.V1 = (uint)m.ReadU16((c.S0 + 1510));
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            m.WriteU16((c.A2 + 1238), (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16((c.A2 + 1240));
            c.V1 = (uint)m.ReadU16((c.S0 + 1510));
            c.A3 = c.A3 + 1;
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            m.WriteU16((c.A2 + 1240), (ushort)(c.V0));
            c.V0 = (uint)((int)c.A3 < 5 ? 1 : 0);
            if (c.V0 == 0) break;
            c.A2 = c.A2 + 56;
        }
        c.A2 = c.A2 + 56;
        // The counter is read unsigned and the limit at 1512 is sign-extended. With the 20 set by
        // func_8005C294, any counter of 20 or more is reset. This method never increments the
        // counter.
        c.V0 = (uint)m.ReadU16((c.S0 + 1518));
        c.V1 = (uint)(short)m.ReadU16((c.S0 + 1512));
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = (uint)(short)m.ReadU16((c.S0 + 1520));
            m.WriteU16((c.S0 + 1518), (ushort)(0));
            c.RA = 0x8005C690;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
