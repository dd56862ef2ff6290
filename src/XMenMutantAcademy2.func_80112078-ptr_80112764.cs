/*
 * Sets up and updates two kinds of 1580-byte records kept in a table at 0x800B3288, one record per
 * slot number returned by func_80057280. func_80112078 and func_80112514 each claim a slot and
 * fill the record's header. Each stores the address of its matching per-frame routine
 * (ptr_80112330 or ptr_80112764) at offset 1528, passes three-value sets to func_800584D4,
 * func_800584E4 and func_800584F4, and seeds two parameter blocks 56 bytes apart, at 1212 and
 * 1268. The ptr_ routines receive the record address in A0 and read back what setup stored: the
 * index at 1522, the halfwords at 1510, 1518 and 1520, and both blocks. Each routine saves the
 * saved registers it uses in its own stack frame and restores them before returning.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes an index in A0 and a limit in A1 and builds a record whose per-frame routine is
    /// ptr_80112330. Byte 6 of the index's 1620-byte entry chooses between two setups for the
    /// column at 1572 and the halfwords at 1232 and 1288.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112078(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112078u);
        // Words 24 to 40 of the 48-byte frame hold S0 to S3 and RA. Words 16 and 20 carry the
        // fifth and sixth arguments for func_8007FB10.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32, c.S2);
        // A0 and A1 are moved into S2 and S0 so that they survive the call to func_80057280.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        c.RA = 0x8011209C;
        func_80057280(c, m);
        // The slot is sign-extended from 16 bits, then multiplied by 1580 using shifts: 3n, 99n,
        // 396n, 395n, 1580n. Slot 2 gives 3160, so the record starts at 0x800B3288 + 3160.
        c.A1 = (c.V0 << 16);
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936;
        c.S1 = c.V1 + c.A0;
        c.A0 = c.S1;
        // A0 (the record) and A1 = 2 are the arguments for func_80058478. V1 = 1 is reused for the
        // stores at 1516, 0 and 1568.
        c.A1 = 2;
        c.V1 = 1;
        m.WriteU8(c.S1 + 1516, (byte)c.V1);
        c.V1 = 1;
        // The slot is kept at 1520. The ptr_ routines pass it back, sign-extended, to
        // func_800573E8.
        m.WriteU16(c.S1 + 1520, (ushort)c.V0);
        // 0x80110000 + 9008 is 0x80112330, the address of ptr_80112330. It is stored at 1528 as
        // this record's routine.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 9008;
        // 1518 starts at zero. ptr_80112330 calls func_800566F8 while it is zero and compares it
        // against the limit at 1510.
        m.WriteU16(c.S1 + 1518, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 0, (ushort)c.V1);
        m.WriteU32(c.S1 + 1528, c.V0);
        m.WriteU16(c.S1 + 1522, (ushort)c.S2);
        m.WriteU8(c.S1 + 1568, (byte)c.V1);
        // The caller's A1 becomes the limit at 1510.
        m.WriteU16(c.S1 + 1510, (ushort)c.S0);
        c.RA = 0x80112108;
        func_80058478(c, m);
        // Computes (index+1)*1620 through 7x, 28x, 27x, 405x and 1620x, then adds it to
        // 0x800AD330. Since 0x800AD330 + 1620 = 0x800AD984, the byte read is byte 6 of the same
        // entry that func_8007FB10 gets below.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU8(c.V0 + 6);
        // A zero byte gives column 12 and S3 = 3072; any other value gives column 9 and S3 = 1024.
        // S3 survives the calls and is written into both blocks.
        if (c.V0 == 0)
        {
            c.V0 = 9;
            c.V0 = 12;
            m.WriteU32(c.S1 + 1572, c.V0);
            c.S3 = 3072;
        } else
        {
            c.V0 = 9;
            m.WriteU32(c.S1 + 1572, c.V0);
            c.S3 = 1024;
        }
        // Recomputes index*1620 to get the entry address at 0x800AD984 for func_8007FB10.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 19560;
        c.A1 = c.S0;
        // The A2 word comes from a table at 0x800D61F0 that has 80-byte rows (20 words) per index
        // and uses the column stored at 1572. Index 1 with column 9 reads 0x800D61F0 + 80 + 36.
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 25072;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V1 = m.ReadU32(c.S1 + 1572);
        c.V0 = c.V0 << 4;
        // The fifth and sixth arguments are zero.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0;
        c.RA = 0x801121C8;
        func_8007FB10(c, m);
        // Three signed halfwords at 0x80114C68 + 8, 10 and 12 go with the record to func_800584D4.
        // The other routines reuse the same three values.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A0 = c.S1;
        c.RA = 0x801121DC;
        func_800584D4(c, m);
        // All three values are zero for func_800584E4, then all three are 4096 for func_800584F4.
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801121F0;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112204;
        func_800584F4(c, m);
        // A3 = 0x800DD988. Its words at +384 and +388 select the table entries for the two blocks.
        c.A3 = 0x800E0000u;
        c.A3 = c.A3 - 9848;
        c.A2 = 4096;
        // A2, T1, A1 and T0 hold values shared by both blocks.
        c.T1 = 2;
        c.A1 = 128;
        c.T0 = 1;
        c.A0 = 0x800B0000u;
        c.V1 = m.ReadU32(c.A3 + 384);
        c.A0 = c.A0 + 11176;
        // Fills the first block. 1232 receives S3, and bytes 1216 to 1221 are cleared.
        m.WriteU16(c.S1 + 1224, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1226, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1228, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1230, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1232, (ushort)c.S3);
        m.WriteU16(c.S1 + 1234, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1236, (ushort)c.A2);
        m.WriteU16(c.S1 + 1238, (ushort)c.A2);
        m.WriteU16(c.S1 + 1240, (ushort)c.A2);
        m.WriteU8(c.S1 + 1248, (byte)c.T1);
        m.WriteU16(c.S1 + 1250, (ushort)c.A1);
        m.WriteU16(c.S1 + 1252, (ushort)c.A1);
        m.WriteU16(c.S1 + 1254, (ushort)c.A1);
        m.WriteU8(c.S1 + 1256, (byte)c.T0);
        m.WriteU8(c.S1 + 1257, 0);
        m.WriteU16(c.S1 + 1258, 0 & 0xFFFF);
        m.WriteU8(c.S1 + 1221, 0);
        m.WriteU8(c.S1 + 1220, 0);
        m.WriteU8(c.S1 + 1219, 0);
        m.WriteU8(c.S1 + 1218, 0);
        m.WriteU8(c.S1 + 1217, 0);
        m.WriteU8(c.S1 + 1216, 0);
        // Multiplies the word from +384 by 44 (3x, 12x, 11x, 44x) and adds 0x800B2BA8, giving a
        // pointer into a table of 44-byte entries. A word of 5 yields 0x800B2BA8 + 220.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.S1 + 1212, c.V0);
        // The second block mirrors the first 56 bytes higher (1268 to 1314), taking its entry from
        // the word at +388.
        c.V1 = m.ReadU32(c.A3 + 388);
        m.WriteU16(c.S1 + 1280, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1282, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1284, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1286, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1288, (ushort)c.S3);
        m.WriteU16(c.S1 + 1290, 0 & 0xFFFF);
        m.WriteU16(c.S1 + 1292, (ushort)c.A2);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.S1 + 1268, c.V0);
        m.WriteU16(c.S1 + 1294, (ushort)c.A2);
        m.WriteU16(c.S1 + 1296, (ushort)c.A2);
        m.WriteU8(c.S1 + 1304, (byte)c.T1);
        m.WriteU16(c.S1 + 1306, (ushort)c.A1);
        m.WriteU16(c.S1 + 1308, (ushort)c.A1);
        m.WriteU16(c.S1 + 1310, (ushort)c.A1);
        m.WriteU8(c.S1 + 1312, (byte)c.T0);
        m.WriteU8(c.S1 + 1313, 0);
        m.WriteU16(c.S1 + 1314, 0 & 0xFFFF);
        m.WriteU8(c.S1 + 1277, 0);
        m.WriteU8(c.S1 + 1276, 0);
        m.WriteU8(c.S1 + 1275, 0);
        m.WriteU8(c.S1 + 1274, 0);
        m.WriteU8(c.S1 + 1273, 0);
        m.WriteU8(c.S1 + 1272, 0);
        // Restores the registers saved in the prologue and frees the frame.
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
    }
    /// <summary>
    /// Per-frame routine installed by func_80112078, with the record in A0. It calls func_8007FB10
    /// and func_80072B14 with the index's entry and table word, and copies the three coordinates
    /// into the record. It calls func_8005D6FC twice with fixed values, steps a cycle in bytes 1217
    /// and 1273, and then calls func_800573E8 or func_800566F8 depending on 1518.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112330(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112330u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 48, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 32, c.S0);
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 19560;
        c.A1 = c.S0;
        c.A3 = 0;
        c.V0 = 0xffffffffu;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 44, c.S3);
        m.WriteU32(c.SP + 40, c.S2);
        m.WriteU32(c.SP + 36, c.S1);
        // Header halfword 0 becomes 0xFFFF; setup had written 1.
        m.WriteU16(c.S4 + 0, (ushort)c.V0);
        c.V0 = 1;
        c.S2 = 0x800D0000u;
        c.S2 = c.S2 + 25072;
        c.S1 = 0x800B0000u;
        // The index at 1522 and the column at 1572 rebuild the same entry address and 80-byte-row
        // table word that func_80112078 used.
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 1522);
        c.V1 = m.ReadU32(c.S4 + 1572);
        c.S1 = c.S1 - 9852;
        m.WriteU8(c.S4 + 1517, (byte)c.V0);
        m.WriteU8(c.S4 + 1568, (byte)c.V0);
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.V1 = c.V1 << 2;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S2;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A2 = m.ReadU32(c.V1);
        c.A0 = c.A0 + c.S1;
        c.RA = 0x801123D4;
        func_8007FB10(c, m);
        // Argument registers are not preserved across a call, so the entry address and table word
        // are rebuilt from the record. A1 points at offset 1536 inside the record.
        c.A1 = c.S4 + 1536;
        c.V1 = m.ReadU32(c.S4 + 1572);
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 1522);
        c.V1 = c.V1 << 2;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S2;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A2 = m.ReadU32(c.V1);
        c.A0 = c.A0 + c.S1;
        c.RA = 0x80112420;
        func_80072B14(c, m);
        // The three signed halfwords from 0x80114C68 are widened to words at 1556, 1560 and 1564.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8);
        m.WriteU32(c.S4 + 1556, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
        // S3, S2 and S1 hold 108, 208 and 246 for the stack arguments of both func_8005D6FC calls.
        // As saved registers, they still hold these values after the first call.
        c.S3 = 108;
        m.WriteU32(c.S4 + 1560, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.S2 = 208;
        m.WriteU32(c.S4 + 1564, c.V0);
        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, c.S2);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.S1 = 246;
        m.WriteU32(c.SP + 24, c.S1);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A0 = 0;
        c.RA = 0x80112468;
        func_8005D6FC(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, c.S2);
        m.WriteU32(c.SP + 24, c.S1);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A0 = 1;
        c.RA = 0x80112488;
        func_8005D6FC(c, m);
        // Increments byte 1217, and stores byte 1273 plus one in both branches. Once 1217 reaches
        // 6, both are reset to zero, so starting from setup's zeros they run 1, 2, 3, 4, 5, 0.
        c.V0 = m.ReadU8(c.S4 + 1217);
        c.V0 = c.V0 + 1;
        m.WriteU8(c.S4 + 1217, (byte)c.V0);
        c.V0 = m.ReadU8(c.S4 + 1273);
        c.V1 = m.ReadU8(c.S4 + 1217);
        c.V0 = c.V0 + 1;
        c.V1 = (c.V1 < 6) ? 1u : 0u;
        if (c.V1 != 0)
        {
            m.WriteU8(c.S4 + 1273, (byte)c.V0);
        } else
        {
            m.WriteU8(c.S4 + 1273, (byte)c.V0);
            m.WriteU8(c.S4 + 1217, 0);
            m.WriteU8(c.S4 + 1273, 0);
        }
        // Compares the signed limit at 1510 with the unsigned 1518. func_800573E8 gets the slot
        // from 1520 only when 1518 is strictly greater; with a limit of 25 that means 26 or more.
        c.V1 = (uint)m.ReadU16(c.S4 + 1518);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 1510);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 1520);
            c.RA = 0x801124DC;
            func_800573E8(c, m);
        }
        // 1518 is read again. Only while it is zero is func_800566F8 called with the record and 0.
        c.V0 = (uint)m.ReadU16(c.S4 + 1518);
        if (c.V0 != 0)
        {
            c.A0 = c.S4;
        } else
        {
            c.A0 = c.S4;
            c.A1 = 0;
            c.RA = 0x801124F4;
            func_800566F8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 52);
        c.S4 = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 56;
    }
    /// <summary>
    /// Builds a record like func_80112078 but installs ptr_80112764. It clears 1568, sets a fixed
    /// limit of 25, uses table column 0, replaces the middle coordinate with -3500, and seeds block
    /// values that ptr_80112764 changes on each call. 1572 is not written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112514(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112514u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x80112534;
        func_80057280(c, m);
        // Uses the same slot-to-record arithmetic of 1580 bytes per slot. S3 = 1 is kept for the
        // header and for both blocks' byte fields.
        c.A0 = (c.V0 << 16);
        c.A0 = (uint)((int)c.A0 >> 16);
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V1 = c.S0 << 5;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 2;
        c.V1 = 1;
        c.S3 = 1;
        m.WriteU16(c.S0 + 1520, (ushort)c.V0);
        // 0x80110000 + 10084 is 0x80112764, the address of ptr_80112764.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 10084;
        m.WriteU8(c.S0 + 1516, (byte)c.V1);
        m.WriteU16(c.S0 + 1518, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 0, (ushort)c.S3);
        m.WriteU32(c.S0 + 1528, c.V0);
        m.WriteU16(c.S0 + 1522, (ushort)c.S2);
        // 1568 is cleared here, whereas func_80112078 sets it to 1.
        m.WriteU8(c.S0 + 1568, 0);
        c.RA = 0x8011259C;
        func_80058478(c, m);
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.S1 = 0x80110000u;
        c.S1 = c.S1 + 19560;
        c.A1 = c.S1;
        // With no column, the word read is the first of the index's 80-byte row. Index 2 reads
        // 0x800D61F0 + 160.
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0);
        c.A3 = 0;
        c.RA = 0x801125FC;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8);
        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12);
        // 4294963796 is -3500 as a 32-bit value. It replaces the middle halfword from 0x80114C68.
        c.A2 = 4294963796u;
        c.RA = 0x80112610;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112624;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112638;
        func_800584F4(c, m);
        // The limit at 1510 is 25, so ptr_80112764 calls func_800573E8 once 1518 reaches 26.
        c.V0 = 25;
        c.A0 = 0x800E0000u;
        c.A0 = c.A0 - 9848;
        m.WriteU16(c.S0 + 1510, (ushort)c.V0);
        // The two block entries come from the words at +392 and +396 of 0x800DD988.
        c.V1 = m.ReadU32(c.A0 + 392);
        c.V0 = 3500;
        // First block: 1226 = 3500, 1236 to 1240 = 2048, and 1250 to 1254 = 255. ptr_80112764
        // lowers 1226 and raises 1236 to 1240 on each call.
        m.WriteU16(c.S0 + 1226, (ushort)c.V0);
        c.V0 = 2048;
        c.A3 = 2;
        c.A2 = 255;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 + 11176;
        m.WriteU16(c.S0 + 1224, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1228, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1230, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1232, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1234, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1236, (ushort)c.V0);
        m.WriteU16(c.S0 + 1238, (ushort)c.V0);
        m.WriteU16(c.S0 + 1240, (ushort)c.V0);
        m.WriteU8(c.S0 + 1248, (byte)c.A3);
        m.WriteU8(c.S0 + 1256, (byte)c.S3);
        m.WriteU16(c.S0 + 1250, (ushort)c.A2);
        m.WriteU16(c.S0 + 1252, (ushort)c.A2);
        m.WriteU16(c.S0 + 1254, (ushort)c.A2);
        m.WriteU8(c.S0 + 1221, 0);
        m.WriteU8(c.S0 + 1220, 0);
        m.WriteU8(c.S0 + 1219, 0);
        m.WriteU8(c.S0 + 1218, 0);
        m.WriteU8(c.S0 + 1217, 0);
        m.WriteU8(c.S0 + 1216, 0);
        // Uses the same 44-byte entry arithmetic as in func_80112078, based on the word from +392.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.S0 + 1212, c.V0);
        // Second block: 1282 = 3700 and 1292 to 1296 = 6144. Offsets 1257/1258 and 1313/1314 are
        // not written here.
        c.V0 = 3700;
        c.A0 = m.ReadU32(c.A0 + 396);
        c.V1 = 6144;
        m.WriteU16(c.S0 + 1280, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1282, (ushort)c.V0);
        m.WriteU16(c.S0 + 1284, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1286, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1288, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1290, 0 & 0xFFFF);
        m.WriteU16(c.S0 + 1292, (ushort)c.V1);
        m.WriteU16(c.S0 + 1294, (ushort)c.V1);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.S0 + 1268, c.V0);
        m.WriteU16(c.S0 + 1296, (ushort)c.V1);
        m.WriteU8(c.S0 + 1304, (byte)c.A3);
        m.WriteU8(c.S0 + 1312, (byte)c.S3);
        m.WriteU16(c.S0 + 1306, (ushort)c.A2);
        m.WriteU16(c.S0 + 1308, (ushort)c.A2);
        m.WriteU16(c.S0 + 1310, (ushort)c.A2);
        m.WriteU8(c.S0 + 1277, 0);
        m.WriteU8(c.S0 + 1276, 0);
        m.WriteU8(c.S0 + 1275, 0);
        m.WriteU8(c.S0 + 1274, 0);
        m.WriteU8(c.S0 + 1273, 0);
        m.WriteU8(c.S0 + 1272, 0);
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
    }
    /// <summary>
    /// Per-frame routine installed by func_80112514, with the record in A0 (kept in S1). It lowers
    /// 1226 and 1282, raises the three halfwords of each block, and from 1518 = 14 onward shrinks
    /// 1250 to 1254 and 1306 to 1310. It passes 1250 to 1254 to two func_8005D6FC calls, then
    /// checks the limit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112764(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112764u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 32, c.S0);
        // 1517 is set to 1 in both branches; only the call differs. A0 still holds the record, so
        // func_800566F8 receives the record and 0.
        c.V1 = (uint)m.ReadU16(c.S1 + 1518);
        c.V0 = 0xffffffffu;
        m.WriteU16(c.S1 + 0, (ushort)c.V0);
        c.V0 = 1;
        if (c.V1 != 0)
        {
            m.WriteU8(c.S1 + 1517, (byte)c.V0);
        } else
        {
            m.WriteU8(c.S1 + 1517, (byte)c.V0);
            c.A1 = 0;
            c.RA = 0x80112798;
            func_800566F8(c, m);
        }
        // 1518 is re-read after the possible call. Below 11, 1226 drops by 10 and 1282 by 15; at
        // 11 or above they drop by 20 and 25. The values are 16-bit and wrap, so ten small steps
        // take 3500 to 3400.
        c.V0 = (uint)m.ReadU16(c.S1 + 1518);
        c.V0 = (c.V0 < 11) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.V0 = (uint)m.ReadU16(c.S1 + 1226);
            c.V1 = (uint)m.ReadU16(c.S1 + 1282);
            c.V0 = c.V0 - 20;
            c.V1 = c.V1 - 25;
        } else
        {
            c.V0 = (uint)m.ReadU16(c.S1 + 1226);
            c.V1 = (uint)m.ReadU16(c.S1 + 1282);
            c.V0 = c.V0 - 10;
            c.V1 = c.V1 - 15;
        }
        m.WriteU16(c.S1 + 1226, (ushort)c.V0);
        m.WriteU16(c.S1 + 1282, (ushort)c.V1);
        // Each call adds 900 to 1236, 1238 and 1240, and 1400 to 1292, 1294 and 1296, wrapping at
        // 65536. The first step takes 2048 to 2948.
        c.V0 = (uint)m.ReadU16(c.S1 + 1236);
        c.V1 = (uint)m.ReadU16(c.S1 + 1240);
        c.V0 = c.V0 + 900;
        m.WriteU16(c.S1 + 1236, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 1238);
        c.V1 = c.V1 + 900;
        m.WriteU16(c.S1 + 1240, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S1 + 1294);
        c.V0 = c.V0 + 900;
        m.WriteU16(c.S1 + 1238, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 1292);
        c.V1 = c.V1 + 1400;
        m.WriteU16(c.S1 + 1294, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S1 + 1518);
        c.V0 = c.V0 + 1400;
        m.WriteU16(c.S1 + 1292, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S1 + 1296);
        // From 1518 = 14 onward, each of 1250, 1252 and 1254 loses a quarter of its signed value
        // (sign-extend, then shift right 2), so 255 becomes 255 - 63 = 192. Each of 1306 to 1310
        // then loses a quarter of the matching new first-block value, not of its own: 255 - 48 =
        // 207.
        c.V1 = (c.V1 < 14) ? 1u : 0u;
        c.V0 = c.V0 + 1400;
        if (c.V1 != 0)
        {
            m.WriteU16(c.S1 + 1296, (ushort)c.V0);
        } else
        {
            m.WriteU16(c.S1 + 1296, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S1 + 1250);
            c.A0 = (uint)m.ReadU16(c.S1 + 1252);
            c.A1 = (uint)m.ReadU16(c.S1 + 1254);
            c.V0 = c.V1 << 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            c.V1 = c.V1 - c.V0;
            c.V0 = c.A0 << 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            c.A0 = c.A0 - c.V0;
            c.V0 = c.A1 << 16;
            c.V0 = (uint)((int)c.V0 >> 18);
            c.A1 = c.A1 - c.V0;
            m.WriteU16(c.S1 + 1250, (ushort)c.V1);
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 18);
            m.WriteU16(c.S1 + 1252, (ushort)c.A0);
            c.A0 = c.A0 << 16;
            c.V0 = (uint)m.ReadU16(c.S1 + 1306);
            c.A0 = (uint)((int)c.A0 >> 18);
            m.WriteU16(c.S1 + 1254, (ushort)c.A1);
            c.V0 = c.V0 - c.V1;
            // V1 takes the new 1254 value so that its quarter can be taken from 1310.
            c.V1 = c.A1;
            m.WriteU16(c.S1 + 1306, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1308);
            c.V1 = c.V1 << 16;
            c.V0 = c.V0 - c.A0;
            m.WriteU16(c.S1 + 1308, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1310);
            c.V1 = (uint)((int)c.V1 >> 18);
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S1 + 1310, (ushort)c.V0);
        }
        // The current signed values of 1250 to 1254 become stack arguments five to seven, with the
        // 0x80114C68 coordinates in A1 to A3. A0 is 0 for the first call and 1 for the second.
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 19560;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1250);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1252);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        m.WriteU32(c.SP + 20, c.V0);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1254);
        c.A0 = 0;
        m.WriteU32(c.SP + 24, c.V0);
        c.RA = 0x801128DC;
        func_8005D6FC(c, m);
        // The arguments are reloaded because the first call may change argument registers. The
        // same values go to the second call.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1250);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1252);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        m.WriteU32(c.SP + 20, c.V0);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1254);
        c.A0 = 1;
        m.WriteU32(c.SP + 24, c.V0);
        c.RA = 0x80112908;
        func_8005D6FC(c, m);
        // Uses the same limit check as ptr_80112330, here against the 25 stored by func_80112514.
        c.V1 = (uint)m.ReadU16(c.S1 + 1518);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1510);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520);
            c.RA = 0x8011292C;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 48;
    }
}
