/*
 * Six routines append one entry to a list kept inside a slot record of a table whose base comes in
 * A0, and a seventh runs three calls in a fixed order. Each appender first checks two values. A1
 * must be below the unsigned 16-bit limit at base+1208, and the slot index in A2 must be below the
 * signed 16-bit count at base+0. A failed check calls func_800324B8 with three fixed addresses and
 * a number unique to that call site, and the shown code then goes on to the same writes. Slot
 * records are 1204 bytes apart; each keeps the index at offset 4, an entry count at offset 6, and
 * 16-byte entries starting at offset 8. The appenders differ only in the type code they store (9
 * to 14) and in which extra values fill the entry words, and each saves and restores its
 * callee-saved registers and RA in its own stack frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Appends a type-9 entry holding five 16-bit words: A1, A3, and the fifth and sixth
        /// argument words taken from the caller's frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058F90(CpuContext c, IMemory m)
        {
            // The number passed is this routine's own address, the same value its name gives in
            // hex.
            CallRing.Enter(2147848080u);
            // The 48-byte frame stores S0–S6 and RA at offsets 16 to 44; offsets 0 to 15 are not
            // written here.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 20u, c.S1);
            // Arguments are moved into callee-saved registers because the func_800324B8 calls
            // below may overwrite A0–A3 and V0.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = c.S3 & 65535u;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 36u, c.S5);
            // 960+248 is 1208, the same limit the sibling routines read directly.
            c.V1 = (uint)(m.ReadU16(c.S1 + 960u + 248u));
            // With a 48-byte frame, SP+64 and SP+68 are the caller's offsets 16 and 20, which hold
            // the fifth and sixth argument words; they are kept whole here and cut to 16 bits only
            // when stored.
            c.S5 = m.ReadU32(c.SP + 64u);
            c.S6 = m.ReadU32(c.SP + 68u);
            // Unsigned compare of the masked A1 against the limit. With a limit of 5, A1 = 4
            // passes, and both 5 and 0x10005 (masked to 5) fail. The outer test only turns the
            // result into 0 or 1.
            c.V0 = ((c.V0 < c.V1) ? 1u : 0u) != 0u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                // S0 gets the index on both branches, so it holds the same value whether or not
                // the check call runs.
                c.S0 = c.S2;
            }
            else
            {
                c.S0 = c.S2;
                // Failure path: the three addresses are built as 0x800A0000 minus an offset. A1's
                // offset is shared by every check in these routines, A0's offset is the same for
                // the first check of each routine, and A2's offset is fixed per routine. A3
                // differs at every call site.
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25524u;
                c.A3 = 207u;
                // RA is set to the address that follows the call site, as the jump-and-link would
                // set it.
                c.RA = 2147848192u;
                func_800324B8(c, m);
            }
            // The count at base+0 is read sign-extended, so a zero or negative count makes every
            // index fail.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            // Masking keeps only the low 16 bits, so the signed compare sees 0 to 65535. For
            // example, A2 = 0x00010003 becomes 3.
            c.S0 = c.S0 & 65535u;
            c.V0 = ((((int)c.S0) < ((int)c.V0)) ? 1u : 0u) != 0u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                // Set before the call and again after it, because func_800324B8 may overwrite V0.
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25524u;
                c.A3 = 208u;
                c.RA = 2147848244u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Shift-and-add builds 1204 × index without a multiply: 5i, 75i, 300i, 301i, then
            // 1204i. For index 2 the steps give 10, 150, 600, 602 and 2408.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            // A1 now points at the slot record, and every later access goes through it.
            c.A1 = c.S1 + c.A0;
            // The entry count at +6 is read again before each field. Nothing changes it until the
            // increment, so all five fields land in the same entry.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V1 = 9u;
            // The index is stored, cut to 16 bits, at offset 4 of its own record.
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            // Entry address is base + 1204×index + 16×count, with fields at +8 to +16. For index 2
            // and count 3 this is base+2408+48, so the type code goes to base+2464.
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            // Type code 9 marks entries written by this routine; the sibling routines write 10 to
            // 14.
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            // Word +10 of every entry type holds the value checked against the base+1208 limit.
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 12u, (ushort)(c.S4));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            // S5 and S6 keep the caller's words across the call, and only their low 16 bits are
            // stored.
            m.WriteU16(c.V0 + 14u, (ushort)(c.S5));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 16u, (ushort)(c.S6));
            // The count is bumped only after every field is written. Because it is stored as a
            // u16, 65535 + 1 wraps to 0.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            // The check runs after the increment, so writing entry 74 leaves a count of 75 and
            // triggers the call. Entry 74's fields sit at record offsets 1192 to 1201, inside the
            // 1204-byte stride.
            c.V0 = ((c.V0 < 75u) ? 1u : 0u) != 0u ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25524u;
                c.A3 = 219u;
                c.RA = 2147848460u;
                func_800324B8(c, m);
            }
            // Saved registers come back from the same slots they were stored in, and SP returns by
            // 48, so the caller sees S0–S6 and RA unchanged.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Appends a type-10 entry holding A1 and the low byte of A3. The frame is 40 bytes because
        /// no stack arguments or S5/S6 are needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80059134(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147848500u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 16u, c.S0);
            // S0 is copied from the index before the first check, so the second check and the
            // offset use it even if the first check's call runs.
            c.S0 = c.S2;
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.RA);
            // The limit is read directly at base+1208, the same address the type-9 routine reaches
            // as 960+248.
            c.V1 = (uint)(m.ReadU16(c.S1 + 1208u));
            c.V0 = c.S3 & 65535u;
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                // S4 must hold A3 on both paths because the check call below may overwrite A3.
                c.S4 = c.A3;
            }
            else
            {
                c.S4 = c.A3;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25496u;
                c.A3 = 226u;
                c.RA = 2147848596u;
                func_800324B8(c, m);
            }
            // Same signed count check as the other appenders; the index has already been masked to
            // 0..65535 on the next line.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            c.S0 = c.S0 & 65535u;
            c.V0 = (((int)c.S0) < ((int)c.V0)) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25496u;
                c.A3 = 227u;
                c.RA = 2147848648u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Same 1204-byte stride. For index 1 the steps give 5, 75, 300, 301 and 1204, so the
            // record starts at base+1204.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            c.A1 = c.S1 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Type code 10.
            c.V1 = 10u;
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Only the low 8 bits of A3 are kept, zero-extended into the 16-bit word; for example,
            // A3 = 0x1FF is stored as 0x00FF.
            c.V1 = c.S4 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 12u, (ushort)(c.V1));
            // The count moves up only after the three fields are in place, so a half-written entry
            // is never counted.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            // As in the other appenders, reaching 75 after the increment calls func_800324B8, and
            // the entry has already been written by then.
            c.V0 = (c.V0 < 75u) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25496u;
                c.A3 = 236u;
                c.RA = 2147848816u;
                func_800324B8(c, m);
            }
            // Restores the four saved S registers and RA and pops the 40-byte frame.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// Appends a type-11 entry holding A1 and three byte-sized values: the low byte of A3, plus
        /// one byte from each of the caller's stack argument slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80059290(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147848848u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.S2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.V0 = c.S3 & 65535u;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 36u, c.S5);
            c.V1 = (uint)(m.ReadU16(c.S1 + 1208u));
            // Single bytes are read at the caller's offsets 16 and 20 (SP+64 and SP+68 in this
            // 48-byte frame), so each value is 0 to 255.
            c.S5 = (uint)(m.ReadU8(c.SP + 64u));
            c.S6 = (uint)(m.ReadU8(c.SP + 68u));
            // Unsigned compare of the masked A1 against the u16 at base+1208.
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.S4 = c.A3;
            }
            else
            {
                c.S4 = c.A3;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25460u;
                c.A3 = 243u;
                c.RA = 2147848960u;
                func_800324B8(c, m);
            }
            // The count at base+0 is signed, so a value of 0x8000 or more counts as negative and
            // rejects every index.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            c.S0 = c.S0 & 65535u;
            c.V0 = (((int)c.S0) < ((int)c.V0)) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25460u;
                c.A3 = 244u;
                c.RA = 2147849012u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // The slot record offset is 1204 × index, the same as in the sibling routines.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            c.A1 = c.S1 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Type code 11.
            c.V1 = 11u;
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // The low byte of A3 goes to word +12, as in the type-10 routine.
            c.V1 = c.S4 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 12u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // The masks on the two stack bytes leave their values unchanged, since ReadU8 already
            // limited them to 8 bits.
            c.V1 = c.S5 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 14u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V1 = c.S6 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 16u, (ushort)(c.V1));
            // Word +6 of the slot record is both the next entry's position and, after this store,
            // the number of entries.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            // The warning threshold is 75 entries, the same as in every appender here.
            c.V0 = (c.V0 < 75u) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25460u;
                c.A3 = 255u;
                c.RA = 2147849228u;
                func_800324B8(c, m);
            }
            // Restores the frame saved at entry; SP goes back up by 48.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Appends a type-12 entry with the same layout as type 10: A1 at +10 and the low byte of
        /// A3 at +12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80059434(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147849268u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.S2;
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.RA);
            // Same base+1208 limit for A1.
            c.V1 = (uint)(m.ReadU16(c.S1 + 1208u));
            c.V0 = c.S3 & 65535u;
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.S4 = c.A3;
            }
            else
            {
                c.S4 = c.A3;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25432u;
                c.A3 = 262u;
                c.RA = 2147849364u;
                func_800324B8(c, m);
            }
            // Same signed count check on the masked index.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            c.S0 = c.S0 & 65535u;
            c.V0 = (((int)c.S0) < ((int)c.V0)) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25432u;
                c.A3 = 263u;
                c.RA = 2147849416u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Same 1204-byte slot stride built from shifts.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            c.A1 = c.S1 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Type code 12.
            c.V1 = 12u;
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Only the low byte of A3 is kept.
            c.V1 = c.S4 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 12u, (ushort)(c.V1));
            // The count increment and the 75 check follow the same order as in the other
            // appenders.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            c.V0 = (c.V0 < 75u) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25432u;
                c.A3 = 272u;
                c.RA = 2147849584u;
                func_800324B8(c, m);
            }
            // Restores registers and pops the 40-byte frame.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// Appends a type-13 entry with the same layout as types 10 and 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80059590(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147849616u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.S2;
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.RA);
            // Same base+1208 limit for A1.
            c.V1 = (uint)(m.ReadU16(c.S1 + 1208u));
            c.V0 = c.S3 & 65535u;
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.S4 = c.A3;
            }
            else
            {
                c.S4 = c.A3;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25392u;
                c.A3 = 279u;
                c.RA = 2147849712u;
                func_800324B8(c, m);
            }
            // Same signed count check on the masked index.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            c.S0 = c.S0 & 65535u;
            c.V0 = (((int)c.S0) < ((int)c.V0)) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25392u;
                c.A3 = 280u;
                c.RA = 2147849764u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Same 1204-byte slot stride.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            c.A1 = c.S1 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Type code 13.
            c.V1 = 13u;
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Only the low byte of A3 is kept.
            c.V1 = c.S4 & 255u;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 12u, (ushort)(c.V1));
            // The count is bumped after the fields are written, then checked against 75.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            c.V0 = (c.V0 < 75u) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25392u;
                c.A3 = 289u;
                c.RA = 2147849932u;
                func_800324B8(c, m);
            }
            // Restores registers and pops the 40-byte frame.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// Appends a type-14 entry; unlike types 10, 12 and 13, it stores A3 as a full 16-bit word
        /// at +12 without masking to a byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800596EC(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147849964u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            // Here A3 goes into S4 before the checks, so its value is kept across either check
            // call.
            c.S4 = c.A3;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 36u, c.RA);
            // Same base+1208 limit for A1.
            c.V1 = (uint)(m.ReadU16(c.S1 + 1208u));
            c.V0 = c.S3 & 65535u;
            c.V0 = (c.V0 < c.V1) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                // The index copy to S0 is made on both paths, as in the type-9 routine.
                c.S0 = c.S2;
            }
            else
            {
                c.S0 = c.S2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25356u;
                c.A3 = 296u;
                c.RA = 2147850060u;
                func_800324B8(c, m);
            }
            // Same signed count check on the masked index.
            c.V0 = (uint)((short)m.ReadU16(c.S1));
            c.S0 = c.S0 & 65535u;
            c.V0 = (((int)c.S0) < ((int)c.V0)) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 << 2;
            }
            else
            {
                c.V0 = c.S0 << 2;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25356u;
                c.A3 = 297u;
                c.RA = 2147850112u;
                func_800324B8(c, m);
                c.V0 = c.S0 << 2;
            }
            // Same 1204-byte slot stride.
            c.V0 = c.V0 + c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S0;
            c.A0 = c.A0 << 2;
            c.A1 = c.S1 + c.A0;
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            // Type code 14.
            c.V1 = 14u;
            m.WriteU16(c.A1 + 4u, (ushort)(c.S2));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            m.WriteU16(c.V0 + 10u, (ushort)(c.S3));
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.S1 + c.V0;
            // A3's low 16 bits are stored here, so A3 = 0x1FF keeps the value 0x01FF, where the
            // type-10 routine would store 0x00FF.
            m.WriteU16(c.V0 + 12u, (ushort)(c.S4));
            // The count is bumped after the fields are written, then checked against 75.
            c.V0 = (uint)(m.ReadU16(c.A1 + 6u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 6u, (ushort)(c.V0));
            c.V0 = c.V0 & 65535u;
            c.V0 = (c.V0 < 75u) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25356u;
                c.A3 = 306u;
                c.RA = 2147850280u;
                func_800324B8(c, m);
            }
            // Restores registers and pops the 40-byte frame.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// Calls func_800583F8 with (448, 0), then func_80058408 with (512, 16), and only then
        /// passes its own A0 to func_80059888.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80059848(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147850312u);
            // A 24-byte frame saves S0 at offset 16 and RA at offset 20.
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            // A0 is parked in S0 because the two calls that follow overwrite A0 with constants.
            c.S0 = c.A0;
            c.A0 = 448u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.A1 = 0u;
            c.RA = 2147850340u;
            // First call, taking 448 and 0 in A0 and A1.
            func_800583F8(c, m);
            c.A0 = 512u;
            c.A1 = 16u;
            c.RA = 2147850352u;
            // Second call, taking 512 and 16; it runs only after the first call returns.
            func_80058408(c, m);
            // The caller's original A0 is restored from S0 for the last call.
            c.A0 = c.S0;
            c.RA = 2147850360u;
            func_80059888(c, m);
            // RA and S0 are restored before the frame is released.
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
    }
}
