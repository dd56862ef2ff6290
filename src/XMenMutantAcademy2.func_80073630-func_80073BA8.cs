/*
 * Keeps per-object draw records in step with object state, then runs the object's position through
 * the geometry coprocessor (Gte) before handing off to func_80073DCC. func_80073870 reads the
 * object and refreshes globals at GP+0xfb4..0xfc8 and a 44-byte entry in the table at 0x800EF328.
 * func_80073630 then uses those globals and that entry to rebuild one of two 0x28-byte halves of
 * an 88-byte entry in the table at 0x800E30D8; the word at GP+0xfe0 picks the half. func_80073A48
 * and func_80073BA8 are the entry points: each calls func_80073870, then func_80073630, then its
 * own Gte transform through the 0x1f800000 work area. Both find table entries by the object's
 * halfword at +2 minus the word at GP+0x718, and stop after func_80073870 when that difference is
 * not below 140.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes A0 = object and A1 = source record; callers pass the 44-byte entry. Returns in V0
        /// the half it chose. The object's halfword at +0 indexes the 88-byte table. The word at
        /// +0x50 or +0x54 holds an object id in its low 16 bits and pending-update flags in its
        /// high 16 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80073630(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80073630u);
            c.SP -= 40u;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            // The index is sign-extended and then compared unsigned, so negative values also fail
            // the < 225 test.
            c.V1 = (uint)(short)m.ReadU16(c.A2);
            c.V0 = c.V1 < 225u ? 1u : 0u;
            c.S3 = c.A1;
            // An out-of-range index is reported through func_8001F130 with three addresses and
            // 0x1a73 in A3. The code then loops on Bios.Break, so control never comes back.
            if (c.V0 == 0u)
            {
                c.A0 = unchecked(0x800A0000u + ((uint)(short)0xa338u));
                c.A1 = unchecked(0x800A0000u + ((uint)(short)0xa684u));
                c.A2 = unchecked(0x800A0000u + ((uint)(short)0xa378u));
                c.A3 = 0x1a73u;
                c.RA = 0x80073680u;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            // Multiplies the index by 88 as ((i*2+i)*4 - i)*8. Example: index 3 → 9 → 36 → 33 →
            // 264 bytes.
            c.V0 = c.V1 << 1;
            c.V0 += c.V1;
            c.V0 <<= 2;
            c.V0 -= c.V1;
            c.V0 <<= 3;
            c.V1 = 0x800E0000u + ((uint)(short)0x30d8u);
            c.A0 = m.ReadU32(c.GP + ((uint)(short)0xfe0));
            c.V1 = c.V0 + c.V1;
            // When GP+0xfe0 is nonzero, the code uses the entry's first 0x28 bytes and its word at
            // +0x50. When it is zero, it uses the bytes at +0x28 and the word at +0x54.
            if (c.A0 == 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 0x54u);
                c.S0 = c.V1 + 0x28u;
            }
            else
            {
                c.V0 = m.ReadU32(c.V1 + 0x50u);
                c.S0 = c.V1;
            }
            // The arithmetic shift keeps the top 16 bits of the chosen word as the flag set in S2.
            c.S2 = (uint)((int)c.V0 >> 16);
            c.A0 = (uint)(short)m.ReadU16(c.A2 + 0x2u);
            c.V0 &= 0xffffu;
            // Loaded here so the mismatch branch can add 0xff into the top half of the id word.
            c.V0 = 0xff0000u;
            // Re-reads the chosen word and compares its low 16 bits with the object's halfword at
            // +2. On a mismatch the entry last served another id, so every flag is raised. Both
            // halves' words become id + 0xff0000, so each half is rebuilt in full when its turn
            // comes.
            if ((m.ReadU32(c.S0 == c.V1 ? c.V1 + 0x50u : c.V1 + 0x54u) & 0xffffu) != c.A0)
            {
                c.A0 += c.V0;
                c.S2 = 0xffu;
                m.WriteU32(c.V1 + 0x50u, c.A0);
                m.WriteU32(c.V1 + 0x54u, c.A0);
            }
            // V0 returns the chosen half even when no flags are pending and nothing is rebuilt.
            c.V0 = c.S0;
            // Writing the bare id clears the flags of the current half only. The other half keeps
            // its flags, so it is rebuilt once GP+0xfe0 switches to it.
            if (c.S2 != 0u)
            {
                c.V0 = m.ReadU32(c.GP + ((uint)(short)0xfe0));
                c.A0 = (uint)(short)m.ReadU16(c.A2 + 0x2u);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.V1 + 0x50u, c.A0);
                }
                else
                {
                    m.WriteU32(c.V1 + 0x54u, c.A0);
                }
                // Bit 0x10 packs source halfwords +24 and +22 as (a << 6) | ((b >> 4) & 0x3f) into
                // the half's +14. Example: +24 = 480 and +22 = 320 give 30720 | 20 = 30740.
                c.V0 = c.S2 & 0x10u;
                if (c.V0 != 0u)
                {
                    c.V1 = (uint)m.ReadU16(c.S3 + 24);
                    c.V0 = (uint)m.ReadU16(c.S3 + 22);
                    c.V1 <<= 6;
                    c.V0 >>= 4;
                    c.V0 &= 0x3f;
                    c.V1 |= c.V0;
                    m.WriteU16(c.S0 + 14, (ushort)c.V1);
                }
                // Bits 0x80 or 0x04 build the word at +4 from values func_80073870 stored:
                // GP+0xfb8 in bits 0-7, GP+0xfbc in 8-15, GP+0xfc0 in 16-23, and a high byte of
                // 0x2C. It adds 0x02000000 when GP+0xfc4 is nonzero. Example: 0x80, 0x40, 0x20
                // with fc4 = 0 gives 0x2C204080. The values are ORed without masking.
                c.V0 = c.S2 & 0x84u;
                if (c.V0 != 0u)
                {
                    c.V1 = m.ReadU32(c.GP + ((uint)(short)0xfbc));
                    c.A0 = m.ReadU32(c.GP + ((uint)(short)0xfb8));
                    c.V0 = m.ReadU32(c.GP + ((uint)(short)0xfc0));
                    c.V1 <<= 8;
                    c.A0 |= c.V1;
                    c.V0 <<= 16;
                    c.A0 |= c.V0;
                    c.V0 = 0x2c000000u;
                    c.V1 = m.ReadU32(c.GP + ((uint)(short)0xfc4));
                    c.A0 |= c.V0;
                    if (c.V1 != 0u)
                    {
                        c.V0 = 0x2000000u;
                        c.A0 |= c.V0;
                    }
                    m.WriteU32(c.S0 + 4, c.A0);
                }
                // S1 keeps the low two bits of source +12 as a mode; both the GetTPage call and
                // the u scaling below use it.
                c.S1 = (uint)(short)m.ReadU16(c.S3 + 12);
                // Bits 0x02, 0x04 or 0x08 call the libgpu GetTPage with mode S1 and rate GP+0xfc4
                // - 1. The x argument is source +14 & 0xffc0 and y is source +16 & 0xff00, both
                // sign-extended. The 16-bit result is stored at +22.
                c.V0 = c.S2 & 0xeu;
                c.S1 &= 0x3u;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)m.ReadU16(c.S3 + 14);
                    c.V1 = (uint)m.ReadU16(c.S3 + 16);
                    c.A1 = m.ReadU32(c.GP + ((uint)(short)0xfc4));
                    c.V0 &= 0xffc0u;
                    c.V0 <<= 16;
                    c.A2 = (uint)((int)c.V0 >> 16);
                    c.V1 &= 0xff00u;
                    c.V1 <<= 16;
                    c.A3 = (uint)((int)c.V1 >> 16);
                    c.A0 = c.S1;
                    // func_80073870 leaves fc4 at 0..4, so the rate is 0..3; fc4 values of 0 and 1
                    // both give rate 0.
                    if (c.A1 != 0u)
                    {
                        c.A1--;
                    }
                    else
                    {
                        c.A1 = 0u;
                    }
                    c.RA = 0x800737D8u;
                    GetTPage(c, m);
                    m.WriteU16(c.S0 + 22, (ushort)c.V0);
                }
                // Bits 0x02 or 0x08 write four byte pairs at +12/13, +20/21, +28/29 and +36/37 as
                // (u0,v0), (u1,v0), (u0,v1), (u1,v1).
                c.V0 = c.S2 & 0xau;
                if (c.V0 == 0u)
                {
                    c.V0 = c.S0;
                }
                else
                {
                    c.V0 = c.S0;
                    c.A0 = (uint)(short)m.ReadU16(c.S3 + 14);
                    c.V1 = (uint)(short)m.ReadU16(c.S3 + 18);
                    c.A2 = (uint)(short)m.ReadU16(c.S3 + 20);
                    c.A1 = (uint)m.ReadU8(c.S3 + 16);
                    // u0 is source +14 & 0x3f, width is +18, height is +20 and v0 is the byte at
                    // +16. Mode 0 scales u0 and width by 4, mode 1 by 2, and modes 2 and 3 leave
                    // them as they are.
                    c.A0 &= 0x3fu;
                    if (c.S1 == 0u)
                    {
                        c.A0 <<= 2;
                        c.V1 <<= 2;
                    }
                    else
                    {
                        c.V0 = 0x1u;
                        if (c.S1 == c.V0)
                        {
                            c.A0 <<= (int)(c.V0 & 31);
                            c.V1 <<= (int)(c.V0 & 31);
                        }
                    }
                    // Far edges are inclusive: u1 = u0 + width - 1 and v1 = v0 + height - 1.
                    // Example: mode 0, u0 field 8, width 16, height 32, v0 0 gives u0 32, u1 95,
                    // v1 31. Byte stores truncate anything past 255.
                    c.V1--;
                    c.A2--;
                    c.V1 = c.A0 + c.V1;
                    c.V0 = c.A1 + c.A2;
                    m.WriteU8(c.S0 + 12, (byte)c.A0);
                    m.WriteU8(c.S0 + 13, (byte)c.A1);
                    m.WriteU8(c.S0 + 20, (byte)c.V1);
                    m.WriteU8(c.S0 + 21, (byte)c.A1);
                    m.WriteU8(c.S0 + 28, (byte)c.A0);
                    m.WriteU8(c.S0 + 29, (byte)c.V0);
                    m.WriteU8(c.S0 + 36, (byte)c.V1);
                    m.WriteU8(c.S0 + 37, (byte)c.V0);
                    c.V0 = c.S0;
                }
            }
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 40;
        }
        /// <summary>
        /// Takes A0 = object and returns no value. It refreshes the draw globals and the entry at
        /// 0x800EF328 + index*44, where index is object +2 minus GP+0x718.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80073870(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80073870u);
            c.SP -= 64u;
            m.WriteU32(c.SP + 56, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 60, c.RA);
            m.WriteU32(c.SP + 52, c.S1);
            m.WriteU32(c.SP + 48, c.S0);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x2u);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x26u);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x28u);
            c.V0 = m.ReadU32(c.GP + ((uint)(short)0x718));
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x2au);
            // These four globals are written on every call, even when the index is out of range.
            // fc4 starts at 0 and is set below only for the four known categories.
            m.WriteU32(c.GP + ((uint)(short)0xfc4), 0u);
            c.A2 -= c.V0;
            c.V0 = (int)c.A2 < 140 ? 1u : 0u;
            m.WriteU32(c.GP + ((uint)(short)0xfb8), c.A0);
            m.WriteU32(c.GP + ((uint)(short)0xfbc), c.A1);
            m.WriteU32(c.GP + ((uint)(short)0xfc0), c.V1);
            c.V0 = c.V0 == 0u ? c.A2 << 1 : c.V0;
            // This is a signed compare, so a negative difference also enters the block.
            if ((int)c.A2 < 140)
            {
                // Multiplies the index by 44 as ((i*3)*4 - i)*4. Example: index 2 → 6 → 24 → 22 →
                // 88.
                c.V0 = c.A2 << 1;
                c.V0 += c.A2;
                c.V0 <<= 2;
                c.V0 -= c.A2;
                c.V0 <<= 2;
                c.V1 = unchecked(0x800F0000u + ((uint)(short)0xf328u));
                c.S0 = c.V0 + c.V1;
                c.V1 = 0x400u;
                // S1 is the entry's byte at +1, a set of reload flags tested below.
                c.S1 = (uint)m.ReadU8(c.S0 + 0x1u);
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x12u);
                c.A0 = (uint)m.ReadU8(c.S2 + 0x7u);
                // GP+0xfc8 becomes 1 only when object +0x12 equals 0x400, otherwise 0.
                if (c.V0 != c.V1)
                {
                    // Bits 4-6 of object byte +7 map 0x10..0x40 to fc4 = 1..4; 0x00 and 0x50..0x70
                    // leave it at 0. func_80073630 turns fc4 into the 0x02000000 bit and the
                    // GetTPage rate.
                    c.V1 = c.A0 & 0x70u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc8), 0u);
                }
                else
                {
                    c.V1 = c.A0 & 0x70u;
                    c.V0 = 1u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc8), c.V0);
                }
                c.V0 = 0x10u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 1u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc4), c.V0);
                }
                c.V0 = 0x20u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc4), c.V0);
                }
                c.V0 = 0x30u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 3u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc4), c.V0);
                }
                c.V0 = 0x40u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 4u;
                    m.WriteU32(c.GP + ((uint)(short)0xfc4), c.V0);
                }
                // Flag bit 2 acts only when entry halfword +0x28 differs from object word +0x30.
                // It takes pointer number (+0x30) from the word array at entry +0x24 and passes
                // that pointer + 4, plus a stack buffer at SP+16, to func_8006D1D0. It then copies
                // the buffer word at offset 12 into entry +4 and calls func_8006E2C8 on the entry.
                c.V0 = c.S1 & 0x2u;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x28u);
                    c.A0 = m.ReadU32(c.S2 + 0x30u);
                    if (c.V0 == c.A0)
                    {
                        c.V0 = c.A0 << 2;
                    }
                    else
                    {
                        c.V0 = c.A0 << 2;
                        c.V1 = m.ReadU32(c.S0 + 0x24u);
                        c.V0 += c.V1;
                        c.A0 = m.ReadU32(c.V0);
                        c.A1 = c.SP + 16u;
                        c.A0 += 4u;
                        c.RA = 0x80073990u;
                        func_8006D1D0(c, m);
                        c.V0 = m.ReadU32(c.SP + 28);
                        c.A0 = c.S0;
                        m.WriteU32(c.S0 + 4, c.V0);
                        c.RA = 0x800739A0u;
                        func_8006E2C8(c, m);
                    }
                }
                // Flag bit 4 calls func_8006E2C8 on the entry whatever the stored id; with bit 2
                // also acting, it runs twice.
                c.V0 = c.S1 & 0x4u;
                if (c.V0 != 0u)
                {
                    c.A0 = c.S0;
                    c.RA = 0x800739B4u;
                    func_8006E2C8(c, m);
                }
                // GP+0xfb4 is set to 1 by flag bit 1, or by object +0x10 equal to 0x800. Nothing
                // here clears it.
                c.V0 = c.S1 & 0x1u;
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                    m.WriteU32(c.GP + ((uint)(short)0xfb4), c.V0);
                }
                else
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                    c.V0 = 0x800u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 1u;
                        m.WriteU32(c.GP + ((uint)(short)0xfb4), c.V0);
                    }
                }
                // Flag bit 8 does the same lookup as bit 2, but copies buffer offset 24 into entry
                // +8 and finishes with func_8006EFB8. Entry +0x28 still holds the old value here,
                // so bits 2 and 8 both reload on the same change.
                c.V0 = c.S1 & 0x8u;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x28u);
                    c.A0 = m.ReadU32(c.S2 + 0x30u);
                    if (c.V0 == c.A0)
                    {
                        c.V0 = c.A0 << 2;
                    }
                    else
                    {
                        c.V0 = c.A0 << 2;
                        c.V1 = m.ReadU32(c.S0 + 0x24u);
                        c.V0 += c.V1;
                        c.A0 = m.ReadU32(c.V0);
                        c.A1 = c.SP + 16u;
                        c.A0 += 4u;
                        c.RA = 0x80073A14u;
                        func_8006D1D0(c, m);
                        c.V0 = m.ReadU32(c.SP + 40);
                        c.A0 = c.S0;
                        m.WriteU32(c.S0 + 8, c.V0);
                        c.RA = 0x80073A24u;
                        func_8006EFB8(c, m);
                    }
                }
                // Storing the low half of object +0x30 in entry +0x28 makes later calls skip the
                // bit 2 and 8 reloads until that value changes.
                c.V0 = (uint)m.ReadU16(c.S2 + 0x30u);
                m.WriteU16(c.S0 + 0x28u, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 60);
            c.S2 = m.ReadU32(c.SP + 56);
            c.S1 = m.ReadU32(c.SP + 52);
            c.S0 = m.ReadU32(c.SP + 48);
            c.SP += 64;
        }
        /// <summary>
        /// Takes A0 = object. It refreshes state through func_80073870 and func_80073630 and
        /// rotates the object's offset from a reference point. It then calls func_80074234,
        /// func_800743DC and func_80073DCC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80073A48(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80073A48u);
            c.SP -= 48u;
            m.WriteU32(c.SP + 40, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 44, c.RA);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 32, c.S0);
            c.RA = 0x80073A64u;
            func_80073870(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x2u);
            c.V0 = m.ReadU32(c.GP + ((uint)(short)0x718));
            c.V1 -= c.V0;
            // This compare is unsigned, so a negative difference counts as out of range and
            // nothing after func_80073870 runs.
            c.V0 = c.V1 < 140u ? 1u : 0u;
            c.A0 = c.S2;
            if (c.V0 != 0u)
            {
                // This is the same index*44 entry func_80073870 used. It goes to func_80073630 as
                // the source record and later to func_80073DCC.
                c.S0 = c.V1 << 1;
                c.S0 += c.V1;
                c.S0 <<= 2;
                c.S0 -= c.V1;
                c.S0 <<= 2;
                c.V0 = unchecked(0x800F0000u + ((uint)(short)0xf328u));
                c.S0 += c.V0;
                c.A1 = c.S0;
                c.RA = 0x80073AA8u;
                func_80073630(c, m);
                // Builds an offset vector: object halfwords +8, +0xa and +0xc minus the same
                // fields of the record at 0x800D6E98, truncated to 16 bits at SP+16..20. Example:
                // 1000 - 900 gives 100.
                c.A1 = 0x800D0000u + ((uint)(short)0x6e98u);
                c.V1 = (uint)m.ReadU16(c.S2 + 0x8u);
                c.A0 = (uint)m.ReadU16(c.A1 + 0x8u);
                c.S1 = c.V0;
                c.V1 -= c.A0;
                m.WriteU16(c.SP + 16, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S2 + 0xau);
                c.A0 = (uint)m.ReadU16(c.A1 + 0xau);
                c.A3 = 0x800F0000u;
                c.V1 -= c.A0;
                m.WriteU16(c.SP + 18, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S2 + 0xcu);
                c.A0 = (uint)m.ReadU16(c.A1 + 0xcu);
                c.A3 -= 0x7980u;
                c.V1 -= c.A0;
                m.WriteU16(c.SP + 20, (ushort)c.V1);
                // Five words from 0x800E8680 fill Gte control registers 0-4, the rotation matrix.
                // The offset goes in as vector 0, and after the command, data registers 9-11 are
                // saved as halfwords at SP+24..28.
                c.T4 = c.A3;
                c.T5 = m.ReadU32(c.T4 + 0);
                c.T6 = m.ReadU32(c.T4 + 4);
                Gte.WriteControl(0, c.T5);
                Gte.WriteControl(1, c.T6);
                c.T5 = m.ReadU32(c.T4 + 8);
                c.T6 = m.ReadU32(c.T4 + 12);
                c.T7 = m.ReadU32(c.T4 + 16);
                Gte.WriteControl(2, c.T5);
                Gte.WriteControl(3, c.T6);
                Gte.WriteControl(4, c.T7);
                c.V0 = c.SP + 16u;
                c.T4 = c.V0;
                Gte.LoadWord(0, m.ReadU32(c.T4 + 0));
                Gte.LoadWord(1, m.ReadU32(c.T4 + 4));
                Gte.Execute(0x4a486012u);
                c.V0 = c.SP + 24u;
                c.T4 = c.V0;
                c.T5 = Gte.Read(9);
                c.T6 = Gte.Read(10);
                c.T7 = Gte.Read(11);
                m.WriteU16(c.T4 + 0, (ushort)c.T5);
                m.WriteU16(c.T4 + 2, (ushort)c.T6);
                m.WriteU16(c.T4 + 4, (ushort)c.T7);
                c.A0 = c.S2;
                // Sign-extends the three results into words at 0x1f800014, 0x1f800018 and
                // 0x1f80001c.
                c.V1 = (uint)(short)m.ReadU16(c.SP + 24);
                c.A1 = (uint)(short)m.ReadU16(c.SP + 26);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 28);
                c.V0 = 0x1f800000u;
                m.WriteU32(c.V0 + 0x14, c.V1);
                m.WriteU32(c.V0 + 0x18, c.A1);
                m.WriteU32(c.V0 + 0x1c, c.A2);
                c.RA = 0x80073B78u;
                func_80074234(c, m);
                c.RA = 0x80073B80u;
                func_800743DC(c, m);
                // func_80073DCC receives the object, the half returned by func_80073630 and the
                // 44-byte entry.
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.A2 = c.S0;
                c.RA = 0x80073B90u;
                func_80073DCC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP += 48;
        }
        /// <summary>
        /// Takes A0 = object and does the same refresh as func_80073A48. It differs in calling
        /// func_80074234 before the Gte work and using the object's absolute position. It also
        /// rotates the 3x3 halfword matrix at 0x1f800000 in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80073BA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80073BA8u);
            c.SP -= 32u;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80073BC4u;
            func_80073870(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x2u);
            c.V0 = m.ReadU32(c.GP + ((uint)(short)0x718));
            c.V1 -= c.V0;
            c.V0 = c.V1 < 140u ? 1u : 0u;
            c.A0 = c.S2;
            if (c.V0 != 0u)
            {
                c.S0 = c.V1 << 1;
                c.S0 += c.V1;
                c.S0 <<= 2;
                c.S0 -= c.V1;
                c.S0 <<= 2;
                c.V0 = unchecked(0x800F0000u + ((uint)(short)0xf328u));
                c.S0 += c.V0;
                c.A1 = c.S0;
                c.RA = 0x80073C08u;
                func_80073630(c, m);
                c.A0 = c.S2;
                c.S1 = c.V0;
                c.RA = 0x80073C14u;
                func_80074234(c, m);
                // Object +8, +0xa and +0xc are stored sign-extended as words at 0x1f800014..1c.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                c.V1 = 0x1f800000u;
                m.WriteU32(c.V1 + 0x14, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xau);
                c.A3 = 0x800E0000u;
                m.WriteU32(c.V1 + 0x18, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xcu);
                c.A3 += 0x20a0u;
                m.WriteU32(c.V1 + 0x1c, c.V0);
                // Loads the five words at 0x800E20A0 into Gte control registers 0-4 as the
                // rotation matrix.
                c.T4 = c.A3;
                c.T5 = m.ReadU32(c.T4 + 0);
                c.T6 = m.ReadU32(c.T4 + 4);
                Gte.WriteControl(0, c.T5);
                Gte.WriteControl(1, c.T6);
                c.T5 = m.ReadU32(c.T4 + 8);
                c.T6 = m.ReadU32(c.T4 + 12);
                c.T7 = m.ReadU32(c.T4 + 16);
                Gte.WriteControl(2, c.T5);
                Gte.WriteControl(3, c.T6);
                Gte.WriteControl(4, c.T7);
                // Makes three passes, from 0x1f800000, +2 and +4, each reading halfwords at +0, +6
                // and +12: one column of a 3x3 matrix with 6-byte rows. Each column goes through
                // data registers 9-11, the command runs, and the results overwrite the same
                // column. The whole matrix is thus multiplied in place.
                c.T4 = c.V1;
                c.T5 = (uint)m.ReadU16(c.T4 + 0);
                c.T6 = (uint)m.ReadU16(c.T4 + 6);
                c.T7 = (uint)m.ReadU16(c.T4 + 12);
                Gte.Write(9, c.T5);
                Gte.Write(10, c.T6);
                Gte.Write(11, c.T7);
                Gte.Execute(0x4a49e012u);
                c.T4 = c.V1;
                c.T5 = Gte.Read(9);
                c.T6 = Gte.Read(10);
                c.T7 = Gte.Read(11);
                m.WriteU16(c.T4 + 0, (ushort)c.T5);
                m.WriteU16(c.T4 + 6, (ushort)c.T6);
                m.WriteU16(c.T4 + 12, (ushort)c.T7);
                c.A3 = 0x1f800000u;
                c.A3 |= 0x2u;
                c.T4 = c.A3;
                c.T5 = (uint)m.ReadU16(c.T4 + 0);
                c.T6 = (uint)m.ReadU16(c.T4 + 6);
                c.T7 = (uint)m.ReadU16(c.T4 + 12);
                Gte.Write(9, c.T5);
                Gte.Write(10, c.T6);
                Gte.Write(11, c.T7);
                Gte.Execute(0x4a49e012u);
                c.T4 = c.A3;
                c.T5 = Gte.Read(9);
                c.T6 = Gte.Read(10);
                c.T7 = Gte.Read(11);
                m.WriteU16(c.T4 + 0, (ushort)c.T5);
                m.WriteU16(c.T4 + 6, (ushort)c.T6);
                m.WriteU16(c.T4 + 12, (ushort)c.T7);
                c.A3 = 0x1f800000u;
                c.A3 |= 0x4u;
                c.T4 = c.A3;
                c.T5 = (uint)m.ReadU16(c.T4 + 0);
                c.T6 = (uint)m.ReadU16(c.T4 + 6);
                c.T7 = (uint)m.ReadU16(c.T4 + 12);
                Gte.Write(9, c.T5);
                Gte.Write(10, c.T6);
                Gte.Write(11, c.T7);
                Gte.Execute(0x4a49e012u);
                c.T4 = c.A3;
                c.T5 = Gte.Read(9);
                c.T6 = Gte.Read(10);
                c.T7 = Gte.Read(11);
                m.WriteU16(c.T4 + 0, (ushort)c.T5);
                m.WriteU16(c.T4 + 6, (ushort)c.T6);
                m.WriteU16(c.T4 + 12, (ushort)c.T7);
                // Words at 0x800E20A0 +20..28 go into control registers 5-7, the translation
                // vector.
                c.A3 = 0x800E0000u;
                c.A3 += 0x20a0u;
                c.T4 = c.A3;
                c.T5 = m.ReadU32(c.T4 + 20);
                c.T6 = m.ReadU32(c.T4 + 24);
                Gte.WriteControl(5, c.T5);
                c.T7 = m.ReadU32(c.T4 + 28);
                Gte.WriteControl(6, c.T6);
                Gte.WriteControl(7, c.T7);
                // Packs the low halves of the words at 0x1f800014 and 0x1f800018 into vector
                // register 0 and puts the word at 0x1f80001c in register 1. After the command
                // runs, data registers 25-27 overwrite those three words.
                c.A3 = 0x1f800000u;
                c.A3 |= 0x14;
                c.T4 = c.A3;
                c.T6 = (uint)m.ReadU16(c.T4 + 4);
                c.T5 = (uint)m.ReadU16(c.T4 + 0);
                c.T6 <<= 16;
                c.T5 |= c.T6;
                Gte.Write(0, c.T5);
                Gte.LoadWord(1, m.ReadU32(c.T4 + 8));
                Gte.Execute(0x4a480012u);
                c.T4 = c.A3;
                m.WriteU32(c.T4 + 0, Gte.StoreWord(25));
                m.WriteU32(c.T4 + 4, Gte.StoreWord(26));
                m.WriteU32(c.T4 + 8, Gte.StoreWord(27));
                // Makes the same handoff to func_80073DCC as func_80073A48.
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.A2 = c.S0;
                c.RA = 0x80073DB4u;
                func_80073DCC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
    }
}
