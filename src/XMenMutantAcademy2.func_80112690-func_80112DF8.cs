/*
 * Claims 64-byte entries in a table at 0x800AF2E8 and sets up and updates them. func_80112690 and
 * func_801128E0 get a slot index from func_80043984 and store it in the global word at 0x800AB1A8.
 * When the index is not 0xFFFFFFFF, they fill the entry's halfword fields and store a routine
 * address at +0x38: 0x8011279C (ptr_8011279C) or 0x80112B9C (ptr_80112B9C_PHO_rel2). The ptr_
 * routines take the entry in A0 and advance its counter at +0x18, and some submit positions
 * through func_8004431C and func_800436F8. They hand the entry to func_80043B50 once a counter or
 * position limit is reached. func_80112DF8 turns an index into a 1620-byte record address at
 * 0x800AD984 and forwards to func_801128E0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes A0, A1 and A2. A0+1 goes to func_80010D3C with 10 as its second argument. A1 and A2
    /// are base values for the fields at +0x8 and +0xC, each offset by a value from func_8003246C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112690(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112690u);
        // Allocates a 0x28-byte frame and spills S0–S3 and RA, so the arguments kept in S1–S3
        // survive the calls below; all are restored before returning.
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x801126B8u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The slot index is published to 0x800AB1A8 even when it is 0xFFFFFFFF, so readers such as
        // ptr_8011279C check it for that value.
        m.WriteU32(c.V1 - 0x4E58u, c.S0);
        if (c.S0 != c.V0)
        {
            c.A0 = c.S1 + 0x1;
            c.A1 = 0xA;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            // Entry address = 0x800AF2E8 + index*64; e.g. index 3 gives 0x800AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x279Cu;
            m.WriteU16(c.S0 + 0x20u, (ushort)0);
            // Stores 0x8011279C, the address of ptr_8011279C, as the entry's routine at +0x38.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x801126F8u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // V0 still holds func_80010D3C's result here because the argument setup above does not
            // touch it.
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x80112710u;
            // Called with the entry and three zero arguments; ptr_8011279C later calls
            // func_8006D58C on the same entry with 0x80 values or with scaled halfwords from
            // +0x26..+0x2A.
            func_8006D58C(c, m);
            m.WriteU16(c.S0 + 0x22u, (ushort)0);
            m.WriteU16(c.S0 + 0x24u, (ushort)0);
            c.RA = 0x8011271Cu;
            func_8003246C(c, m);
            // +0x8 = A1 + (r & 0x7F) - 64, so it lies in A1-64..A1+63; e.g. A1 = 200 and r & 0x7F
            // = 100 gives 236.
            c.V0 = c.V0 & 0x7F;
            c.V0 = c.S2 + c.V0;
            c.V0 = c.V0 - 0x40;
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0xAu, (ushort)0);
            c.RA = 0x80112734u;
            func_8003246C(c, m);
            // +0xC = A2 + (r & 0xFF) - 127, range A2-127..A2+128, twice the spread of +0x8.
            c.V0 = c.V0 & 0xFF;
            c.V0 = c.S3 + c.V0;
            c.V0 = c.V0 - 0x7F;
            m.WriteU16(c.S0 + 0xCu, (ushort)c.V0);
            // +0x14 and +0x16 both get 0x1000 and +0xE gets 0x400; the counter at +0x18, which
            // ptr_8011279C advances, starts at 0.
            c.V0 = 0x1000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            c.V0 = 0x400u;
            m.WriteU16(c.S0 + 0x18u, (ushort)0);
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            m.WriteU16(c.S0 + 0xEu, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x10u, (ushort)0);
            c.RA = 0x80112768u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x3u;
            // Only the low 12 bits of the third func_8003246C result are kept, so +0x12 is in
            // 0..4095.
            c.V0 = c.V0 & 0xFFF;
            m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)0);
            c.RA = 0x80112780u;
            // Called as func_8006D400(entry, 3); ptr_8011279C repeats this call with 3 on the slot
            // held in 0x800AB1A8.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x28u;
        return;
    }

    /// <summary>
    /// Per-update routine for an entry set up by func_80112690 (A0 = entry). The counter at +0x18
    /// selects how func_8006D58C is called. At 2 it gets 0x80 for all three values. At 3 or above
    /// it gets the halfwords at +0x26, +0x28 and +0x2A, each reduced. Below 2 it is not called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011279C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011279Cu);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
        c.V0 = 0x2u;
        if (c.V1 != c.V0)
        {
            c.V0 = ((int)c.V1 < 0x3) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 0x26u);
                c.A2 = (uint)m.ReadU16(c.S0 + 0x28u);
                c.A3 = (uint)m.ReadU16(c.S0 + 0x2Au);
                c.A1 = c.A1 << 16;
                // x - (x >> 3) keeps about seven eighths of each sign-extended value; e.g. 128
                // becomes 128 - 16 = 112, and -128 becomes -128 + 16 = -112.
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 19);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 19);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 19);
                c.A3 = c.V0 - c.A3;
                c.RA = 0x8011281Cu;
                func_8006D58C(c, m);
            }
        }
        else
        {
            // A0 still holds the entry passed in, since nothing on this path reassigns it.
            c.A1 = 0x80;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011281Cu;
            func_8006D58C(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x18u);
        // Bit 0 of the global word at 0x800AAF34 gates the submission below; the incremented
        // counter is stored on both branches.
        c.V0 = m.ReadU32(c.V0 - 0x50CCu);
        c.V1 = c.V1 + 0x1u;
        c.V0 = c.V0 & 0x1u;
        if (c.V0 != 0u)
        {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
            c.V0 = c.V1 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            // A position is submitted and func_8006D400 called only while the new counter, taken
            // as a signed 16-bit value, is below 10.
            c.V0 = ((int)c.V0 < 0xA) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.RA = 0x80112854u;
                func_8003246C(c, m);
                c.A1 = unchecked((uint)-0x1Eu);
                c.A3 = 0x0u;
                // The fifth argument at SP+0x10 is -(r & 7) - 15, i.e. -15..-22; e.g. r & 7 = 5
                // gives -20. The sixth, at SP+0x14, is 0.
                c.V0 = c.V0 & 0x7;
                c.V0 = 0x0u - c.V0;
                // The other arguments are the entry's +0x8 and +0xC halfwords, sign-extended, with
                // -30 in A1 and 0 in A3.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                c.V0 = c.V0 - 0xFu;
                m.WriteU32(c.SP + 0x10u, c.V0);
                m.WriteU32(c.SP + 0x14u, 0x0u);
                c.RA = 0x8011287Cu;
                func_8004431C(c, m);
                c.A0 = 0x50;
                c.A1 = c.A0;
                c.A2 = c.A0;
                c.RA = 0x8011288Cu;
                func_800436F8(c, m);
                c.V0 = 0x800B0000u;
                // Uses whichever slot index 0x800AB1A8 holds at this point, not necessarily this
                // entry's, and skips the call when it is 0xFFFFFFFF.
                c.V1 = m.ReadU32(c.V0 - 0x4E58u);
                c.V0 = 0xFFFFFFFFu;
                if (c.V1 != c.V0)
                {
                    c.V0 = c.V1 << 6;
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0xD18u;
                    c.A0 = c.V0 + c.A0;
                    c.A1 = 0x3u;
                    c.RA = 0x801128B4u;
                    func_8006D400(c, m);
                }
                else
                {
                    c.V0 = c.V1 << 6;
                }
            }
        }
        else
        {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
        }
        // When the counter reaches 25 the entry goes to func_80043B50; counts 10..24 only run the
        // func_8006D58C step above.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
        c.V0 = ((int)c.V0 < 0x19) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x801128D0u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x20u;
        return;
    }

    /// <summary>
    /// A0 is a record pointer passed to func_80013E14. A1 indexes the 1620-byte records at
    /// 0x800AD984 and the 80-byte records at 0x800D61F0. A2+1 goes to func_80010D3C, and A2 is also
    /// stored at +0x34. A3 is a mode selecting +0x20, +0x22 and +0x12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801128E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801128E0u);
        // 0x70-byte frame: S0–S4 and RA are spilled at SP+0x58..0x6C, and SP+0x18 onward is the
        // buffer whose address is passed to func_8007FB10.
        c.SP = c.SP - 0x70u;
        m.WriteU32(c.SP + 0x5Cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x64u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x68u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x58u, c.S0);
        c.S0 = c.A3;
        m.WriteU32(c.SP + 0x6Cu, c.RA);
        m.WriteU32(c.SP + 0x60u, c.S2);
        c.RA = 0x80112910u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32(c.V1 - 0x4E58u, c.S2);
        if (c.S2 != c.V0)
        {
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.RA = 0x80112930u;
            func_80013E14(c, m);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            c.V1 = c.S2 << 6;
            c.V1 = c.V1 + c.V0;
            // Modes 1 and 2 share +0x20 = 90 and mirror +0x22 (70 / -70) and +0x12 (500 / -500);
            // mode 0 zeroes both. Any other mode writes only +0x20 = 40, leaving +0x22 and +0x12
            // as they were.
            if (c.S0 == 1u)
            {
                c.V0 = 0x5A;
                m.WriteU16(c.V1 + 0x20u, (ushort)c.V0);
                c.V0 = 0x46;
                m.WriteU16(c.V1 + 0x22u, (ushort)c.V0);
                c.V0 = 0x1F4;
                m.WriteU16(c.V1 + 0x12u, (ushort)c.V0);
            }
            else if (c.S0 == 2u)
            {
                c.V0 = 0x5A;
                m.WriteU16(c.V1 + 0x20u, (ushort)c.V0);
                c.V0 = unchecked((uint)-0x46);
                m.WriteU16(c.V1 + 0x22u, (ushort)c.V0);
                c.V0 = unchecked((uint)-0x1F4);
                m.WriteU16(c.V1 + 0x12u, (ushort)c.V0);
            }
            else if (c.S0 == 0u)
            {
                c.V0 = 0x5A;
                m.WriteU16(c.V1 + 0x20u, (ushort)c.V0);
                m.WriteU16(c.V1 + 0x22u, (ushort)0);
                m.WriteU16(c.V1 + 0x12u, (ushort)0);
            }
            else
            {
                c.V0 = 0x28;
                m.WriteU16(c.V1 + 0x20u, (ushort)c.V0);
            }
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x2B9Cu;
            // Stores 0x80112B9C, the address of ptr_80112B9C_PHO_rel2, as the entry's routine.
            m.WriteU32(c.V1 + 0x38u, c.V0);
            c.A0 = c.S4 + 0x1;
            c.A1 = 0x6;
            c.RA = 0x80112A08u;
            func_80010D3C(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 0xD18u;
            c.A0 = c.S2 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x64;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 0x2u, (ushort)c.V0);
            c.RA = 0x80112A30u;
            func_8006D58C(c, m);
            // Builds i*1620 from shifts: 8i - i = 7i, *4 - i = 27i, *16 - 27i = 405i, *4 = 1620i.
            // E.g. index 2 gives 3240, so A0 = 0x800AD984 + 3240.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 0x267Cu;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 0x18u;
            // Stack arguments for func_8007FB10 are SP+0x10 = 0 and SP+0x14 = -50.
            c.V0 = unchecked((uint)-0x32u);
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU32(c.SP + 0x14u, c.V0);
            // 80*i (i*5, then *16) indexes the table at 0x800D61F0; the word at +0x34 of that
            // record becomes the third argument.
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x10u, 0x0u);
            c.A2 = m.ReadU32(c.V0 + 0x34u);
            c.A3 = 0x0u;
            c.RA = 0x80112A8Cu;
            func_8007FB10(c, m);
            // (i+1)*1620 - 0x644 (1604) lands on offset +0x10 of record i, since 1620 - 1604 = 16.
            c.V1 = c.S3 + 0x1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.S0 + c.V1;
            c.V0 = (uint)m.ReadU16(c.S0 - 0x644u);
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 0x800;
            // Masked to 12 bits, values up to 0x800 set byte +6 to 1 and +0x10 to 0x800 and negate
            // +0x20. E.g. 0x300 and 0x800 take this branch; 0x900 does not.
            if ((int)c.V0 <= 0)
            {
                c.V0 = 0x1;
                m.WriteU8(c.S1 + 0x6u, (byte)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20u);
                c.V1 = 0x800;
                m.WriteU16(c.S1 + 0x10u, (ushort)c.V1);
                c.V0 = 0x0 - c.V0;
                m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            }
            else
            {
                c.V0 = 0x1;
                m.WriteU8(c.S1 + 0x6u, (byte)0);
                m.WriteU16(c.S1 + 0x10u, (ushort)0);
            }
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 0xD18u;
            c.A0 = c.S2 << 6;
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 0x2CD0u;
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            // 0x800AD330 + (i+1)*1620 equals 0x800AD984 + i*1620, so this copies the halfword at
            // +0xA of record i into +0x24.
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU16(c.V0 + 0xAu);
            c.A0 = c.A0 + c.A2;
            m.WriteU16(c.A0 + 0x24u, (ushort)c.V0);
            // +0x8, +0xA and +0xC are copied from offsets 8, 0xA and 0xC of the buffer passed to
            // func_8007FB10.
            c.V0 = (uint)m.ReadU16(c.SP + 0x20u);
            m.WriteU16(c.A0 + 0x8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x22u);
            c.A1 = 0x2;
            m.WriteU16(c.A0 + 0xAu, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 0x24u);
            c.V0 = 0x1388;
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
            c.V0 = 0xBB8;
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
            c.V0 = unchecked((uint)-0x64u);
            m.WriteU16(c.A0 + 0x18u, (ushort)0);
            m.WriteU8(c.A0 + 0x4u, (byte)0);
            m.WriteU16(c.A0 + 0xEu, (ushort)0);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            // Only the low 16 bits of A2 are kept at +0x34; ptr_80112B9C_PHO_rel2 reads back just
            // the byte at +0x34.
            m.WriteU16(c.A0 + 0x34u, (ushort)c.S4);
            m.WriteU16(c.A0 + 0xCu, (ushort)c.V1);
            c.RA = 0x80112B7Cu;
            // Called as func_8006D400(entry, 2), against 3 in func_80112690.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x6C);
        c.S4 = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP = c.SP + 0x70;
        return;
    }

    /// <summary>
    /// Per-update routine installed by func_801128E0 (A0 = entry). It refreshes +0x2 through
    /// func_80010D3C, adds the step (+0x20, +0x22) to (+0x8, +0xA) and advances the counter at
    /// +0x18. It then submits the position twice, followed by func_800436F8 with (255, 220, 0) and
    /// then (255, 200, 0).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112B9C_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112B9Cu);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x55550000u;
        c.V0 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V0 - 0x50CCu);
        c.A0 = c.A0 | 0x5556u;
        // Multiplying by 0x55555556, then subtracting g >> 31 from HI, divides g by 3 toward zero.
        // A1 becomes the remainder, so the argument is 6 + g % 3. E.g. g = 10: HI = 3, remainder
        // 1, argument 7.
        long temp_AT = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = unchecked((uint)(temp_AT));
        c.HI = unchecked((uint)(temp_AT >> 32));
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        c.A0 = (uint)m.ReadU8(c.S0 + 0x34u);
        c.V0 = (uint)((int)c.V1 >> 31);
        c.A0 = c.A0 + 0x1u;
        c.T0 = c.HI;
        c.A1 = c.T0 - c.V0;
        c.V0 = c.A1 << 1;
        c.V0 = c.V0 + c.A1;
        c.A1 = c.V1 - c.V0;
        c.A1 = c.A1 + 0x6u;
        c.RA = 0x80112BE8u;
        func_80010D3C(c, m);
        // +0xC is read before the position update because this routine never changes it.
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.A3 = 0x0u;
        m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x8u);
        c.A0 = (uint)m.ReadU16(c.S0 + 0x20u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0xAu);
        c.A1 = (uint)m.ReadU16(c.S0 + 0x22u);
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
        // +0x8 and +0xA are re-read as sign-extended halfwords after the 16-bit add, so a sum past
        // 32767 wraps negative.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        c.V0 = c.V0 + 0x1u;
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        m.WriteU32(c.SP + 0x10u, 0x0u);
        m.WriteU32(c.SP + 0x14u, 0x0u);
        c.RA = 0x80112C34u;
        func_8004431C(c, m);
        c.A0 = 0xFF;
        c.A1 = 0xDC;
        c.A2 = 0x0u;
        c.RA = 0x80112C44u;
        func_800436F8(c, m);
        // The coordinates are reloaded from the entry because argument registers are not preserved
        // across calls under the MIPS convention.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.A3 = 0x0u;
        m.WriteU32(c.SP + 0x10u, 0x0u);
        m.WriteU32(c.SP + 0x14u, 0x0u);
        c.RA = 0x80112C60u;
        func_8004431C(c, m);
        c.A0 = 0xFF;
        c.A1 = 0xC8;
        c.A2 = 0x0u;
        c.RA = 0x80112C70u;
        func_800436F8(c, m);
        // The entry is kept only while the counter is below 30 and +0xA is still negative.
        // Reaching 30, or +0xA >= 0, sends it to func_80043B50.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
        c.V0 = ((int)c.V0 < 0x1E) ? 1u : 0u;
        bool keep = false;
        if (c.V0 != 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            keep = (int)c.V0 < 0;
        }
        if (!keep)
        {
            c.A0 = c.S0;
            c.RA = 0x80112C9Cu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x20u;
        return;
    }

    /// <summary>
    /// Per-update routine taking the entry in A0. It does the same +0x2 refresh and x step as
    /// ptr_80112B9C_PHO_rel2. Each call recomputes +0xA from the base at +0x24 and a wave of the
    /// counter, and forces +0xC to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112CAC_PHO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112CACu);
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x55550000u;
        c.V0 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V0 - 0x50CCu);
        c.A0 = c.A0 | 0x5556u;
        long temp_AT = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = unchecked((uint)(temp_AT));
        c.HI = unchecked((uint)(temp_AT >> 32));
        m.WriteU32(c.SP + 0x20u, c.RA);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        // The base at +0x24 is held in S1 so it survives the calls; S1 is spilled at SP+0x1C and
        // restored.
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.A0 = (uint)m.ReadU8(c.S0 + 0x34u);
        c.V0 = (uint)((int)c.V1 >> 31);
        c.A0 = c.A0 + 0x1u;
        c.T0 = c.HI;
        c.A1 = c.T0 - c.V0;
        c.V0 = c.A1 << 1;
        c.V0 = c.V0 + c.A1;
        c.A1 = c.V1 - c.V0;
        c.A1 = c.A1 + 0x6u;
        c.RA = 0x80112D00u;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x20u);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x22u);
        c.V0 = c.V0 + c.V1;
        // +0x22 only selects the wave here: zero picks rsin, any other value rcos, both of counter
        // << 7; e.g. counter 3 gives 384.
        if (c.A0 == 0u)
        {
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
            c.A0 = c.A0 << 7;
            c.RA = 0x80112D28u;
            rsin(c, m);
            c.V1 = c.V0 << 1;
        }
        else
        {
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
            c.A0 = c.A0 << 7;
            c.RA = 0x80112D3Cu;
            rcos(c, m);
            c.V1 = c.V0 << 1;
        }
        // 3w, 24w, 25w and 200w are built by shifts; y = base + (200w >> 12) - 600. E.g. w = 2048
        // gives 100, so y = base - 500.
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 3;
        c.V1 = (uint)((int)c.V1 >> 12);
        c.V1 = c.V1 + c.S1;
        c.V1 = c.V1 - 0x258;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        m.WriteU16(c.S0 + 0xCu, (ushort)0);
        c.A3 = 0x0u;
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        // The counter is incremented after the wave is computed, so each call uses the value
        // stored before it.
        c.V0 = c.V0 + 0x1u;
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        m.WriteU32(c.SP + 0x10u, 0x0u);
        m.WriteU32(c.SP + 0x14u, 0x0u);
        c.RA = 0x80112D8Cu;
        func_8004431C(c, m);
        c.A0 = 0xFF;
        c.A1 = 0xDC;
        c.A2 = 0x0u;
        c.RA = 0x80112D9Cu;
        func_800436F8(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.A3 = 0x0u;
        m.WriteU32(c.SP + 0x10u, 0x0u);
        m.WriteU32(c.SP + 0x14u, 0x0u);
        c.RA = 0x80112DB8u;
        func_8004431C(c, m);
        c.A0 = 0xFF;
        c.A1 = 0xC8;
        c.A2 = 0x0u;
        c.RA = 0x80112DC8u;
        func_800436F8(c, m);
        // Unlike ptr_80112B9C_PHO_rel2, only the counter limit of 30 releases the entry.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
        c.V0 = ((int)c.V0 < 0x1E) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x80112DE4u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x28u;
        return;
    }

    /// <summary>
    /// Maps (A0 = index i, A1, A2) to func_801128E0(0x800AD984 + i*1620, i, A1, A2), using the same
    /// shift sequence for *1620; e.g. i = 1 passes 0x800ADFD8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112DF8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112DF8u);
        // Only RA needs saving across the call, at SP+0x10 in the 0x18-byte frame; the arguments
        // move to T0, T1 and A3 before A0–A2 are overwritten.
        c.SP = c.SP - 0x18u;
        c.T0 = c.A0;
        c.T1 = c.A1;
        c.A3 = c.A2;
        c.V0 = c.T0 << 3;
        c.V0 = c.V0 - c.T0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.T0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267Cu;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.T0;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.A2 = c.T1;
        c.RA = 0x80112E40u;
        func_801128E0(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
        return;
    }
}
