/*
 * func_80112410 claims a 64-byte object slot, the same as func_801122B8 does, and installs
 * ptr_801125D4 as its callback. It sets the object's angle from a table entry at 0x8010D330 +
 * 1620*(index+1) and calls func_801122B8 to create a second object. It links that object through
 * the halfword at 0x20. On each call, ptr_801125D4 processes the same table entry, grows both
 * objects' 0x14/0x16 values by 1500, and halves three halfwords into both objects from the fourth
 * call on. It copies three halfwords from 0x08/0x0A/0x0C to the linked object, and calls
 * func_80043B50 on both objects once its counter reaches 5.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // func_80112410
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112410(CpuContext c, IMemory m)
    {
        // A0 to A3 are kept in S0, S3, S5 and S6. The fifth and sixth arguments are read at
        // SP+0x90 and SP+0x94 into S7 and S2, which is the caller's 0x10 and 0x14 once this
        // 0x80-byte frame is pushed.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112410u);
        c.SP -= 0x80u;
        m.WriteU32(c.SP + 0x60u, c.S2);
        c.S2 = m.ReadU32(c.SP + 0x94u);
        m.WriteU32(c.SP + 0x74u, c.S7);
        c.S7 = m.ReadU32(c.SP + 0x90u);
        m.WriteU32(c.SP + 0x58u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x64u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x6Cu, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x70u, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 0x78u, c.RA);
        m.WriteU32(c.SP + 0x68u, c.S4);
        m.WriteU32(c.SP + 0x5Cu, c.S1);
        c.RA = 0x80112454u;
        func_80043984(c, m);
        c.V1 = 0x80110000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // If no slot is free, V0 stays at -1 from the comparison, and the function returns that.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.RA = 0x80112474u;
            // func_80013E14 receives the original first argument together with the new slot.
            func_80013E14(c, m);
            c.S0 = c.S3 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.V0 = 0x80110000u;
            c.S4 = c.V0 - 0xD18u;
            c.V0 = c.S1 << 6;
            c.S1 = c.V0 + c.S4;
            c.V0 = 0x80110000u;
            c.V0 += 0x25D4u;
            m.WriteU16(c.S1 + 0x20u, (ushort)0);
            // 0x801125D4 is the address of ptr_801125D4, stored as the object's callback at 0x38.
            m.WriteU32(c.S1 + 0x38u, c.V0);
            c.RA = 0x801124A4u;
            func_80010D3C(c, m);
            c.A0 = c.S1;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 0x02u, (ushort)c.V0);
            c.RA = 0x801124BCu;
            func_8006D58C(c, m);
            c.V0 = 0x80110000u;
            c.A1 = c.V0 - 0x2CD0u;
            c.V1 = c.S0 << 3;
            c.V1 -= c.S0;
            c.V1 <<= 2;
            c.V1 -= c.S0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A1;
            // Takes the low 12 bits of the table halfword at offset 0x10. If they are below 0x800,
            // the sixth argument is mirrored to 0x800 - S2. For example, 0x300 at the table and S2
            // = 0x100 give 0x700.
            c.V0 = (uint)m.ReadU16(c.V0 + 0x10u);
            c.V0 &= 0xFFFu;
            c.V0 -= 0x800u;
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.S3 << 3;
            }
            else
            {
                c.V0 = c.S3 << 3;
                c.S2 = 0u - c.S2;
                c.S2 = c.S2 + 0x800u;
            }

            c.V0 -= c.S3;
            c.V0 <<= 2;
            c.V0 -= c.S3;
            c.A0 = c.V0 << 4;
            c.A0 -= c.V0;
            c.A0 <<= 2;
            // 0x8010D330 + 0x654 + 1620*S3 is the same entry as 1620*(S3+1). A1 points at a
            // scratch area on this frame, and the remaining arguments are 0x16, -150, -100 and 0.
            // ptr_801125D4 repeats this exact call.
            c.V0 = c.A1 + 0x654u;
            c.A0 += c.V0;
            c.A1 = c.SP + 0x18u;
            c.A2 = 0x16u;
            c.A3 = 0xFFFFFF6Au;
            c.S0 = 0xFFFFFF9Cu;
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x80112540u;
            func_8007FB10(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.V0 = 0xFA0u;
            m.WriteU16(c.S1 + 0x22u, (ushort)0);
            m.WriteU16(c.S1 + 0x24u, (ushort)0);
            m.WriteU16(c.S1 + 0x08u, (ushort)c.S5);
            m.WriteU16(c.S1 + 0x0Au, (ushort)c.S6);
            m.WriteU16(c.S1 + 0x0Cu, (ushort)c.S7);
            m.WriteU16(c.S1 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S1 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S1 + 0x18u, (ushort)0);
            m.WriteU8(c.S1 + 0x04u, (byte)0);
            m.WriteU16(c.S1 + 0x0Eu, (ushort)0);
            // The possibly mirrored angle is stored at 0x12, and the index at 0x34. Unlike
            // func_801122B8, this code does not write offset 0x10.
            m.WriteU16(c.S1 + 0x12u, (ushort)c.S2);
            m.WriteU16(c.S1 + 0x1Eu, (ushort)c.S0);
            m.WriteU16(c.S1 + 0x34u, (ushort)c.S3);
            c.RA = 0x80112584u;
            func_8006D400(c, m);
            c.A0 = c.S3;
            c.A1 = c.S5;
            c.A2 = c.S6;
            c.A3 = c.S7;
            c.RA = 0x80112598u;
            // Creates the second object from the same index and halfwords. Its slot goes into this
            // object's 0x20, and it receives the same angle at its own offset 0x12.
            func_801122B8(c, m);
            m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S4;
            m.WriteU16(c.V0 + 0x12u, (ushort)c.S2);
        }

        c.RA = m.ReadU32(c.SP + 0x78u);
        c.S7 = m.ReadU32(c.SP + 0x74u);
        c.S6 = m.ReadU32(c.SP + 0x70u);
        c.S5 = m.ReadU32(c.SP + 0x6Cu);
        c.S4 = m.ReadU32(c.SP + 0x68u);
        c.S3 = m.ReadU32(c.SP + 0x64u);
        c.S2 = m.ReadU32(c.SP + 0x60u);
        c.S1 = m.ReadU32(c.SP + 0x5Cu);
        c.S0 = m.ReadU32(c.SP + 0x58u);
        c.SP += 0x80u;
    }

    // func_801125D4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801125D4(CpuContext c, IMemory m)
    {
        // This is the per-call callback. S1 is the object passed in, and S0 becomes the linked
        // object at 0x8010F2E8 + 64*(halfword at 0x20).
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801125D4u);
        c.SP -= 0x68u;
        m.WriteU32(c.SP + 0x5Cu, c.S1);
        c.S1 = c.A0;
        c.A1 = c.SP + 0x18u;
        c.A2 = 0x16u;
        c.A3 = 0xFFFFFF6Au;
        c.V0 = 0xFFFFFF9Cu;
        c.A0 = 0x80110000u;
        m.WriteU32(c.SP + 0x60u, c.RA);
        m.WriteU32(c.SP + 0x58u, c.S0);
        c.V1 = (uint)m.ReadU8(c.S1 + 0x34u);
        c.S0 = (uint)(short)m.ReadU16(c.S1 + 0x20u);
        c.A0 = c.A0 - 0x267Cu;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x80112634u;
        func_8007FB10(c, m);
        // Both 0x14 and 0x16 grow by 0x5DC (1500) and are copied to the linked object. Starting
        // from 4000, they reach 5500 after the first call and 11500 after the fifth.
        c.S0 = c.S0 << 6;
        c.V0 = (uint)m.ReadU16(c.S1 + 0x14u);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x16u);
        c.V0 = c.V0 + 0x5DCu;
        c.V1 = c.V1 + 0x5DCu;
        m.WriteU16(c.S1 + 0x14u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 0xD18u;
        m.WriteU16(c.S1 + 0x16u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S1 + 0x14u);
        c.S0 = c.S0 + c.V0;
        m.WriteU16(c.S0 + 0x14u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x16u);
        m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x18u);
        // The counter at 0x18 starts at 0. The halving branch runs only when the counter is
        // already 3 or 4, which is the fourth and fifth call.
        c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = (uint)m.ReadU16(c.S1 + 0x26u);
            c.A2 = (uint)m.ReadU16(c.S1 + 0x28u);
            c.A3 = (uint)m.ReadU16(c.S1 + 0x2Au);
            c.A1 = c.A1 << 16;
            // Each of the halfwords at 0x26, 0x28 and 0x2A becomes v - (v >> 1), which rounds half
            // of v up: 128 gives 64, 5 gives 3, and -3 gives -1.
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = c.V0 - c.A2;
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x801126C4u;
            func_8006D58C(c, m);
            // The linked object gets values halved from this object's fields, not from its own
            // fields.
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S1 + 0x26u);
            c.A2 = (uint)m.ReadU16(c.S1 + 0x28u);
            c.A3 = (uint)m.ReadU16(c.S1 + 0x2Au);
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = c.V0 - c.A2;
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x80112708u;
            func_8006D58C(c, m);
        }

        // The halfwords at 0x08, 0x0A and 0x0C are mirrored onto the linked object on every call.
        c.V0 = (uint)m.ReadU16(c.S1 + 0x08u);
        m.WriteU16(c.S0 + 0x08u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0Au);
        m.WriteU16(c.S0 + 0x0Au, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x0Cu);
        m.WriteU16(c.S0 + 0x0Cu, (ushort)c.V0);
        // The counter increments on every call. When the new signed value reaches 5, func_80043B50
        // runs on this object and then on the linked one.
        c.V0 = (uint)m.ReadU16(c.S1 + 0x18u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S1 + 0x18u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
            c.RA = 0x80112758u;
            func_80043B50(c, m);
            c.A0 = c.S0;
            c.RA = 0x80112760u;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x60u);
        c.S1 = m.ReadU32(c.SP + 0x5Cu);
        c.S0 = m.ReadU32(c.SP + 0x58u);
        c.SP += 0x68u;
    }
}
