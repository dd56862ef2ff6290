/*
 * Initialises and updates fixed-layout records in emulated PS1 memory. Each method saves the S
 * registers and RA it uses on the emulated stack and restores them on return. func_80113424 fills
 * a 1580-byte slot chosen by func_80057280, shifting the shared vector at 0x80110000+15520 by ±400
 * according to a 12-bit value in a 1620-byte record. ptr_80113664 then halves three of that slot's
 * halfwords on each call. func_80113748 and func_80113960 use the same record and vector to pass
 * jittered positions onward, func_80113B90 fills five 56-byte entries, and ptr_80107EF0 writes an
 * address table.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // PS1 entry point: 0x80113424
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113424(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113424u);
        // Takes a 40-byte frame that holds S0–S3 and RA at +16..+32, so the caller's S registers
        // survive the four calls below. S0 keeps the first argument and S3 the second, because the
        // calls may overwrite the A registers.
        c.SP -= 40;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113448u;
        // func_80057280's V0 is used as a slot index; only its low 16 bits count, sign-extended.
        func_80057280(c, m);
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        // Multiplies the index n by 1580 with shifts and adds: 3n, 99n, 396n, 395n, 1580n. For
        // index 2 the slot starts 3160 bytes past 0x800B0000+12936.
        c.V1 = c.A1 << 1;
        c.V1 += c.A1;
        c.A0 = c.V1 << 5;
        c.V1 += c.A0;
        c.V1 <<= 2;
        c.V1 -= c.A1;
        c.V1 <<= 2;
        c.A0 = 0x800B0000u;
        c.A0 += 12936;
        c.S1 = c.V1 + c.A0;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V1 = c.A1;
        // Initial slot state: bytes 1516 and 1517 and the halfword at 0 become 1, 1518 is cleared,
        // 1520 holds the index, 1522 the first argument's low 16 bits, 1528 an address in the
        // 0x8011xxxx range and byte 1568 is zeroed.
        m.WriteU8(c.S1 + 1516, (byte)c.V1);
        c.V1 = c.A1;
        m.WriteU16(c.S1 + 1520, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 13924;
        m.WriteU16(c.S1 + 1518, 0);
        m.WriteU16(c.S1 + 0, (ushort)c.V1);
        m.WriteU32(c.S1 + 1528, c.V0);
        m.WriteU16(c.S1 + 1522, (ushort)c.S0);
        m.WriteU8(c.S1 + 1517, (byte)c.V1);
        m.WriteU8(c.S1 + 1568, 0);
        c.RA = 0x801134B4u;
        // func_80058478 receives the slot in A0 and 1 in A1.
        func_80058478(c, m);
        c.A0 = 0x800B0000u;
        c.A0 -= 11472;
        // For v = S0+1 the same scheme gives 7v, 28v, 27v, 405v, 1620v. With base 0x800B0000-11472
        // this equals 0x800B0000-9852+1620*S0, the record address used by func_80113748 and
        // func_80113960.
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 16);
        // After masking, the low 12 bits minus 2048 pick a side. Values 0..2048 give S2=-1024, and
        // 2049..4095 give S2=1024.
        c.V0 &= 4095;
        c.V0 = c.V0 - 2048;
        if ((int)c.V0 <= 0)
        {
            c.S2 = 0xFFFFFC00u;
        }
        else
        {
            c.S2 = 0xFFFFFC00u;
            c.S2 = 0x400u;
        }
        c.A0 = c.S0;
        c.A1 = 2;
        c.V0 = 0x80110000u;
        c.S0 = c.V0 + 15520;
        c.A2 = c.S0;
        c.RA = 0x8011351Cu;
        // func_801123F4 gets the sign-extended first argument, 2, and the vector at
        // 0x80110000+15520, which S0 now holds.
        func_801123F4(c, m);
        // S2<<16 is positive only for 1024. On that side the vector's first component gains 400,
        // otherwise it loses 400, and the halfword store wraps at 16 bits.
        c.V0 = c.S2 << 16;
        if ((int)c.V0 > 0)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.V0 += 400;
        }
        else
        {
            c.V0 = m.ReadU16(c.S0 + 8);
            c.V0 -= 400;
        }
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 15520;
        // The adjusted vector's three signed components go to func_800584D4 along with the slot.
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 12);
        c.A0 = c.S1;
        c.RA = 0x80113560u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        // func_800584E4 gets (0, ±1024, 0) for the slot.
        c.A2 = c.S2 << 16;
        c.A2 = (uint)((int)c.A2 >> 16);
        c.A3 = c.A1;
        c.RA = 0x80113578u;
        func_800584E4(c, m);
        // Only the low byte of the second argument counts. Zero passes (4096, 4096, 4096) to
        // func_800584F4, and any nonzero byte passes (4096, -4096, 4096).
        c.V0 = c.S3 & 255;
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
            c.A1 = 4096;
            c.A2 = c.A1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = 4096;
            c.A2 = 0xFFFFF000u;
        }
        c.A3 = c.A1;
        c.RA = 0x801135A0u;
        func_800584F4(c, m);
        c.V0 = 0x800E0000u;
        // V1 holds an index from a global word and is used only at the end, to pick the pointer
        // stored at 1212.
        c.V1 = m.ReadU32(c.V0 - 9520);
        c.V0 = 0x4000;
        // Resets the block at 1216..1261. Three halfwords become 0x4000 and three become 255, the
        // values ptr_80113664 later halves; byte 1248 becomes 2, byte 1256 becomes 1, and the rest
        // become zero.
        m.WriteU16(c.S1 + 1236, (ushort)c.V0);
        m.WriteU16(c.S1 + 1238, (ushort)c.V0);
        m.WriteU16(c.S1 + 1240, (ushort)c.V0);
        c.V0 = 2;
        m.WriteU8(c.S1 + 1248, (byte)c.V0);
        c.V0 = 255;
        m.WriteU16(c.S1 + 1250, (ushort)c.V0);
        m.WriteU16(c.S1 + 1252, (ushort)c.V0);
        m.WriteU16(c.S1 + 1254, (ushort)c.V0);
        c.V0 = 1;
        m.WriteU8(c.S1 + 1217, 0);
        m.WriteU8(c.S1 + 1216, 0);
        m.WriteU16(c.S1 + 1224, 0);
        m.WriteU16(c.S1 + 1226, 0);
        m.WriteU16(c.S1 + 1228, 0);
        m.WriteU16(c.S1 + 1230, 0);
        m.WriteU16(c.S1 + 1232, 0);
        m.WriteU16(c.S1 + 1234, 0);
        m.WriteU8(c.S1 + 1256, (byte)c.V0);
        m.WriteU8(c.S1 + 1257, 0);
        m.WriteU16(c.S1 + 1258, 0);
        m.WriteU8(c.S1 + 1221, 0);
        m.WriteU8(c.S1 + 1220, 0);
        m.WriteU8(c.S1 + 1260, 0);
        m.WriteU8(c.S1 + 1261, 0);
        m.WriteU8(c.S1 + 1222, 0);
        m.WriteU8(c.S1 + 1219, 0);
        m.WriteU8(c.S1 + 1218, 0);
        m.WriteU8(c.S1 + 1217, 0);
        m.WriteU8(c.S1 + 1216, 0);
        // Computes 44*index as 3v, 12v, 11v, 44v. Index 3 stores 0x800B0000+11176+132 at 1212.
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V1 = 0x800B0000u;
        c.V1 += 11176;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S1 + 1212, c.V0);
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    // PS1 entry 0x80113664.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113664(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113664u);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        // A0 is a slot with the 1580-byte layout that func_80113424 fills; S0 keeps it across the
        // calls.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // Writes 0xFFFF at offset 0 and sets byte 1517 to 1. Only when the halfword at 1518 is
        // zero does it also call func_800566F8 with the slot and A1=0.
        c.V1 = m.ReadU16(c.S0 + 1518);
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S0 + 0, (ushort)c.V0);
        c.V0 = 1;
        if (c.V1 != 0)
        {
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
            c.A1 = 0;
            c.RA = 0x80113694u;
            func_800566F8(c, m);
        }
        // Each halfword at 1250, 1252 and 1254 becomes v - (v>>1), using an arithmetic shift of
        // the signed value. From 255 the sequence is 128, 64, 32, 16, 8, so the fifth call is the
        // first with 1250 below 10; 1 and 0 stay unchanged.
        c.V1 = m.ReadU16(c.S0 + 1250);
        c.A0 = m.ReadU16(c.S0 + 1252);
        c.A1 = m.ReadU16(c.S0 + 1254);
        c.V0 = c.V1 << 16;
        c.V0 = (uint)((int)c.V0 >> 17);
        c.V1 -= c.V0;
        c.V0 = c.A0 << 16;
        c.V0 = (uint)((int)c.V0 >> 17);
        c.A0 -= c.V0;
        c.V0 = c.A1 << 16;
        c.V0 = (uint)((int)c.V0 >> 17);
        m.WriteU16(c.S0 + 1250, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1250);
        c.A1 -= c.V0;
        m.WriteU16(c.S0 + 1252, (ushort)c.A0);
        // Only 1250 is tested. Below 10, func_800573E8 gets the signed index stored at 1520, and
        // since halving never raises the value, every later call repeats this unless 1250 is
        // rewritten.
        c.V1 = (uint)(((int)c.V1 < 10) ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 1254, (ushort)c.A1);
        }
        else
        {
            m.WriteU16(c.S0 + 1254, (ushort)c.A1);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
            c.RA = 0x801136E8u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    // PS1 entry 0x801136F8.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801136F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801136F8u);
        c.SP -= 16;
        // Returns 1 in V0 and changes nothing else; the 16-byte frame is taken and released
        // without any memory access.
        c.V0 = 1;
        c.SP += 16;
    }

    // PS1 entry 0x80113708.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113708(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113708u);
        c.SP -= 24;
        c.V0 = 0x800B0000u;
        c.V1 = 0x800B0000u;
        c.A2 = 0x800B0000u;
        // Loads three global words into A0..A2 and sets A3 to 0, but func_801136F8 ignores them,
        // so V0 simply ends as 1.
        c.A0 = m.ReadU32(c.V0 - 21164);
        c.A1 = m.ReadU32(c.V1 - 21156);
        c.A2 = m.ReadU32(c.A2 - 21152);
        m.WriteU32(c.SP + 16, c.RA);
        c.A3 = 0;
        c.RA = 0x80113730u;
        func_801136F8(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    // PS1 entry 0x80113740 — empty stub.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113740(CpuContext c, IMemory m)
    {
        // Only the CallRing entry is recorded; registers and memory stay as they were.
        CallRing.Enter(0x80113740u);
    }

    // PS1 entry 0x80113748.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113748(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113748u);
        // A 56-byte frame saves S0..S5 and RA. S3 keeps the record index, A3 the first column
        // selector and S5 the second, with S4 = -1 as the marker that skips a pass.
        c.SP -= 56;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 44, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = 0xFFFFFFFFu;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        if (c.A3 == c.S4)
        {
            m.WriteU32(c.SP + 24, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 24, c.S0);
            // Record address is 0x800B0000-9852 + 1620*index, computed as 7n, 28n, 27n, 405n,
            // 1620n.
            c.V0 = c.S3 << 3;
            c.V0 -= c.S3;
            c.V0 <<= 2;
            c.V0 -= c.S3;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 9852;
            c.A0 = c.V1 + c.A0;
            c.S2 = 0x80110000u;
            c.S2 += 15520;
            c.A1 = c.S2;
            c.A2 = 0x800D0000u;
            c.A2 += 25072;
            // Reads a word from an 80-byte-row table at 0x800D0000+25072, at row index*80 (5n<<4)
            // plus selector*4. Index 1 with selector 2 gives +88.
            c.V1 = c.A3 << 2;
            c.V0 = c.S3 << 2;
            c.V0 += c.S3;
            c.V0 <<= 4;
            c.V1 += c.V0;
            c.V1 += c.A2;
            // Zeroes the two stack arguments at +16 and +20 for func_8007FB10, which also gets the
            // record, the vector at 0x80110000+15520 and the table word.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V1 + 0);
            c.A3 = 0;
            c.RA = 0x801137E4u;
            func_8007FB10(c, m);
            c.RA = 0x801137ECu;
            func_8003246C(c, m);
            // Three func_8003246C results are masked into offsets: S1 in -8..7, S0 in -31..0 and
            // the last in -8..7. The latter two become the stack arguments for func_8004431C.
            c.S1 = c.V0 & 15;
            c.S1 -= 8;
            c.RA = 0x801137F8u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 31;
            c.S0 = 0 - c.S0;
            c.RA = 0x80113804u;
            func_8003246C(c, m);
            c.A1 = 0;
            c.V0 = c.V0 & 15;
            c.V0 -= 8;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 20, c.V0);
            // func_8004431C gets the vector's first component, 0, the third component and the
            // -8..7 offset in A3.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.A3 = c.S1;
            c.RA = 0x80113828u;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            // If this global word is not -1, it indexes 64-byte entries at 0x800B0000-3352, and
            // halfwords 0x26, 0x28 and 0x2A of that entry are set to 100.
            c.V1 = m.ReadU32(c.V0 - 20056);
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 -= 3352;
                c.V1 = c.V1 << 6;
                c.V1 += c.V0;
                c.V0 = 0x64;
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);
            }
            c.S4 = 0xFFFFFFFFu;
        }
        // The second pass repeats the first with S5 as the column selector, and a value of -1
        // skips it.
        if (c.S5 == c.S4)
        {
            c.V0 = c.S3 << 3;
        }
        else
        {
            c.V0 = c.S3 << 3;
            c.V0 -= c.S3;
            c.V0 <<= 2;
            c.V0 -= c.S3;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 9852;
            c.A0 = c.V1 + c.A0;
            c.S2 = 0x80110000u;
            c.S2 += 15520;
            c.A1 = c.S2;
            c.A2 = 0x800D0000u;
            c.A2 += 25072;
            c.V1 = c.S5 << 2;
            c.V0 = c.S3 << 2;
            c.V0 += c.S3;
            c.V0 <<= 4;
            c.V1 += c.V0;
            c.V1 += c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V1 + 0);
            c.A3 = 0;
            c.RA = 0x801138C8u;
            func_8007FB10(c, m);
            c.RA = 0x801138D0u;
            func_8003246C(c, m);
            c.S1 = c.V0 & 15;
            c.S1 -= 8;
            c.RA = 0x801138DCu;
            func_8003246C(c, m);
            c.S0 = c.V0 & 31;
            c.S0 = 0 - c.S0;
            c.RA = 0x801138E8u;
            func_8003246C(c, m);
            c.A1 = 0;
            c.V0 = c.V0 & 15;
            c.V0 -= 8;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 20, c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.A3 = c.S1;
            c.RA = 0x8011390Cu;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V0 - 20056);
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 -= 3352;
                c.V1 = c.V1 << 6;
                c.V1 += c.V0;
                c.V0 = 0x64;
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);
            }
        }
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 56;
    }

    // PS1 entry 0x80113960.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113960(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113960u);
        c.SP -= 56;
        m.WriteU32(c.SP + 28, c.S1);
        // S1 keeps the record index; the same 1620-byte record is found, and its 12-bit value at
        // +16 picks the side.
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 -= 11472;
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 24, c.S0);
        c.V0 = m.ReadU16(c.V0 + 16);
        c.V0 &= 4095;
        c.V0 = c.V0 - 2048;
        // Above 2048 gives S3=100 and S2=1, and below gives S3=-100 and S2=-1. S5 keeps the third
        // argument as the second pass flag.
        if ((int)c.V0 <= 0)
        {
            c.S5 = c.A2;
        }
        else
        {
            c.S5 = c.A2;
            c.S3 = 0x64;
            c.S2 = 1;
        }
        if ((int)c.V0 < 0)
        {
            c.S3 = 0xFFFFFF9Cu;
            c.S2 = 0xFFFFFFFFu;
        }
        c.S4 = 0xFFFFFFFFu;
        // The second argument only enables this pass: the table word always comes from offset 24
        // of the index's 80-byte row at 0x800D0000+25072.
        if (c.A1 == c.S4)
        {
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 <<= 2;
            c.V0 -= c.S1;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 9852;
            c.A0 = c.V1 + c.A0;
            c.S0 = 0x80110000u;
            c.S0 += 15520;
            c.A1 = c.S0;
            c.V1 = 0x800D0000u;
            c.V1 += 25072;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 24);
            c.A3 = 0;
            c.RA = 0x80113A4Cu;
            func_8007FB10(c, m);
            c.RA = 0x80113A54u;
            func_8003246C(c, m);
            // func_8005E164 gets A0 = first vector component + S3, A1 = -30, A2 = third component
            // + (0..31) - 16, which is a jitter of -16..15, and A3 = ±1. With component 500 on the
            // positive side, A0 is 600.
            c.A1 = 0xFFFFFFE2u;
            c.A3 = c.S2;
            c.V0 = c.V0 & 31;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 += c.S3;
            c.A2 += c.V0;
            c.A2 -= 16;
            c.RA = 0x80113A78u;
            func_8005E164(c, m);
            c.V0 = 0x800B0000u;
            // Same rule as in func_80113748: a global word that is not -1 selects a 64-byte entry
            // whose three halfwords become 100.
            c.V1 = m.ReadU32(c.V0 - 20056);
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 -= 3352;
                c.V1 = c.V1 << 6;
                c.V1 += c.V0;
                c.V0 = 0x64;
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);
            }
        }
        c.S4 = 0xFFFFFFFFu;
        // The second pass reads offset 12 of the same row instead, and runs only when the third
        // argument is not -1.
        if (c.S5 == c.S4)
        {
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 <<= 2;
            c.V0 -= c.S1;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 9852;
            c.A0 = c.V1 + c.A0;
            c.S0 = 0x80110000u;
            c.S0 += 15520;
            c.A1 = c.S0;
            c.V1 = 0x800D0000u;
            c.V1 += 25072;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 12);
            c.A3 = 0;
            c.RA = 0x80113B10u;
            func_8007FB10(c, m);
            c.RA = 0x80113B18u;
            func_8003246C(c, m);
            c.A1 = 0xFFFFFFE2u;
            c.A3 = c.S2;
            c.V0 = c.V0 & 31;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 += c.S3;
            c.A2 += c.V0;
            c.A2 -= 16;
            c.RA = 0x80113B3Cu;
            func_8005E164(c, m);
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V0 - 20056);
            if (c.V1 == c.S4)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 -= 3352;
                c.V1 = c.V1 << 6;
                c.V1 += c.V0;
                c.V0 = 0x64;
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);
            }
        }
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 56;
    }

    // PS1 entry 0x80113B90.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113B90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113B90u);
        c.SP -= 40;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A2;
        c.V1 = 1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A1;
        // The first argument is sign-extended from 16 bits. Exactly 1 makes the multiplier S3
        // equal -1, and any other value leaves it at 1.
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = 1;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 20, c.S1);
        if (c.A0 != c.V0)
        {
            m.WriteU32(c.SP + 16, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.S0);
            c.V1 = 0xFFFFFFFFu;
        }
        c.S1 = 0;
        c.V0 = c.V1 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        c.V0 = 0x2000;
        // Fixed header values in the A2 block: 0x2000 at 1504, 1506 and 1508, then 150 at 1510 and
        // 45 at 1512.
        m.WriteU16(c.S2 + 1504, (ushort)c.V0);
        m.WriteU16(c.S2 + 1506, (ushort)c.V0);
        m.WriteU16(c.S2 + 1508, (ushort)c.V0);
        c.V0 = 0x96;
        m.WriteU16(c.S2 + 1510, (ushort)c.V0);
        c.V0 = 0x2D;
        m.WriteU16(c.S2 + 1512, (ushort)c.V0);
        // Runs five times with S1 = 0..4. Entries are 56 bytes apart (7n<<3) from base 1226, so
        // entry 4 starts 224 bytes later.
        while (true)
        {
            c.V0 = c.S1 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.S0 = c.V0 << 3;
            c.S0 -= c.V0;
            c.S0 <<= 3;
            c.S0 = c.S2 + c.S0;
            // Each entry gets the second argument's low 16 bits at its first halfword.
            m.WriteU16(c.S0 + 1226, (ushort)c.S4);
            c.RA = 0x80113C18u;
            func_8003246C(c, m);
            // A func_8003246C result masked to 0..31 plus 25 gives 25..56, which is multiplied by
            // the sign. LO, the low 32 bits of the product, is stored at 1242, so 40 with first
            // argument 1 stores -40.
            c.V0 = c.V0 & 31;
            c.V0 += 25;
            c.A0 = c.S1 + 1;
            c.S1 = c.A0;
            c.A0 = c.A0 << 16;
            long product = (long)(int)c.V0 * (long)(int)c.S3;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A0 = (uint)(((int)c.A0 < 5) ? 1 : 0);
            c.V0 = m.ReadU16(c.S0 + 1236);
            c.V1 = m.ReadU16(c.S0 + 1240);
            // The halfwords at 1236, 1238 and 1240 each gain 0x4000 and wrap at 16 bits, so four
            // calls bring them back to their starting values.
            c.V0 += 0x4000;
            m.WriteU16(c.S0 + 1236, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1238);
            c.V1 += 0x4000;
            m.WriteU16(c.S0 + 1240, (ushort)c.V1);
            c.V0 = c.V0 + 0x4000;
            m.WriteU16(c.S0 + 1238, (ushort)c.V0);
            c.A3 = c.LO;
            // The break comes after the fifth entry. The 1242 store after the loop finishes that
            // entry, so each entry receives its product exactly once.
            if (c.A0 == 0)
            {
                break;
            }
            m.WriteU16(c.S0 + 1242, (ushort)c.A3);
        }
        m.WriteU16(c.S0 + 1242, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    // JUG ptr_80113C88 — shim that forwards to 0x80113C90.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113C88_JUG_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113C88u);
        // LO is cleared before Dispatcher passes control to 0x80113C90, so that code starts with
        // LO = 0; nothing runs here after the call.
        c.LO = 0;
        Dispatcher.Call(c, m, 0x80113C90u);
    }

    // MAG ptr_80107EF0 — install vtable function pointers.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_MAG_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80107EF0u);
        // A0 points to an eight-word table. Words 0, 4, 12, 16, 20, 24 and 28 get addresses built
        // from a page base plus a signed offset, word 8 gets zero, and nothing is read, so
        // repeating the call rewrites identical values.
        c.V0 = 0x80100000u;
        c.V0 += 32588;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 32440;
        m.WriteU32(c.A0 + 4, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 26360;
        m.WriteU32(c.A0 + 12, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 9788;
        m.WriteU32(c.A0 + 24, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 25428;
        m.WriteU32(c.A0 + 28, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 26324;
        m.WriteU32(c.A0 + 16, c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 25940;
        m.WriteU32(c.A0 + 8, 0);
        m.WriteU32(c.A0 + 20, c.V0);
    }
}
