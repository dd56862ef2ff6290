/*
 * Builds and updates slot records of 1580 (0x62C) bytes in a table at 0x800B3288, indexed by a
 * signed 16-bit slot number. func_80112518 gets a slot from func_80057280 and zeroes its record.
 * It seeds the record from a 1620-byte entry and an 80-byte entry chosen by the caller's index in
 * A0, then stores that index at +0x5F2 and the slot handle at +0x5F0. func_80112748 configures a
 * record's header and three numbered groups, and stores the address of ptr_80112C20 at +0x5F8. The
 * three ptr_ routines each take a record in A0 and read the halfword counter at +0x5EE; past a
 * limit they call func_800573E8 with the +0x5F0 handle.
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
        /// Takes a table index in A0, gets a slot from func_80057280, builds that slot's record and
        /// returns the sign-extended slot number in V0. RA and S0 to S3 are spilled into the
        /// 112-byte frame because S0 to S3 carry values across the calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112518(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112518u);
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x80112538u;
            func_80057280(c, m);
            c.S3 = c.V0;
            // Sign-extends the low 16 bits of the handle to get the slot number; for example
            // 0x00010003 gives 3, while 0x0000FFFF gives -1.
            c.S0 = (uint)((int)c.S3 << 32 - 16 >> 32 - 16);
            // The shifts and adds compute slot*1580: 3s, then 3s+96s = 99s, *4 = 396s, minus s =
            // 395s, *4 = 1580s. Since 1580 is 0x62C, the size memset clears, S1 ends at this
            // slot's record; slot 2 gives 0x800B3288 + 0xC58 = 0x800B3EE0.
            c.V0 = c.S0 << 1;
            c.V0 = c.V0 + c.S0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 0x62Cu;
            c.RA = 0x8011257Cu;
            // Zeroes the whole record (A0 address, A1 value 0, A2 count 0x62C) before any field is
            // set, so every field not written below starts at zero.
            memset(c, m);
            c.A0 = c.S0;
            c.RA = 0x80112584u;
            // func_801122A4 receives the sign-extended slot number, not the record address.
            func_801122A4(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // Locates entry S2+1 in a table of 1620-byte entries at 0x800AD330: n*7*4-n = 27n,
            // 27n*15 = 405n, *4 = 1620n. Because 0x800AD330 + 1620 = 0x800AD984, this is the same
            // entry that the later address 0x800AD984 + 1620*S2 points at.
            c.V0 = c.S2 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 16u);
            // Keeps the low 12 bits of the halfword at +16 and tests the signed difference from
            // 0x800: a value up to 0x800 (0x400 gives -0x400) passes 0x800 in A2, anything above
            // (0xC00) passes 0.
            c.V0 = c.V0 & 0xFFFu;
            c.V0 = c.V0 - 0x800u;
            if ((int)c.V0 <= 0)
            {
                c.A1 = 0u;
                c.A0 = c.S1;
                c.A2 = 0x800u;
            }
            else
            {
                c.A1 = 0u;
                c.A0 = c.S1;
                c.A2 = c.A1;
            }
            c.A3 = c.A1;
            c.RA = 0x801125E4u;
            // Called with the record, 0, the chosen value and 0.
            func_800584E4(c, m);
            // Same 1620*S2 stride, now from base 0x800AD984, giving the entry address directly in
            // A0.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            // A1 points at a stack buffer at SP+24; after the call its halfwords at offsets 8, 10
            // and 12 (SP+32 to SP+36) are read back as the three values passed to func_800584D4.
            c.A1 = c.SP + 24u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            // Indexes an 80-byte-per-entry table at 0x800D61F0 (S2*5*16); the word at offset 28 of
            // that entry becomes A2.
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // SP+16 and SP+20 are the fifth and sixth argument slots of the outgoing call; both
            // are zero here, while ptr_80112C20 and ptr_80112D54 pass -70 in the first.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x8011263Cu;
            func_8007FB10(c, m);
            // Slot number and record address are rebuilt from S3 with the same 1580-byte stride,
            // because S0 and S1 were reused for other values above.
            c.S1 = (uint)((int)c.S3 << 32 - 16 >> 32 - 16);
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;
            // Each halfword is sign-extended before being passed, so buffer values above 0x7FFF
            // arrive as negative numbers.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A0 = c.S0;
            c.RA = 0x80112680u;
            func_800584D4(c, m);
            // V0 is set before the stores and not touched again, so the caller receives the signed
            // slot number.
            c.V0 = c.S1;
            // The caller's index goes to +0x5F2, where ptr_80112C20 and ptr_80112D54 read it back;
            // the raw handle goes to +0x5F0, which all three ptr_ routines pass to func_800573E8.
            m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S2);
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }

        /// <summary>
        /// Takes a record address in A0 and sets six halfword fields from the counter n at +0x5EE;
        /// this routine itself never writes the counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801126A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801126A8u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            // When the counter is zero, func_800566F8 is called first with the record and 0; A0
            // still holds the record because S0 was only copied from it.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            if (c.V0 == 0u)
            {
                c.A1 = 0u;
                c.RA = 0x801126D0u;
                func_800566F8(c, m);
            }
            // The counter is read again after that call rather than reused, so any change made
            // during the call is picked up.
            c.A0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.V0);
            // Computes 3000 + 300n: n*5, *15 = 75n, *4 = 300n, plus 0xBB8; n = 0 gives 3000, n = 7
            // gives 5100, stored in all three fields +0x4D4 to +0x4D8.
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.A0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + 0xBB8u;
            // 31n for the second value, 255 - 31n: n = 0 gives 255, n = 7 gives 38, n = 8 gives 7.
            // Only the low 16 bits are stored, so larger n wraps.
            c.V1 = c.A0 << 5;
            c.V1 = c.V1 - c.A0;
            m.WriteU16(c.S0 + 0x4D8u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4D6u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4D4u, (ushort)c.V0);
            c.V0 = 0xFFu;
            c.V0 = c.V0 - c.V1;
            // Both branches store the same +0x4E2 value; only when n is 8 or more is func_800573E8
            // also called with the sign-extended handle from +0x5F0.
            c.A0 = c.A0 < 8u ? 1u : 0u;
            m.WriteU16(c.S0 + 0x4E6u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4E4u, (ushort)c.V0);
            if (c.A0 != 0u)
            {
                m.WriteU16(c.S0 + 0x4E2u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S0 + 0x4E2u, (ushort)c.V0);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                c.RA = 0x80112738u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Configures the record of the slot number in A0 (same 1580-byte stride at 0x800B3288) and
        /// installs ptr_80112C20 as its handler. Record-wide calls come first, then three groups
        /// numbered 0, 1 and 2 in A1, each fed from its own global word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112748(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112748u);
            c.SP = c.SP - 40u;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S0);
            // Writes 1 at +0x5EC, clears the counter at +0x5EE and stores 0x80112C20, the entry
            // address of ptr_80112C20, at +0x5F8.
            m.WriteU8(c.S1 + 0x5ECu, (byte)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x2C20u;
            m.WriteU16(c.S1 + 0x5EEu, (ushort)0u);
            m.WriteU32(c.S1 + 0x5F8u, c.V0);
            c.RA = 0x801127A4u;
            // A0 is the record and A1 is 1, set together with V0 above.
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.RA = 0x801127B0u;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801127C4u;
            // Three record-wide calls follow with zero, zero and 0x1000 triples.
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801127D8u;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801127ECu;
            func_800584F4(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000u;
            // Reads the word w at 0x800DD9C4 (0x800E0000 - 0x263C) and turns it into an address in
            // a 44-byte-per-entry table at 0x800B2BA8: w*3, *4 = 12w, minus w = 11w, *4 = 44w.
            // Groups 1 and 2 use the words at 0x800DD9C8 and 0x800DD9D0.
            c.V0 = m.ReadU32(c.V0 - 0x263Cu);
            c.A1 = 0u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x2BA8u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112820u;
            func_80058504(c, m);
            // The signed halfword at record +0 is read after func_80058504 returns; if it is 1 or
            // less the linking loop is skipped.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
            c.V0 = c.V0 - 1u;
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.A0 = c.S1;
                // Calls func_800586D8(record, group, i, i+1) for i = 0 to count-2, re-reading the
                // count at +0 after every call; a count of 4 gives pairs (0,1), (1,2), (2,3). The
                // index is masked to 16 bits and the successor to 8 bits.
                while (true)
                {
                    c.A1 = 0u;
                    c.A2 = c.S0 & 0xFFFFu;
                    c.S0 = c.S0 + 1u;
                    c.A3 = c.S0 & 0xFFu;
                    c.RA = 0x8011284Cu;
                    func_800586D8(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                    c.V0 = c.V0 - 1u;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            // Ten per-group calls follow with group 0 in A1; arguments beyond A3 go through SP+16
            // and SP+20.
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112878u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011288Cu;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801128A0u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801128BCu;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x1000u;
            c.V0 = c.A3;
            // 0x1000 is passed in A3 and in both stack slots.
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x801128DCu;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 2u;
            c.RA = 0x801128F0u;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x80u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112910u;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 1u;
            c.RA = 0x80112924u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112938u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            // Group 0 passes -5 (0xFFFFFFFB) here; groups 1 and 2 pass 0.
            c.A3 = 0xFFFFFFFBu;
            c.RA = 0x8011294Cu;
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x2638u);
            c.A1 = 1u;
            // Shifting by A1 & 31 with A1 = 1 equals group 0's plain shift by 1, so the same
            // 44-byte stride results.
            c.A2 = c.V0 << (int)(c.A1 & 31);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x2BA8u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112980u;
            func_80058504(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
            c.V0 = c.V0 - 1u;
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.A0 = c.S1;
                while (true)
                {
                    // Same pair-linking loop as for group 0, now with group 1 in A1.
                    c.A1 = 1u;
                    c.A2 = c.S0 & 0xFFFFu;
                    c.S0 = c.S0 + c.A1;
                    c.A3 = c.S0 & 0xFFu;
                    c.RA = 0x801129ACu;
                    func_800586D8(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                    c.V0 = c.V0 - 1u;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801129D8u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801129ECu;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112A00u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112A1Cu;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 0x1000u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112A3Cu;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 0x80112A50u;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            // Group 1 differs here: A3 is 0xFF and both stack arguments are 0x40, where groups 0
            // and 2 use 0x80 for all three.
            c.A3 = 0xFFu;
            c.V0 = 0x40u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112A70u;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 0x80112A84u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112A98u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112AACu;
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x2630u);
            c.A1 = 2u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            // A1 is 2, so these shifts are by 2, keeping the 44-byte stride.
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x2BA8u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112AE0u;
            func_80058504(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
            c.V0 = c.V0 - 1u;
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.A0 = c.S1;
                while (true)
                {
                    // Same pair-linking loop again, with group 2 in A1.
                    c.A1 = 2u;
                    c.A2 = c.S0 & 0xFFFFu;
                    c.S0 = c.S0 + 1u;
                    c.A3 = c.S0 & 0xFFu;
                    c.RA = 0x80112B0Cu;
                    func_800586D8(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                    c.V0 = c.V0 - 1u;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112B38u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112B4Cu;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112B60u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112B7Cu;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 0x1000u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112B9Cu;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            // A3 takes A1's value, 2, matching the constant 2 the other groups pass.
            c.A3 = c.A1;
            c.RA = 0x80112BB0u;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 0x80u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80112BD0u;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 0x80112BE4u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112BF8u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112C0Cu;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Handler installed by func_80112748. With a record in A0 it refreshes position fields
        /// from the entries chosen by the index at +0x5F2 and sets three flags and three bytes from
        /// the counter at +0x5EE. Once the counter reaches 8, it clears the counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112C20(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112C20u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            // S1 is the index stored at +0x5F2 by func_80112518, sign-extended.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x5F2u);
            // Both branches compute S1*8; the zero-counter branch also calls func_800566F8(record,
            // 0) and recomputes it, since that call may overwrite V0.
            if (c.V0 != 0u)
            {
                c.V0 = c.S1 << 3;
            }
            else
            {
                c.V0 = c.S1 << 3;
                c.A1 = 0u;
                c.RA = 0x80112C50u;
                func_800566F8(c, m);
                c.V0 = c.S1 << 3;
            }
            // Continues to 1620*S1 (27*S1*15*4) into the table at 0x800AD984, the same entry
            // func_80112518 used.
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24u;
            c.V0 = 0xFFFFFFFFu;
            c.S2 = 1u;
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            // -70 (0xFFFFFFBA) goes in the fifth argument slot and 0 in the sixth; A2 is the word
            // at offset 56 of the 80-byte entry, where func_80112518 used offset 28.
            c.V0 = 0xFFFFFFBAu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.S2);
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 0x80112CBCu;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            // A counter below 2 sets the bytes at +0x4E9, +0x521 and +0x559 to 1, otherwise to 0;
            // these addresses are 0x38 apart, as are +0x4C1, +0x4F9 and +0x531 below.
            c.V0 = c.V0 < 2u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S0 + 0x4E9u, (byte)c.S2);
                m.WriteU8(c.S0 + 0x521u, (byte)c.S2);
                m.WriteU8(c.S0 + 0x559u, (byte)c.S2);
            }
            else
            {
                m.WriteU8(c.S0 + 0x4E9u, (byte)0u);
                m.WriteU8(c.S0 + 0x521u, (byte)0u);
                m.WriteU8(c.S0 + 0x559u, (byte)0u);
            }
            // Writes counter+1 truncated to a byte: counter 0 gives 1, counter 5 gives 6.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V0 = c.V0 + 1u;
            m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            m.WriteU8(c.S0 + 0x4F9u, (byte)c.V0);
            m.WriteU8(c.S0 + 0x531u, (byte)c.V0);
            // Copies the first two output halfwords (buffer offsets 8 and 10) into +0x5D4 and
            // +0x5D6; the third goes to +0x5D8 in either branch below.
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            m.WriteU16(c.S0 + 0x5D4u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S0 + 0x5D6u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            // At a counter of 8 or more the counter is cleared to 0 before func_800573E8 is called
            // with the handle from +0x5F0.
            c.V0 = c.V0 < 8u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                m.WriteU16(c.S0 + 0x5D8u, (ushort)c.V1);
            }
            else
            {
                m.WriteU16(c.S0 + 0x5D8u, (ushort)c.V1);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                m.WriteU16(c.S0 + 0x5EEu, (ushort)0u);
                c.RA = 0x80112D3Cu;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }

        /// <summary>
        /// Same setup and func_8007FB10 call as ptr_80112C20, but its three bytes cycle through 4
        /// to 7 and the limit is a counter of 24 instead of 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112D54(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112D54u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x5F2u);
            if (c.V0 != 0u)
            {
                c.V0 = c.S1 << 3;
            }
            else
            {
                c.V0 = c.S1 << 3;
                c.A1 = 0u;
                c.RA = 0x80112D84u;
                func_800566F8(c, m);
                c.V0 = c.S1 << 3;
            }
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24u;
            c.V0 = 0xFFFFFFFFu;
            c.S2 = 1u;
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            c.V0 = 0xFFFFFFBAu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.S2);
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 56u);
            c.A3 = 0u;
            c.RA = 0x80112DF0u;
            func_8007FB10(c, m);
            // Output halfwords are copied before the flags are set, the reverse of ptr_80112C20's
            // order; the fields written are the same.
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            m.WriteU16(c.S0 + 0x5D4u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S0 + 0x5D6u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            c.V0 = c.V0 < 2u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                m.WriteU16(c.S0 + 0x5D8u, (ushort)c.V1);
                m.WriteU8(c.S0 + 0x4E9u, (byte)c.S2);
                m.WriteU8(c.S0 + 0x521u, (byte)c.S2);
                m.WriteU8(c.S0 + 0x559u, (byte)c.S2);
            }
            else
            {
                m.WriteU16(c.S0 + 0x5D8u, (ushort)c.V1);
                m.WriteU8(c.S0 + 0x4E9u, (byte)0u);
                m.WriteU8(c.S0 + 0x521u, (byte)0u);
                m.WriteU8(c.S0 + 0x559u, (byte)0u);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            // (counter & 3) + 4 cycles 4, 5, 6, 7: counter 5 gives 5, counter 24 gives 4.
            c.V0 = c.V0 & 3u;
            c.V0 = c.V0 + 4u;
            // At a counter of 24 or more the counter is reset to 0 and func_800573E8 receives the
            // sign-extended handle from +0x5F0.
            c.V1 = c.V1 < 24u ? 1u : 0u;
            m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            m.WriteU8(c.S0 + 0x4F9u, (byte)c.V0);
            if (c.V1 != 0u)
            {
                m.WriteU8(c.S0 + 0x531u, (byte)c.V0);
            }
            else
            {
                m.WriteU8(c.S0 + 0x531u, (byte)c.V0);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                m.WriteU16(c.S0 + 0x5EEu, (ushort)0u);
                c.RA = 0x80112E68u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }
    }
}
