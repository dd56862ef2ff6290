/*
 * Creates two kinds of 64-byte objects and provides the routines that update them. func_8005D6FC
 * and func_8005D86C both ask func_8007FB10 for a point tied to the 1620-byte record chosen by A0.
 * The first turns the vector from a given position to that point into a scaled unit vector and
 * stores it in a 224-byte table. The second passes the point on to func_8005D914. func_8005D914
 * and func_8005DC60 each take a slot number from func_80043984, where -1 means none, and write it
 * to the word at 0x800AB1A8. They then fill 0x800AF2E8 + slot*64, store the entry address of
 * ptr_8005DAF8 or ptr_8005DD3C at offset 0x38, and finish with func_800437DC(2). Each update
 * routine advances its object and hands it to func_80043B50 when its counter runs out.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a record index in A0, a position in A1..A3 and three more words from the caller's
    /// stack argument area.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D6FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005D6FC);
        c.SP = 0xFFFFFF68 + c.SP;
        m.WriteU32(c.SP + 0x70, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x78, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x7C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x80, c.S4);
        c.S4 = c.A3;
        // A0 is built as index*1620 from shifts: 8i-i=7i, 28i-i=27i, 432i-27i=405i, then *4 gives
        // 1620i. For index 2 this is 3240 past the record array at 0x800AD984.
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        m.WriteU32(c.SP + 0x74, c.S1);
        c.S1 = 0x800B0000;
        c.S1 = c.S1 - 0x267C;
        c.A0 = c.A0 + c.S1;
        c.A1 = c.SP + 0x18;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 0x61F0;
        // V0 becomes index*80 ((4i+i)<<4) into the table at 0x800D61F0. The word at +0x1C of that
        // entry is passed as A2 to func_8007FB10.
        c.V0 = c.S0 << 2;
        m.WriteU32(c.SP + 0x84, c.S5);
        // After this 0x98-byte frame, the caller's stack arguments at sp+0x10..0x18 sit at
        // sp+0xA8..0xB0. They are only copied into the table at the end.
        c.S5 = m.ReadU32(c.SP + 0xA8);
        c.V0 = c.V0 + c.S0;
        m.WriteU32(c.SP + 0x88, c.S6);
        c.S6 = m.ReadU32(c.SP + 0xAC);
        c.V0 = c.V0 << 4;
        m.WriteU32(c.SP + 0x8C, c.S7);
        c.S7 = m.ReadU32(c.SP + 0xB0);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x90, c.RA);
        // Two zero stack words and A3 = 0 complete the call. func_8007FB10 fills the buffer at
        // sp+0x18, and the signed halfwords at its +8, +0xA and +0xC are read back.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.A2 = m.ReadU32(c.V0 + 0x1C);
        c.A3 = 0;
        c.RA = 0x8005D798;
        func_8007FB10(c, m);
        c.A0 = c.SP + 0x58;
        c.A1 = c.SP + 0x68;
        // The returned point minus (A1, A2, A3) is widened to 32-bit words at sp+0x58.
        // VectorNormalS scales it to unit length in three shorts at sp+0x68, with 4096 as 1.0.
        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x20);
        c.V1 = (uint)(short)m.ReadU16(c.SP + 0x24);
        c.V0 = c.V0 - c.S2;
        m.WriteU32(c.SP + 0x58, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.SP + 0x22);
        c.V1 = c.V1 - c.S4;
        m.WriteU32(c.SP + 0x60, c.V1);
        c.V0 = c.V0 - c.S3;
        m.WriteU32(c.SP + 0x5C, c.V0);
        c.RA = 0x8005D7C8;
        VectorNormalS(c, m);
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x40E8;
        // The table entry written is for index+1: 0x800ABF18 + 224*(i+1), where 224 comes from
        // 7n<<5.
        c.S0 = c.S0 + 1;
        c.A0 = c.S0 << 3;
        c.A0 = c.A0 - c.S0;
        c.V1 = c.A0 << 5;
        c.V0 = (uint)m.ReadU16(c.SP + 0x68);
        c.V1 = c.V1 + c.A1;
        // Shifting left 16 and then arithmetically right 21 sign-extends the short and divides it
        // by 32, rounding down. A component of 4096 becomes 128, -4096 becomes -128, and -1 stays
        // -1.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 21);
        m.WriteU32(c.V1 + 0x84, c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 0x6A);
        c.A0 = c.A0 << 2;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 21);
        m.WriteU32(c.V1 + 0x8C, c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 0x6C);
        c.A0 = c.A0 - c.S0;
        m.WriteU32(c.V1 + 0x9C, c.S5);
        m.WriteU32(c.V1 + 0xA4, c.S6);
        m.WriteU32(c.V1 + 0xAC, c.S7);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 21);
        m.WriteU32(c.V1 + 0x94, c.V0);
        // S1 is rebuilt as 0x800AD984 + 1620*(i+1). Because 1620 is 0x654, subtracting 0x64F lands
        // on byte 5 of record i, the record passed to func_8007FB10, which is set to 1.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S1 = c.S1 + c.V0;
        c.V0 = 1;
        m.WriteU8(c.S1 - 0x64F, (byte)c.V0);
        c.RA = m.ReadU32(c.SP + 0x90);
        c.S7 = m.ReadU32(c.SP + 0x8C);
        c.S6 = m.ReadU32(c.SP + 0x88);
        c.S5 = m.ReadU32(c.SP + 0x84);
        c.S4 = m.ReadU32(c.SP + 0x80);
        c.S3 = m.ReadU32(c.SP + 0x7C);
        c.S2 = m.ReadU32(c.SP + 0x78);
        c.S1 = m.ReadU32(c.SP + 0x74);
        c.S0 = m.ReadU32(c.SP + 0x70);
        c.SP = c.SP + 0x98;
    }

    /// <summary>
    /// Gets a point for record A0 from func_8007FB10, using A1 directly as its third argument, and
    /// spawns a func_8005D914 object there. A2, A3 and the fifth stack argument pass through
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D86C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005D86C);
        c.SP = 0xFFFFFF88 + c.SP;
        m.WriteU32(c.SP + 0x60, c.S0);
        c.S0 = c.A0;
        c.T0 = c.A1;
        m.WriteU32(c.SP + 0x68, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 0x6C, c.S3);
        c.S3 = c.A3;
        c.V0 = c.S0 << 3;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x20;
        c.A2 = c.T0;
        m.WriteU32(c.SP + 0x64, c.S1);
        // After the 0x78-byte frame, sp+0x88 is the caller's first stack argument.
        c.S1 = m.ReadU32(c.SP + 0x88);
        c.A3 = 0;
        m.WriteU32(c.SP + 0x70, c.RA);
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8005D8D8;
        func_8007FB10(c, m);
        // The sign-extended halfwords at +8, +0xA and +0xC of the buffer at sp+0x20 become the
        // spawn position. A0 is again the record index, which func_8005D914 stores at the object's
        // +0x34.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2A);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2C);
        c.A0 = c.S0;
        // func_8005D914 reads these three words at its sp+0x48..0x50 and hands them to
        // func_8006D58C.
        m.WriteU32(c.SP + 0x10, c.S2);
        m.WriteU32(c.SP + 0x14, c.S3);
        m.WriteU32(c.SP + 0x18, c.S1);
        c.RA = 0x8005D8F8;
        func_8005D914(c, m);
        c.RA = m.ReadU32(c.SP + 0x70);
        c.S3 = m.ReadU32(c.SP + 0x6C);
        c.S2 = m.ReadU32(c.SP + 0x68);
        c.S1 = m.ReadU32(c.SP + 0x64);
        c.S0 = m.ReadU32(c.SP + 0x60);
        c.SP = c.SP + 0x78;
    }

    /// <summary>
    /// Spawns an object around the point (A1, A2, A3), tagged with A0. Its three stack arguments go
    /// to func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D914(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005D914);
        c.SP = 0xFFFFFFC8 + c.SP;
        m.WriteU32(c.SP + 0x2C, c.S7);
        c.S7 = c.A0;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x24, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x28, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 0x30, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8005D950;
        // The result is written to 0x800AB1A8 before it is tested, so that word holds -1 whenever
        // no slot was found.
        func_80043984(c, m);
        c.S2 = c.V0;
        c.S3 = 0xFFFFFFFF;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 0x4E58, c.S2);
        if (c.S2 == c.S3)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            // The object lives at 0x800AF2E8 + slot*64. Offset +0x38 gets 0x8005DAF8, the entry of
            // ptr_8005DAF8, and +2 gets 0x10.
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0xD18;
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            c.V0 = 0x80060000;
            c.V0 = c.V0 - 0x2508;
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.V0 = 0x10;
            m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
            c.A1 = m.ReadU32(c.SP + 0x48);
            c.A2 = m.ReadU32(c.SP + 0x4C);
            c.A3 = m.ReadU32(c.SP + 0x50);
            c.A0 = c.S0;
            c.RA = 0x8005D99C;
            func_8006D58C(c, m);
            m.WriteU16(c.S0 + 0x1E, (ushort)0);
            m.WriteU8(c.S0 + 0x4, (byte)0);
            c.RA = 0x8005D9A8;
            func_8003246C(c, m);
            // The low 12 bits give an angle of 0..4095 on the 4096-per-turn scale of rcos and
            // rsin. It is kept in S1 for the velocity step later.
            c.S1 = c.V0 & 0xFFF;
            c.A0 = c.S1;
            c.RA = 0x8005D9B4;
            rcos(c, m);
            c.A0 = c.S1;
            // (((c<<5)-c)<<2)+c = 125c, then <<3 = 1000c, then >>12. The X offset from A1 is
            // therefore 1000*cos/4096: angle 0 gives +1000 and angle 2048 gives -1000.
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V1 = c.S4 + c.V1;
            m.WriteU16(c.S0 + 0x8, (ushort)c.V1);
            c.RA = 0x8005D9DC;
            // Z is offset from A3 with the same scaling of rsin. Angle 1024 gives +1000 in Z and 0
            // in X.
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V1 = c.S6 + c.V1;
            m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
            c.RA = 0x8005DA00;
            func_8003246C(c, m);
            // Bit 0 of a new func_8003246C result picks the vertical sign. Odd stores -1 at +0x22
            // and sets Y to A2 plus 0..511. Even stores 1 and sets Y to A2 minus 0..511.
            c.V0 = c.V0 & 1;
            if (c.V0 != 0)
            {
                m.WriteU16(c.S0 + 0x22, (ushort)c.S3);
                c.RA = 0x8005DA14;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x1FF;
                c.V0 = c.S5 + c.V0;
            }
            else
            {
                c.V0 = 1;
                m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
                c.RA = 0x8005DA2C;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x1FF;
                c.V0 = c.S5 - c.V0;
            }

            m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
            c.A0 = c.S1;
            c.RA = 0x8005DA40;
            rcos(c, m);
            c.A0 = c.S1;
            c.V1 = 0x800B0000;
            c.V1 = c.V1 - 0xD18;
            c.S0 = c.S2 << 6;
            c.S0 = c.S0 + c.V1;
            // (3c<<3)+c = 25c, <<1 = 50c, then >>12 and negated. The steps at +0x20 and +0x24
            // point opposite the start offset: angle 1024 gives an X step of 0 and a Z step of
            // -50.
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V1 = 0 - c.V1;
            m.WriteU16(c.S0 + 0x20, (ushort)c.V1);
            c.RA = 0x8005DA78;
            rsin(c, m);
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 1;
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V1 = 0 - c.V1;
            // +0x14 and +0x16 start at 200. +0x18 = 20 is the countdown in ptr_8005DAF8, so the
            // object is released on its 20th update.
            c.V0 = 0xC8;
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
            c.V0 = 0x14;
            m.WriteU16(c.S0 + 0x24, (ushort)c.V1);
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            m.WriteU16(c.S0 + 0xE, (ushort)0);
            m.WriteU16(c.S0 + 0x10, (ushort)0);
            c.RA = 0x8005DAB8;
            func_8003246C(c, m);
            // +0x12 gets another 12-bit value and +0x34 keeps the low 16 bits of A0.
            // func_800437DC(2) is called only once the object is filled in.
            c.A0 = 2;
            c.V0 = c.V0 & 0xFFF;
            m.WriteU16(c.S0 + 0x12, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x34, (ushort)c.S7);
            c.RA = 0x8005DACC;
            func_800437DC(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x30);
        c.S7 = m.ReadU32(c.SP + 0x2C);
        c.S6 = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x38;
    }

    /// <summary>
    /// Update routine for func_8005D914 objects, taking the object in A0. While the vertical step
    /// at +0x22 is within -99..99, it moves the object by its steps and grows that step. Outside
    /// that range it jitters the position instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005DAF8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005DAF8);
        c.SP = 0xFFFFFFE8 + c.SP;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x16);
        // +0x14 grows by 150 on both paths. +0x16 ends at its old value plus 150 on the first path
        // and plus 650 on the second.
        c.V0 = c.V0 + 0x96;
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x22);
        c.V1 = c.V1 + 0x96;
        // Adding 99 and masking to 16 bits before an unsigned compare with 199 accepts exactly the
        // signed range -99..99. -99 maps to 0 and 99 to 198, while -100 wraps to 65535.
        c.V0 = c.V0 + 0x63;
        c.V0 = c.V0 & 0xFFFF;
        c.V0 = (uint)(c.V0 < 0xC7 ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x8);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x20);
            c.A0 = (uint)m.ReadU16(c.S0 + 0x22);
            c.A1 = (uint)m.ReadU16(c.S0 + 0x24);
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)m.ReadU16(c.S0 + 0xC);
            m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0xA);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x22);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
            // The step moves 2 further from zero each update and stays put at 0. Starting from -1
            // it runs -3, -5 and so on, and would need 50 updates to reach -101.
            if ((int)c.V1 > 0)
            {
                c.V0 = c.A0;
                c.V0 = c.V0 + 0x2;
                m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
            }
            else
            {
                c.V0 = c.A0;
                c.V0 = c.V0 - 0x2;
                if ((int)c.V1 < 0)
                {
                    m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
                }
            }
        }
        else
        {
            // On the out-of-range path, +0x14 and +0x16 gain a further 500. X, Y and Z each move
            // by (r & 0x7F) - 64, in -64..63, with a fresh func_8003246C result for each.
            m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
            c.V1 = c.V1 + 0x1F4;
            m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            c.V0 = c.V0 + 0x1F4;
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            c.RA = 0x8005DB4C;
            func_8003246C(c, m);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x8);
            c.V0 = c.V0 & 0x7F;
            c.V1 = c.V1 + 0xFFFFFFC0;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 0x8, (ushort)c.V1);
            c.RA = 0x8005DB64;
            func_8003246C(c, m);
            c.V1 = (uint)m.ReadU16(c.S0 + 0xA);
            c.V0 = c.V0 & 0x7F;
            c.V1 = c.V1 + 0xFFFFFFC0;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 0xA, (ushort)c.V1);
            c.RA = 0x8005DB7C;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 0x7F;
            c.V1 = (uint)m.ReadU16(c.S0 + 0xC);
            c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
            c.V1 = c.V1 - 0x40;
            c.V1 = c.V1 + c.V0;
            // Each signed halfword h at +0x26..+0x2A becomes h - (h >> 2). For example, 255 gives
            // 192 and -8 gives -6. The results go to func_8006D58C with the object, and nothing
            // here writes them back.
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8005DBD4;
            func_8006D58C(c, m);
        }

        // The countdown is tested as signed 16 bits, so a count of 0 or below releases the object
        // through func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
        c.V0 = c.V0 - 0x1;
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8005DC50;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// Spawns an object at (A0, A1, A2) with zero steps, driven by ptr_8005DD3C. With no slot, it
    /// only records -1 at 0x800AB1A8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005DC60(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005DC60);
        c.SP = 0xFFFFFFD8 + c.SP;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8005DC88;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 0x4E58, c.S0);
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0xD18;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            // 0x80060000 - 0x22C4 = 0x8005DD3C, the entry of ptr_8005DD3C. +2 gets 0x19, and
            // func_8006D58C receives 0xFF three times, the value ptr_8005DD3C starts from.
            c.V0 = 0x80060000;
            c.V0 = c.V0 - 0x22C4;
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.V0 = 0x19;
            c.A1 = 0xFF;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
            c.RA = 0x8005DCD4;
            func_8006D58C(c, m);
            // 0xFE0C is -500 as a signed halfword. The +0x18 counter is zeroed because
            // ptr_8005DD3C counts it up from 0.
            c.V0 = 0xFFFFFE0C;
            m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x4, (byte)0);
            m.WriteU16(c.S0 + 0x8, (ushort)c.S1);
            m.WriteU16(c.S0 + 0xA, (ushort)c.S2);
            m.WriteU16(c.S0 + 0xC, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x20, (ushort)0);
            m.WriteU16(c.S0 + 0x22, (ushort)0);
            m.WriteU16(c.S0 + 0x24, (ushort)0);
            m.WriteU16(c.S0 + 0x14, (ushort)0);
            m.WriteU16(c.S0 + 0x16, (ushort)0);
            m.WriteU16(c.S0 + 0x18, (ushort)0);
            m.WriteU16(c.S0 + 0xE, (ushort)0);
            m.WriteU16(c.S0 + 0x10, (ushort)0);
            c.RA = 0x8005DD10;
            func_8003246C(c, m);
            c.A0 = 2;
            c.V0 = c.V0 & 0xFFF;
            m.WriteU16(c.S0 + 0x12, (ushort)c.V0);
            c.RA = 0x8005DD20;
            func_800437DC(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
    }

    /// <summary>
    /// Update routine for func_8005DC60 objects. Each call grows +0x14 and +0x16 by 200, passes a
    /// falling value to func_8006D58C and counts toward release.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005DD3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005DD3C);
        c.SP = 0xFFFFFFE8 + c.SP;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
        c.A1 = 0xFF;
        c.V0 = c.V0 + 0xC8;
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x16);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x18);
        c.V0 = c.V0 + 0xC8;
        m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
        // The value is 255 - 25*count, from (3n<<3)+n = 25n, used for all three arguments. Count 0
        // gives 255, count 4 gives 155 and count 10 gives 5.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 - c.V0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8005DD8C;
        func_8006D58C(c, m);
        // The call that raises the count from 10 to 11 releases the object. Starting from 0,
        // func_8006D58C therefore sees counts 0..10 once each and never a negative value.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
        c.V0 = c.V0 + 0x1;
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 0xB ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8005DDB8;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
}
