/*
 * Three routines that each preset bytes in a 0x40-byte record at A1 and then, depending on the
 * byte at GP+0xE4C, either scale the record's bytes by a per-routine factor or replace the whole
 * record with 64 bytes copied from 0x800A1800. Each then reads a word from a table of 1620-byte
 * entries at 0x800AD330, indexed by 2 minus S1. If that word is one of six listed values, the
 * counter word at A1+0x3C rises; otherwise it falls. The counter is then added to the word at
 * A1+0x1C. The three routines differ only in the scale written to offset 14, the byte written to
 * offset 19 and which bytes they zero. Each one ends by restoring RA, S1 and S0 from the caller's
 * 0x20-byte stack frame and releasing that frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// A1 must point at the record, S1 selects the table entry, GP locates the flag byte, and
        /// SP must sit on the caller's frame. V0, V1, A0, A2, A3, T0–T9, LO and HI are left holding
        /// scratch values. The scale here is 0x28 (40), so each scaled byte ends at about 40/256 of
        /// its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DF18(CpuContext c, IMemory m)
        {
            // The routine's address is passed to CallRing.Enter before any record byte is touched.
            CallRing.Enter(0x8004DF18u);
            // Offset 14 gets the scale, offsets 17, 19 and 23 get 0x40, 0x4B and 0x5A, and 15, 16,
            // 20, 21, 22, 24 and 25 are zeroed. Offset 18, offset 26 and the word at 0x1C keep
            // their incoming contents.
            c.V0 = 0x28u;
            m.WriteU8(c.A1 + 14u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x40u;
            m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x4Bu;
            m.WriteU8(c.A1 + 19u, (byte)(c.V0 & 0xFFu));
            // V0 is loaded with 0x5A here but is stored only at offset 23, after the zero writes,
            // which take their value from a constant and leave V0 alone.
            c.V0 = 0x5Au;
            m.WriteU8(c.A1 + 15u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 16u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 20u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 21u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 24u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 25u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 22u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
            // A zero byte at GP+0xE4C scales the record in place. Any other value discards the
            // presets by copying the fixed 64-byte block over the record.
            c.V0 = (uint)(m.ReadU8(c.GP + 0xE4Cu));
            if (c.V0 == 0u)
            {
                c.V1 = c.A1;
                // The scale is read back from offset 14, so it is the 0x28 just written. Each
                // product below is a signed 64-bit multiply whose low word goes to LO and high
                // word to HI; HI is read nowhere in these routines.
                c.V1 = (uint)(m.ReadU8(c.A1 + 0xFu));
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    // Offset 15 was just zeroed, so this product, and the byte later written back
                    // to offset 15, is 0.
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x10u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A2 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x11u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                // Offset 17 holds 0x40: 64 * 40 = 2560, and 2560 >> 8 = 10 is what returns to
                // offset 17.
                c.T3 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x12u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = c.V0;
                // Offset 18 was not preset, so its result follows the incoming byte. For example,
                // 0x80 gives 128 * 40 = 5120, which shifts down to 20.
                c.T1 = c.LO;
                // The word at 0x1C is multiplied as a signed 32-bit value. Only the low 32 bits of
                // the product survive in LO, so a large word wraps before the shift.
                c.V0 = m.ReadU32(c.A1 + 0x1Cu);
                {
                    long tmp = (long)(int)c.V0 * (int)c.V1;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x13u));
                c.S0 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                // Offset 19 holds 0x4B: 75 * 40 = 3000, and 3000 >> 8 = 11.
                c.T4 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x14u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                // Offsets 20 through 22 were zeroed above, so T5, T2 and T0 all come out 0.
                c.T5 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x15u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T2 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x16u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x17u));
                {
                    // Offset 23 holds 0x5A: 90 * 40 = 3600, which shifts down to 14.
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                // Each product becomes a byte through an arithmetic shift right by 8, which
                // divides by 256 and rounds down for non-negative values. The store then keeps
                // only the low 8 bits.
                c.V0 = (uint)((int)c.A0 >> (int)0x8);
                // Reads and stores are interleaved. Every source byte, including offsets 0x18,
                // 0x19 and 0x1A, is read before its own slot is overwritten, so no result feeds a
                // later product.
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x18u));
                m.WriteU8(c.A1 + 15u, (byte)(c.V0 & 0xFFu));
                c.A3 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 16u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T3 >> (int)0x8);
                m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 18u, (byte)(c.V0 & 0xFFu));
                // The scaled word keeps only its low 8 bits but is written back as a full word, so
                // the field at 0x1C lies in 0–255 before the counter is added. For example, 1000 *
                // 40 = 40000, and 40000 >> 8 = 156.
                c.V0 = (uint)((int)c.S0 >> (int)0x8);
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x19u));
                c.V0 = c.V0 & 0xFFu;
                m.WriteU32(c.A1 + 0x1Cu, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                c.V1 = (uint)((int)c.T4 >> (int)0x8);
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                m.WriteU8(c.A1 + 19u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T5 >> (int)0x8);
                m.WriteU8(c.A1 + 20u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T2 >> (int)0x8);
                m.WriteU8(c.A1 + 21u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T0 >> (int)0x8);
                m.WriteU8(c.A1 + 22u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A3 >> (int)0x8);
                m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 24u, (byte)(c.V0 & 0xFFu));
                // Offsets 24 and 25 were zeroed, so both results written here are 0.
                c.T1 = c.LO;
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 25u, (byte)(c.V0 & 0xFFu));
                // Offset 26 is not preset and is scaled from its incoming byte, the same way as
                // offset 18.
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x1Au));
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V0 = c.LO;
                c.V0 = (uint)((int)c.V0 >> (int)0x8);
                m.WriteU8(c.A1 + 26u, (byte)(c.V0 & 0xFFu));
            }
            else
            {
                // Four passes of four words copy 0x40 bytes from 0x800A1800 to A1. This overwrites
                // every preset and the counter at 0x3C, so the counter update below starts from
                // the copied value.
                c.V1 = c.A1;
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 + 0x1800u;
                c.A0 = c.V0 + 0x40u;
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0 + 0u);
                    c.T7 = m.ReadU32(c.V0 + 0x4u);
                    c.T8 = m.ReadU32(c.V0 + 0x8u);
                    c.T9 = m.ReadU32(c.V0 + 0xCu);
                    m.WriteU32(c.V1 + 0u, c.T6);
                    m.WriteU32(c.V1 + 0x4u, c.T7);
                    m.WriteU32(c.V1 + 0x8u, c.T8);
                    m.WriteU32(c.V1 + 0xCu, c.T9);
                    c.V0 = c.V0 + 0x10u;
                    // The exit test comes before V1 advances on the last pass, and the add after
                    // the loop leaves V1 at A1 + 0x40.
                    if (c.V0 == c.A0) { break; }
                    c.V1 = c.V1 + 0x10u;
                }
                c.V1 = c.V1 + 0x10u;
            }
            // 0x800B0000 - 0x2CD0 gives the table base 0x800AD330.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = (uint)0x2u;
            // The shifts and subtractions multiply (2 - S1) by 1620 in stages: 7x, 27x, 405x, then
            // 1620x. S1 = 0 selects base + 3240 and S1 = 2 selects the base itself. S1 = 3 gives
            // base - 1620 through unsigned wraparound.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The word at +0x34 of the chosen entry is compared with six values: 0xD7, 0x48C,
            // 0x20A, 0x5F7, 0x5F8 and 0x5FA.
            c.V1 = m.ReadU32(c.V0 + 0x34u);
            c.V0 = (uint)0xD7u;
            bool listed = c.V1 == c.V0;
            c.V0 = (uint)0x48Cu;
            // Each step compares with the value V0 received in the step before and then loads the
            // next one. After the first match, the remaining steps are skipped.
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x20Au; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F7u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F8u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5FAu; }
            if (!listed) { listed = c.V1 == c.V0; }
            if (listed)
            {
                // For a listed word, the counter at 0x3C grows by 100 only while it is below 4000
                // as a signed value. For example, 3950 becomes 4050, a counter of 4050 stays put,
                // and the highest reachable value is 4099.
                c.V1 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = (uint)((int)c.V1 < (int)0xFA0u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 0x64u;
                }
                else
                {
                    c.V0 = c.V1 + 0x64u;
                    m.WriteU32(c.A1 + 0x3Cu, c.V0);
                }
            }
            else
            {
                // For an unlisted word, the counter drops by 50, and a signed result below zero is
                // replaced by 0. For example, 120 becomes 70, while 30 becomes -20 and is then
                // stored as 0.
                c.V0 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = c.V0 - 0x32u;
                m.WriteU32(c.A1 + 0x3Cu, c.V0);
                if ((int)c.V0 < 0) { m.WriteU32(c.A1 + 0x3Cu, 0u); }
            }
            // The updated counter is added to the word at 0x1C. After the scaling path that word
            // was at most 255, so for example 156 + 4050 = 4206.
            c.V0 = m.ReadU32(c.A1 + 0x1Cu);
            c.V1 = m.ReadU32(c.A1 + 0x3Cu);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x1Cu, c.V0);
            // RA, S1 and S0 come back from SP+0x18, +0x14 and +0x10, and SP then rises by 0x20, so
            // the caller must have saved them there. S0, overwritten in the scaling path, gets its
            // saved value back.
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x20u;
        }

        /// <summary>
        /// The sequence matches call_8004DF18 except that the scale is 0x32 (50). Offset 21 is
        /// zeroed but offset 22 is not, so offset 22 is scaled from its incoming byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DF58(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DF58u);
            // With scale 50, the presets at offsets 17, 19 and 23 become 12, 14 and 17 (3200, 3750
            // and 4500 each shifted right by 8).
            c.V0 = 0x32u;
            m.WriteU8(c.A1 + 14u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x40u;
            m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x4Bu;
            m.WriteU8(c.A1 + 19u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x5Au;
            m.WriteU8(c.A1 + 15u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 16u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 20u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 21u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 24u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 25u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
            // A nonzero byte at GP+0xE4C skips the scaling and takes the copy path, which discards
            // these presets.
            c.V0 = (uint)(m.ReadU8(c.GP + 0xE4Cu));
            if (c.V0 == 0u)
            {
                c.V1 = c.A1;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0xFu));
                // The scale is re-read from offset 14 and is therefore 50 here.
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x10u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A2 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x11u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T3 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x12u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word multiply keeps only the low 32 bits of the signed product in LO.
                c.V0 = m.ReadU32(c.A1 + 0x1Cu);
                {
                    long tmp = (long)(int)c.V0 * (int)c.V1;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x13u));
                c.S0 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T4 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x14u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T5 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x15u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T2 = c.LO;
                // Offset 22 was not preset in this routine. An incoming 0x64 gives 100 * 50 =
                // 5000, which shifts down to 19.
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x16u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x17u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V0 = (uint)((int)c.A0 >> (int)0x8);
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x18u));
                m.WriteU8(c.A1 + 15u, (byte)(c.V0 & 0xFFu));
                c.A3 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 16u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T3 >> (int)0x8);
                m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 18u, (byte)(c.V0 & 0xFFu));
                // For example, 1000 * 50 = 50000 shifts down to 195, which survives the mask. A
                // word of 2000 gives 100000 >> 8 = 390, which the mask cuts to 134.
                c.V0 = (uint)((int)c.S0 >> (int)0x8);
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x19u));
                c.V0 = c.V0 & 0xFFu;
                m.WriteU32(c.A1 + 0x1Cu, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                c.V1 = (uint)((int)c.T4 >> (int)0x8);
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                m.WriteU8(c.A1 + 19u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T5 >> (int)0x8);
                m.WriteU8(c.A1 + 20u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T2 >> (int)0x8);
                m.WriteU8(c.A1 + 21u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T0 >> (int)0x8);
                m.WriteU8(c.A1 + 22u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A3 >> (int)0x8);
                m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 24u, (byte)(c.V0 & 0xFFu));
                c.T1 = c.LO;
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 25u, (byte)(c.V0 & 0xFFu));
                // Offset 26 keeps its incoming byte until this scaling.
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x1Au));
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V0 = c.LO;
                c.V0 = (uint)((int)c.V0 >> (int)0x8);
                m.WriteU8(c.A1 + 26u, (byte)(c.V0 & 0xFFu));
            }
            else
            {
                // Copies the 64-byte block at 0x800A1800 over the record, counter word at 0x3C
                // included.
                c.V1 = c.A1;
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 + 0x1800u;
                c.A0 = c.V0 + 0x40u;
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0 + 0u);
                    c.T7 = m.ReadU32(c.V0 + 0x4u);
                    c.T8 = m.ReadU32(c.V0 + 0x8u);
                    c.T9 = m.ReadU32(c.V0 + 0xCu);
                    m.WriteU32(c.V1 + 0u, c.T6);
                    m.WriteU32(c.V1 + 0x4u, c.T7);
                    m.WriteU32(c.V1 + 0x8u, c.T8);
                    m.WriteU32(c.V1 + 0xCu, c.T9);
                    c.V0 = c.V0 + 0x10u;
                    if (c.V0 == c.A0) { break; }
                    c.V1 = c.V1 + 0x10u;
                }
                c.V1 = c.V1 + 0x10u;
            }
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // Selects table entry 0x800AD330 + (2 - S1) * 1620, built from shifts and
            // subtractions.
            c.V0 = (uint)0x2u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The same six listed values decide whether the counter rises or falls.
            c.V1 = m.ReadU32(c.V0 + 0x34u);
            c.V0 = (uint)0xD7u;
            bool listed = c.V1 == c.V0;
            c.V0 = (uint)0x48Cu;
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x20Au; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F7u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F8u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5FAu; }
            if (!listed) { listed = c.V1 == c.V0; }
            if (listed)
            {
                // While the signed counter is below 4000 it gains 100; at 4000 or more the stored
                // value is left unchanged.
                c.V1 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = (uint)((int)c.V1 < (int)0xFA0u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 0x64u;
                }
                else
                {
                    c.V0 = c.V1 + 0x64u;
                    m.WriteU32(c.A1 + 0x3Cu, c.V0);
                }
            }
            else
            {
                // Lose 50 and clamp at zero. For example, 45 becomes -5 and is then stored as 0.
                c.V0 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = c.V0 - 0x32u;
                m.WriteU32(c.A1 + 0x3Cu, c.V0);
                if ((int)c.V0 < 0) { m.WriteU32(c.A1 + 0x3Cu, 0u); }
            }
            // Folds the counter into the word at 0x1C.
            c.V0 = m.ReadU32(c.A1 + 0x1Cu);
            c.V1 = m.ReadU32(c.A1 + 0x3Cu);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x1Cu, c.V0);
            // Pops the caller's 0x20-byte frame after restoring RA, S1 and S0 from it.
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x20u;
        }

        /// <summary>
        /// The sequence matches the routines above with scale 0x3C (60) and 0x50 at offset 19. Only
        /// offsets 15, 16, 20, 24 and 25 are zeroed, so offsets 18, 21, 22 and 26 are scaled from
        /// their incoming bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DF88(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DF88u);
            // With scale 60, offset 17 (0x40) becomes 3840 >> 8 = 15, offset 19 (0x50) becomes
            // 4800 >> 8 = 18, and offset 23 (0x5A) becomes 5400 >> 8 = 21.
            c.V0 = 0x3Cu;
            m.WriteU8(c.A1 + 14u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x40u;
            m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x50u;
            m.WriteU8(c.A1 + 19u, (byte)(c.V0 & 0xFFu));
            c.V0 = 0x5Au;
            m.WriteU8(c.A1 + 15u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 16u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 20u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 24u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 25u, (byte)(0x00u & 0xFFu));
            m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
            // Chooses in-place scaling when the byte at GP+0xE4C is zero and the 64-byte copy
            // otherwise.
            c.V0 = (uint)(m.ReadU8(c.GP + 0xE4Cu));
            if (c.V0 == 0u)
            {
                c.V1 = c.A1;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0xFu));
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x10u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.A2 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x11u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T3 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x12u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = c.V0;
                c.T1 = c.LO;
                c.V0 = m.ReadU32(c.A1 + 0x1Cu);
                {
                    long tmp = (long)(int)c.V0 * (int)c.V1;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x13u));
                c.S0 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T4 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x14u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T5 = c.LO;
                // Offset 21 is not preset in this routine. An incoming 0x20 gives 32 * 60 = 1920,
                // which shifts down to 7.
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x15u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T2 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x16u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.T0 = c.LO;
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x17u));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V0 = (uint)((int)c.A0 >> (int)0x8);
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x18u));
                m.WriteU8(c.A1 + 15u, (byte)(c.V0 & 0xFFu));
                c.A3 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V1 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 16u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T3 >> (int)0x8);
                m.WriteU8(c.A1 + 17u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 18u, (byte)(c.V0 & 0xFFu));
                // The word at 0x1C is reduced to its low byte after scaling. For example, 1000 *
                // 60 = 60000 shifts down to 234.
                c.V0 = (uint)((int)c.S0 >> (int)0x8);
                c.A0 = (uint)(m.ReadU8(c.A1 + 0x19u));
                c.V0 = c.V0 & 0xFFu;
                m.WriteU32(c.A1 + 0x1Cu, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                c.V1 = (uint)((int)c.T4 >> (int)0x8);
                {
                    long tmp = (long)(int)c.A0 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                m.WriteU8(c.A1 + 19u, (byte)(c.V1 & 0xFFu));
                c.V0 = (uint)((int)c.T5 >> (int)0x8);
                m.WriteU8(c.A1 + 20u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T2 >> (int)0x8);
                m.WriteU8(c.A1 + 21u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.T0 >> (int)0x8);
                m.WriteU8(c.A1 + 22u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A3 >> (int)0x8);
                m.WriteU8(c.A1 + 23u, (byte)(c.V0 & 0xFFu));
                c.V0 = (uint)((int)c.A2 >> (int)0x8);
                m.WriteU8(c.A1 + 24u, (byte)(c.V0 & 0xFFu));
                c.T1 = c.LO;
                c.V0 = (uint)((int)c.T1 >> (int)0x8);
                m.WriteU8(c.A1 + 25u, (byte)(c.V0 & 0xFFu));
                c.V1 = (uint)(m.ReadU8(c.A1 + 0x1Au));
                c.V0 = (uint)(m.ReadU8(c.A1 + 0xEu));
                {
                    long tmp = (long)(int)c.V1 * (int)c.V0;
                    c.LO = (uint)tmp;
                    c.HI = (uint)(tmp >> 32);
                }
                c.V0 = c.LO;
                c.V0 = (uint)((int)c.V0 >> (int)0x8);
                m.WriteU8(c.A1 + 26u, (byte)(c.V0 & 0xFFu));
            }
            else
            {
                // The copy replaces all 64 record bytes, presets and counter alike.
                c.V1 = c.A1;
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 + 0x1800u;
                c.A0 = c.V0 + 0x40u;
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0 + 0u);
                    c.T7 = m.ReadU32(c.V0 + 0x4u);
                    c.T8 = m.ReadU32(c.V0 + 0x8u);
                    c.T9 = m.ReadU32(c.V0 + 0xCu);
                    m.WriteU32(c.V1 + 0u, c.T6);
                    m.WriteU32(c.V1 + 0x4u, c.T7);
                    m.WriteU32(c.V1 + 0x8u, c.T8);
                    m.WriteU32(c.V1 + 0xCu, c.T9);
                    c.V0 = c.V0 + 0x10u;
                    if (c.V0 == c.A0) { break; }
                    c.V1 = c.V1 + 0x10u;
                }
                c.V1 = c.V1 + 0x10u;
            }
            // Table entry address is 0x800AD330 plus (2 - S1) times 1620.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = (uint)0x2u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x34u);
            c.V0 = (uint)0xD7u;
            bool listed = c.V1 == c.V0;
            c.V0 = (uint)0x48Cu;
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x20Au; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F7u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5F8u; }
            if (!listed) { listed = c.V1 == c.V0; c.V0 = (uint)0x5FAu; }
            if (!listed) { listed = c.V1 == c.V0; }
            // A listed word raises the counter by 100 while it is under 4000. An unlisted word
            // lowers it by 50 with a floor of 0.
            if (listed)
            {
                c.V1 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = (uint)((int)c.V1 < (int)0xFA0u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 0x64u;
                }
                else
                {
                    c.V0 = c.V1 + 0x64u;
                    m.WriteU32(c.A1 + 0x3Cu, c.V0);
                }
            }
            else
            {
                c.V0 = m.ReadU32(c.A1 + 0x3Cu);
                c.V0 = c.V0 - 0x32u;
                m.WriteU32(c.A1 + 0x3Cu, c.V0);
                if ((int)c.V0 < 0) { m.WriteU32(c.A1 + 0x3Cu, 0u); }
            }
            // The counter is added to the word at 0x1C, which the scaling path left at most 255.
            c.V0 = m.ReadU32(c.A1 + 0x1Cu);
            c.V1 = m.ReadU32(c.A1 + 0x3Cu);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x1Cu, c.V0);
            // Restores the saved registers and releases the caller's 0x20-byte stack frame.
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x20u;
        }
    }
}
