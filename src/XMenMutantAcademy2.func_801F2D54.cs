/*
 * Fills six 64-byte records in the table at 0x800AF2E8, one per pass. Each pass asks func_80043984
 * for a record index and stores it in the next word of the slot array at 0x801F57A0, which
 * ptr_801F2C1C_practice reads back later. It then initialises that record from the matching 8-byte
 * entry at 0x801F54D0 and from halfwords in the block at 0x801F57B8. V0 returns 1 when all six
 * records are set up and 0 as soon as an index request fails.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2D54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2D54u);
        // Saves S0–S4 and RA in a 40-byte frame; both exit paths restore them at L_801F2F70.
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28u, c.S3);
        // S3 counts passes 0–5, S2 is the record table base 0x800AF2E8, S4 the offset block
        // 0x801F57B8, and S1 walks the slot array from 0x801F57A0 by 4 bytes per pass.
        c.S3 = 0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.V0 - 3352u;
        c.V0 = 0x801F0000u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 + 22456u;
        c.V0 = 0x801F0000u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 + 22432u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
    L_801F2D9C:
        c.RA = 0x801F2D94u;
        func_80043984(c, m);
        c.A0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // An index of 0xFFFFFFFF is still stored in the current slot, and the function returns 0
        // without touching later slots. Slots already filled keep their indices.
        if (c.A0 != c.V0) goto L_801F2DEC;
        m.WriteU32(c.S1 + 0u, c.A0);
        c.V0 = 0u;
        goto L_801F2F70;
    L_801F2DEC:
        m.WriteU32(c.S1 + 0u, c.A0);
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 11292u;
        // Each record lies at index × 64 + 0x800AF2E8, so index 3 gives 0x800AF3A8; every field
        // write below recomputes this from the stored slot.
        c.S0 = c.S3 << 3;
        c.A1 = 128u;
        c.V1 = m.ReadU32(c.S1 + 0u);
        c.A2 = c.A1;
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.S2;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.V0 = 0x800B0000u;
        // The latest index is also kept in the word at 0x800AB1A8.
        m.WriteU32(c.V0 - 20056u, c.A0);
        c.V0 = 0x801F0000u;
        c.V0 = c.V0 + 21712u;
        // S0 = pass × 8 + 0x801F54D0 selects the source entry, so pass 2 reads 0x801F54E0. Its
        // byte 5 goes to record+2, byte 4 to record+6 and halfword 6 to record+20.
        c.S0 = c.S0 + c.V0;
        c.V1 = m.ReadU32(c.S1 + 0u);
        c.V0 = (uint)m.ReadU8(c.S0 + 5u);
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.S2;
        m.WriteU16(c.V1 + 2u, (ushort)c.V0);
        c.A0 = m.ReadU32(c.S1 + 0u);
        c.A3 = c.A1;
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.RA = 0x801F2E0Cu;
        // func_8006D58C gets the record address in A0 and 128 in each of A1, A2 and A3.
        func_8006D58C(c, m);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        // After that call the halfwords at +30, +32, +34 and +36 and the byte at +4 are cleared.
        m.WriteU16(c.V0 + 30u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 4u, (byte)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 32u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 34u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 36u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V1 = (uint)m.ReadU16(c.S0 + 6u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 20u, (ushort)c.V1);
        c.V0 = m.ReadU32(c.S1 + 0u);
        // Sets +22 to 0x1000 and +24 to 0.
        c.V1 = 0x1000u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 22u, (ushort)c.V1);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 24u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V1 = (uint)m.ReadU8(c.S0 + 4u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU8(c.V0 + 6u, (byte)c.V1);
        c.A0 = m.ReadU32(c.S1 + 0u);
        c.V1 = (uint)m.ReadU16(c.S4 + 16u);
        c.A1 = (uint)m.ReadU16(c.S4 + 44u);
        c.V0 = (uint)m.ReadU16(c.S0 + 0u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 + c.V1;
        // +26 is entry halfword 0 plus block halfwords +16 and +44, and +28 is entry halfword 2
        // plus block +20 and +48, each truncated to 16 bits.
        m.WriteU16(c.A0 + 26u, (ushort)c.V0);
        c.A0 = m.ReadU32(c.S1 + 0u);
        c.V1 = (uint)m.ReadU16(c.S4 + 20u);
        c.A1 = (uint)m.ReadU16(c.S4 + 48u);
        c.V0 = (uint)m.ReadU16(c.S0 + 2u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S2;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 28u, (ushort)c.V0);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V1 = 0xFFFFFFECu;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        // 0xFFFFFFEC truncated stores 0xFFEC, which is −20 as a signed halfword; +14 through +18
        // are then zeroed.
        m.WriteU16(c.V0 + 12u, (ushort)c.V1);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 14u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.S3 = c.S3 + 1u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 16u, (ushort)0u);
        c.V0 = m.ReadU32(c.S1 + 0u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S2;
        m.WriteU16(c.V0 + 18u, (ushort)0u);
        // The loop stops once S3 reaches 6, and the function then returns 1.
        c.V0 = (int)c.S3 < 6 ? 1u : 0u;
        if (c.V0 == 0) goto L_801F2F60;
        c.S1 = c.S1 + 4u;
        goto L_801F2D9C;
    L_801F2F60:
        c.S1 = c.S1 + 4u;
        c.V0 = 1u;
    L_801F2F70:
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
}
