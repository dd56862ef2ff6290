/*
 * Sets up and later services 1580-byte records in emulated memory, with all values passed through
 * CpuContext registers and an IMemory. Each of the three creators asks func_80057280 for a slot.
 * It turns the slot's sign-extended low 16 bits into the record address 0x800B3288 + 1580 × slot
 * and hands that record to func_8011423C for common initialization, then writes its own sign and
 * table-pointer fields. func_80113FF8 can create two records and the other creators create one
 * each. ptr_80114570_HAV_rel2 checks a record's counter at 0x5EE and a code in a 1620-byte-stride
 * table, then either calls func_8011448C or flags the record and passes its slot value to
 * func_800573E8. Every method saves RA and the S registers it changes on the emulated stack, and
 * restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Runtime;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Creates one record for the entry index in A0 (kept in S2). It initializes the record
        /// through func_8011423C with A2 = 2 and A3 = 25. It then stores the slot value at 0x5F0
        /// and the word 0x80114614 at 0x5F8, writes zero/±1024/zero triples at 0x4CE and 0x506, and
        /// stores two addresses from a 44-byte-stride table at 0x4BC and 0x4F4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113D64(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113D64u);
            // Reserves a 32-byte frame. S0, S1, S2 and RA go at offsets 16, 20, 24 and 28 and are
            // reloaded from the same offsets at the end.
            c.SP -= 32;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80113D80u;
            func_80057280(c, m);
            c.S1 = c.V0;
            // Only the low 16 bits of the returned value count as the slot. Shifting left and then
            // arithmetically right by 16 sign-extends them, so a return of 0x0000FFFF becomes -1.
            c.V0 = c.S1 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFFu;
            // A slot of -1 means none was available, so no record is touched and control falls
            // through to the register restore.
            if (c.A0 == c.V0) {
                c.V0 = c.A0 << 1;
            }
            else {
                // Computes slot × 1580 with shifts and adds: 3s, 99s, 396s, 395s, then 1580s. For
                // slot 2 that is 3160 (0xC58), giving the record address 0x800B3288 + 0xC58 =
                // 0x800B3EE0.
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 + 0x3288u;
                c.S0 = c.V0 + c.V1;
                // Arguments for func_8011423C are the record address, the caller's entry index, 2
                // and 25; func_8011423C sign-extends the low 16 bits of A3.
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 2;
                c.A3 = 0x19u;
                c.RA = 0x80113DD0u;
                func_8011423C(c, m);
                // Addresses entry (index + 1) of a table with a 1620-byte stride at 0x800AD330,
                // via ×7, ×28, ×27, ×432, ×405 and ×1620. For index 0 the entry is at 0x800AD330 +
                // 1620 = 0x800AD984, and its byte at +6 picks the sign below.
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0;
                c.V0 = c.S2 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                // The full slot value is kept as a 16-bit field at 0x5F0. func_8011448C and
                // ptr_80114570_HAV_rel2 later read it back sign-extended and pass it to
                // func_800573E8.
                m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                c.V0 = m.ReadU8(c.V0 + 0x6);
                // A zero byte gives a sign of +1 and any other value gives -1; the else branch
                // ends with A0 = -1.
                if (c.V0 == 0) {
                    c.A0 = 0x1;
                }
                else {
                    c.A0 = 1;
                    c.A0 = 0xFFFFFFFFu;
                }
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x4614;
                c.A2 = 0x800E0000u;
                c.A2 = c.A2 - 0x2678;
                // Scales the sign by 1024 and negates it, since shifting left by 16 and
                // arithmetically right by 6 multiplies by 1024. A zero table byte stores -1024
                // (0xFC00) at 0x4D0 and 0x508; a nonzero byte stores +1024 (0x0400).
                c.A0 = c.A0 << 16;
                c.A0 = (uint)((int)c.A0>>6);
                c.A0 = 0u - c.A0;
                c.A1 = 0x800B0000u;
                // Replaces the word that func_8011423C stored at 0x5F8.
                m.WriteU32(c.S0 + 0x5F8, c.V0);
                // The words at 0x800DD988 + 0x1B4 and + 0x1B8 index a 44-byte-stride table at
                // 0x800B2BA8; the resulting addresses go to 0x4BC and 0x4F4.
                c.V1 = m.ReadU32(c.A2 + 0x1B4);
                c.A1 = c.A1 + 0x2BA8;
                // 0x4CE–0x4D2 and 0x506–0x50A are matching triples in two parallel sub-blocks 0x38
                // bytes apart, whose other fields func_8011423C fills.
                m.WriteU16(c.S0 + 0x4CE, (ushort)0);
                m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x4D2, (ushort)0);
                // Index × 44 via 3, 12, 11 and 44. For example, index 5 gives 220 (0xDC), so 0x4BC
                // receives 0x800B2C84.
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                m.WriteU32(c.S0 + 0x4BC, c.V0);
                c.V1 = m.ReadU32(c.A2 + 0x1B8);
                m.WriteU16(c.S0 + 0x506, (ushort)0);
                m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x50A, (ushort)0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                m.WriteU32(c.S0 + 0x4F4, c.V0);
            }
            // Both paths end here, reloading the saved registers and releasing the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
        /// <summary>
        /// Follows the same sequence as func_80113D64 except that A3 is 0xFFFFFFCE, which
        /// func_8011423C sign-extends to -50. The slot value, the 0x80114614 word, the ±1024
        /// triples and the two 44-byte-stride table addresses are written the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113EAC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113EACu);
            c.SP -= 32;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80113EC8u;
            func_80057280(c, m);
            c.S1 = c.V0;
            c.V0 = c.S1 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFFu;
            // A sign-extended low half of -1 means no slot, and the method returns without writing
            // any record field.
            if (c.A0 == c.V0) {
                c.V0 = c.A0 << 1;
            }
            else {
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 + 0x3288u;
                c.S0 = c.V0 + c.V1;
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 2;
                // The low 16 bits 0xFFCE become -50 once func_8011423C sign-extends them.
                c.A3 = 0xFFFFFFCEu;
                c.RA = 0x80113F18u;
                func_8011423C(c, m);
                c.V0 = 0x80110000u;
                c.A1 = c.V0 + 0x4614;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0;
                c.V0 = c.S2 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                m.WriteU32(c.S0 + 0x5F8, c.A1);
                // Byte 6 of table entry (index + 1) chooses the sign: zero leads to -1024 at 0x4D0
                // and 0x508, nonzero to +1024.
                c.V0 = m.ReadU8(c.V0 + 0x6);
                if (c.V0 == 0) {
                    c.A0 = 0x1;
                }
                else {
                    c.A0 = 1;
                    c.A0 = 0xFFFFFFFFu;
                }
                c.A2 = 0x800E0000u;
                c.A2 = c.A2 - 0x2678;
                c.A0 = c.A0 << 16;
                c.A0 = (uint)((int)c.A0>>6);
                c.A0 = 0u - c.A0;
                m.WriteU32(c.S0 + 0x5F8, c.A1);
                c.A1 = 0x800B0000u;
                // These are the same 44-byte-stride lookups as in func_80113D64, indexed by the
                // words at 0x800DD988 + 0x1B4 and + 0x1B8.
                c.V1 = m.ReadU32(c.A2 + 0x1B4);
                c.A1 = c.A1 + 0x2BA8;
                m.WriteU16(c.S0 + 0x4CE, (ushort)0);
                m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x4D2, (ushort)0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                m.WriteU32(c.S0 + 0x4BC, c.V0);
                c.V1 = m.ReadU32(c.A2 + 0x1B8);
                m.WriteU16(c.S0 + 0x506, (ushort)0);
                m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x50A, (ushort)0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                m.WriteU32(c.S0 + 0x4F4, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
        /// <summary>
        /// Creates up to two records for the entry index in A0 (kept in S5), both initialized by
        /// func_8011423C with A3 = -75 (0xFFB5) and given the word 0x8011472C at 0x5F8. The first
        /// record uses A2 = 2 and stores 0x400 at 0x4CE and 0x506. A second slot is requested only
        /// after the first succeeds, and that record uses A2 = 1 and 0xFC00 (-1024). S7, S4, S6, S3
        /// and S2 carry the record base, table entry, 0x5F8 word, global base and 44-byte table
        /// base into the second setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113FF8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113FF8u);
            // A 56-byte frame holds ten saved registers, including FP, S6 and S7, which this
            // method keeps live across calls.
            c.SP -= 56;
            m.WriteU32(c.SP + 36, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 48, c.FP);
            m.WriteU32(c.SP + 44, c.S7);
            m.WriteU32(c.SP + 40, c.S6);
            m.WriteU32(c.SP + 32, c.S4);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x8011402Cu;
            func_80057280(c, m);
            c.S1 = c.V0;
            c.V0 = c.S1 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            // FP = -1 serves both no-slot tests and the negative sign of the first record.
            c.FP = 0xFFFFFFFFu;
            if (c.A0 == c.FP) {
                c.V0 = c.A0 << 1;
            }
            else {
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800B0000u;
                c.S7 = c.V1 + 0x3288u;
                c.S0 = c.V0 + c.S7;
                c.A0 = c.S0;
                c.A1 = c.S5;
                c.A2 = 2;
                c.A3 = 0xFFFFFFB5u;
                c.RA = 0x8011407Cu;
                func_8011423C(c, m);
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0;
                c.V1 = c.S5 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                // S4 keeps the address of table entry (index + 1), so the second record reads the
                // same byte 6 without recomputing it.
                c.S4 = c.V1 + c.A0;
                m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                c.V0 = m.ReadU8(c.S4 + 0x6);
                if (c.V0 == 0) {
                    c.A0 = 0x1;
                }
                else {
                    c.A0 = 1;
                    c.A0 = c.FP;
                }
                c.V0 = 0x80110000u;
                c.S6 = c.V0 + 0x472C;
                c.V0 = 0x800E0000u;
                c.S3 = c.V0 - 0x2678;
                // A1 = 0x400 becomes the first member of both triples for this record; the second
                // record writes 0xFC00 there instead.
                c.A1 = 0x400u;
                c.A0 = c.A0 << 16;
                c.A0 = (uint)((int)c.A0>>6);
                m.WriteU32(c.S0 + 0x5F8, c.S6);
                c.V1 = m.ReadU32(c.S3 + 0x1B4);
                // The sign is negated as in func_80113D64: a zero byte gives -1024 at 0x4D0 and
                // 0x508, and a nonzero byte gives +1024.
                c.A0 = 0u - c.A0;
                m.WriteU16(c.S0 + 0x4CE, (ushort)c.A1);
                m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x4D2, (ushort)0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V1 = 0x800B0000u;
                c.S2 = c.V1 + 0x2BA8;
                c.V0 = c.V0 + c.S2;
                m.WriteU32(c.S0 + 0x4BC, c.V0);
                c.V1 = m.ReadU32(c.S3 + 0x1B8);
                m.WriteU16(c.S0 + 0x506, (ushort)c.A1);
                m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                m.WriteU16(c.S0 + 0x50A, (ushort)0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S2;
                m.WriteU32(c.S0 + 0x4F4, c.V0);
                // Second slot request; if its low half sign-extends to -1, only the first record
                // exists.
                c.RA = 0x80114148u;
                func_80057280(c, m);
                c.S1 = c.V0;
                c.V0 = c.S1 << 16;
                c.A0 = (uint)((int)c.V0 >> 16);
                if (c.A0 == c.FP) {
                    c.V0 = c.A0 << 1;
                }
                else {
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    // Reuses S7 = 0x800B3288 as the record base, with the same slot × 1580
                    // arithmetic.
                    c.S0 = c.V0 + c.S7;
                    c.A0 = c.S0;
                    c.A1 = c.S5;
                    // The second record gets A2 = 1 where the first got 2, while A1 and A3 are
                    // unchanged.
                    c.A2 = 0x1;
                    c.A3 = 0xFFFFFFB5u;
                    c.RA = 0x8011418Cu;
                    func_8011423C(c, m);
                    m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                    c.V0 = m.ReadU8(c.S4 + 0x6);
                    if (c.V0 == 0) {
                        c.A0 = 0x1;
                    }
                    else {
                        c.A0 = 1;
                        c.A0 = 0xFFFFFFFFu;
                    }
                    c.A1 = 0xFFFFFC00u;
                    // This path has no negation, so a zero byte gives +1024 at 0x4D0 and 0x508 and
                    // a nonzero byte gives -1024. That is the opposite of the first record, just
                    // as 0xFC00 at 0x4CE is the opposite of 0x400.
                    c.A0 = c.A0 << 16;
                    m.WriteU32(c.S0 + 0x5F8, c.S6);
                    // The global indices at +0x1B4 and +0x1B8 are read again after the second
                    // func_8011423C call rather than reused.
                    c.V1 = m.ReadU32(c.S3 + 0x1B4);
                    c.A0 = (uint)((int)c.A0>>6);
                    m.WriteU16(c.S0 + 0x4CE, (ushort)c.A1);
                    m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x4D2, (ushort)0);
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU32(c.S0 + 0x4BC, c.V0);
                    c.V1 = m.ReadU32(c.S3 + 0x1B8);
                    m.WriteU16(c.S0 + 0x506, (ushort)c.A1);
                    m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x50A, (ushort)0);
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU32(c.S0 + 0x4F4, c.V0);
                }
            }
            // Restores all ten saved registers and the 56-byte frame on every path.
            c.RA = m.ReadU32(c.SP + 52);
            c.FP = m.ReadU32(c.SP + 48);
            c.S7 = m.ReadU32(c.SP + 44);
            c.S6 = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 56;
        }
        /// <summary>
        /// Common initialization for the record at A0 (S1), using A1 (S4), A2 (S5) and A3 (S0). It
        /// marks the record, clears the counter at 0x5EE, and stores A1 at 0x5F2, A2 at 0x5E6 and
        /// the raw A3 at 0x5E8. It then calls func_80058478, func_80111328, func_80113BD0,
        /// func_800584D4, func_800584E4 and func_800584F4 in that order, and fills both 56-byte
        /// sub-blocks (from 0x4BC and from 0x4F4) with defaults. The creators overwrite 0x5F8 after
        /// this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011423C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011423Cu);
            c.SP -= 48;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 36, c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A3;
            // A1 = 2 is the second argument to func_80058478, and A0 still holds the record
            // address.
            c.A1 = 0x2;
            c.V0 = 0x1;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU8(c.S1 + 0x5EC, (byte)c.V0);
            c.V0 = 0x1;
            m.WriteU16(c.S1 + 0x0, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x448C;
            // The counter at 0x5EE starts at zero; func_8011448C and ptr_80114570_HAV_rel2 both
            // branch on it.
            m.WriteU16(c.S1 + 0x5EE, (ushort)0);
            m.WriteU16(c.S1 + 0x5F2, (ushort)c.S4);
            m.WriteU32(c.S1 + 0x5F8, c.V0);
            m.WriteU8(c.S1 + 0x620, (byte)0);
            m.WriteU16(c.S1 + 0x5FE, (ushort)0);
            c.RA = 0x801142A0u;
            func_80058478(c, m);
            c.A0 = c.S4;
            c.A1 = c.S5;
            // func_80111328 receives A1, A2, the shared buffer at 0x80114C44 and A3 sign-extended
            // from its low 16 bits; func_8011448C rebuilds the same arguments from 0x5F2, 0x5E6
            // and 0x5E8.
            c.V0 = 0x80110000u;
            c.S2 = c.V0 + 0x4C44;
            c.A2 = c.S2;
            c.A3 = c.S0 << 16;
            c.A3 = (uint)((int)c.A3 >> 16);
            c.RA = 0x801142C0u;
            func_80111328(c, m);
            c.A0 = c.S4;
            // S3 keeps the raw A3 for 0x5E8, because S0 is reused for the func_80113BD0 result.
            c.S3 = c.S0;
            c.RA = 0x801142CCu;
            func_80113BD0(c, m);
            c.S0 = c.V0;
            c.V0 = c.S0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = 0x400u;
            // When the low half of func_80113BD0's result is 0x400, the halfword at 0x80114C44 + 8
            // drops by 75 (0x4B); otherwise it rises by 75. For example, 200 becomes 125 for a
            // result of 0x400 and 275 otherwise. The new value is written back into the shared
            // buffer.
            if (c.V0 == c.V1) {
                c.V0 = m.ReadU16(c.S2 + 0x8);
                c.V0 = c.V0 - 0x4B;
            }
            else {
                c.V0 = m.ReadU16(c.S2 + 0x8);
                c.V0 = c.V0 + 0x4B;
            }
            m.WriteU16(c.S2 + 0x8, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x4C44;
            // The three halves at +8, +0xA and +0xC, sign-extended, become the last three
            // arguments to func_800584D4.
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x8);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xA);
            c.A3 = (uint)(short)m.ReadU16(c.V0 + 0xC);
            c.A0 = c.S1;
            c.RA = 0x8011431Cu;
            func_800584D4(c, m);
            // func_800584E4 gets the record, 0, the sign-extended func_80113BD0 result and 0.
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.S0 << 16;
            c.A2 = (uint)((int)c.A2 >> 16);
            c.A3 = c.A1;
            c.RA = 0x80114334u;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80114348u;
            func_800584F4(c, m);
            // Sets defaults for the two sub-blocks, which sit 0x38 bytes apart. 0x4E0 and 0x518
            // get 2, 0x4E8 and 0x520 get 1, and 0x4D4–0x4D8 and 0x50C–0x510 get 0x1000. 0x4EA gets
            // 0xFF6A (-150) and 0x522 gets 0xFF60 (-160).
            c.V1 = 0x1000u;
            c.A0 = 0x2;
            c.V0 = 0x58u;
            m.WriteU16(c.S1 + 0x4E2, (ushort)c.V0);
            c.V0 = 0xF8u;
            c.A1 = 0x1;
            m.WriteU16(c.S1 + 0x4E4, (ushort)c.V0);
            m.WriteU16(c.S1 + 0x4E6, (ushort)c.V0);
            c.V0 = 0xFFFFFF6Au;
            m.WriteU16(c.S1 + 0x4EA, (ushort)c.V0);
            c.V0 = 0x80u;
            // 0x5E6 and 0x5E8 keep A2 and the raw A3 so that func_8011448C can repeat the
            // func_80111328 call.
            m.WriteU16(c.S1 + 0x5E6, (ushort)c.S5);
            m.WriteU16(c.S1 + 0x5E8, (ushort)c.S3);
            m.WriteU8(c.S1 + 0x4C1, (byte)0);
            m.WriteU8(c.S1 + 0x4C0, (byte)0);
            m.WriteU16(c.S1 + 0x4C8, (ushort)0);
            m.WriteU16(c.S1 + 0x4CA, (ushort)0);
            m.WriteU16(c.S1 + 0x4CC, (ushort)0);
            m.WriteU16(c.S1 + 0x4D4, (ushort)c.V1);
            m.WriteU16(c.S1 + 0x4D6, (ushort)c.V1);
            m.WriteU16(c.S1 + 0x4D8, (ushort)c.V1);
            m.WriteU8(c.S1 + 0x4E0, (byte)c.A0);
            m.WriteU8(c.S1 + 0x4E8, (byte)c.A1);
            m.WriteU8(c.S1 + 0x4E9, (byte)0);
            m.WriteU8(c.S1 + 0x4C5, (byte)0);
            m.WriteU8(c.S1 + 0x4C4, (byte)0);
            m.WriteU8(c.S1 + 0x4EC, (byte)0);
            m.WriteU8(c.S1 + 0x4ED, (byte)0);
            m.WriteU8(c.S1 + 0x4C6, (byte)0);
            m.WriteU8(c.S1 + 0x4C3, (byte)0);
            m.WriteU8(c.S1 + 0x4C2, (byte)0);
            m.WriteU8(c.S1 + 0x4C1, (byte)0);
            m.WriteU8(c.S1 + 0x4C0, (byte)0);
            m.WriteU8(c.S1 + 0x4F9, (byte)0);
            m.WriteU8(c.S1 + 0x4F8, (byte)0);
            m.WriteU16(c.S1 + 0x500, (ushort)0);
            m.WriteU16(c.S1 + 0x502, (ushort)0);
            m.WriteU16(c.S1 + 0x504, (ushort)0);
            m.WriteU16(c.S1 + 0x50C, (ushort)c.V1);
            m.WriteU16(c.S1 + 0x50E, (ushort)c.V1);
            m.WriteU16(c.S1 + 0x510, (ushort)c.V1);
            m.WriteU16(c.S1 + 0x51A, (ushort)c.V0);
            m.WriteU16(c.S1 + 0x51C, (ushort)c.V0);
            m.WriteU16(c.S1 + 0x51E, (ushort)c.V0);
            c.V0 = 0xFFFFFF60u;
            m.WriteU8(c.S1 + 0x518, (byte)c.A0);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0;
            m.WriteU16(c.S1 + 0x522, (ushort)c.V0);
            // Entry (A1 + 1) of the 1620-byte-stride table at 0x800AD330, the same lookup the
            // creators use; its halfword at +0x34 is copied to 0x5FC.
            c.V0 = c.S4 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU8(c.S1 + 0x520, (byte)c.A1);
            m.WriteU8(c.S1 + 0x521, (byte)0);
            m.WriteU8(c.S1 + 0x4FD, (byte)0);
            m.WriteU8(c.S1 + 0x4FC, (byte)0);
            m.WriteU8(c.S1 + 0x524, (byte)0);
            m.WriteU8(c.S1 + 0x525, (byte)0);
            m.WriteU8(c.S1 + 0x4FE, (byte)0);
            m.WriteU8(c.S1 + 0x4FB, (byte)0);
            m.WriteU8(c.S1 + 0x4FA, (byte)0);
            m.WriteU8(c.S1 + 0x4F9, (byte)0);
            m.WriteU8(c.S1 + 0x4F8, (byte)0);
            c.V0 = m.ReadU16(c.V0 + 0x34);
            m.WriteU8(c.S1 + 0x621, (byte)c.A1);
            m.WriteU16(c.S1 + 0x5FC, (ushort)c.V0);
            // Reloads the six saved registers and releases the 48-byte frame.
            c.RA = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 48;
        }
        /// <summary>
        /// Per-record step for the record in A0 (S0). It calls func_800566F8(record, 0) only while
        /// the counter at 0x5EE is zero, then rebuilds the func_80111328 call into the buffer at
        /// 0x80114C44. It copies three halves from that buffer into 0x5D4–0x5D8, adjusting the
        /// first by ±75 according to 0x5DC. It then sets the first halfword to 0xFFFF and 0x5ED to
        /// 1, increments the bytes at 0x4C1 and 0x4F9, and calls func_800573E8 once 0x5EE reaches
        /// 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011448C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011448Cu);
            c.SP -= 32;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 24, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            c.V0 = m.ReadU16(c.S0 + 0x5EE);
            // Both branches load 0x80110000 into V0; only a zero counter makes the extra call.
            if (c.V0 != 0) {
                c.V0 = 0x80110000u;
            }
            else {
                c.V0 = 0x80110000u;
                c.A1 = 0u;
                c.RA = 0x801144B8u;
                func_800566F8(c, m);
                c.V0 = 0x80110000u;
            }
            c.S1 = c.V0 + 0x4C44;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F2);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x5E6);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x5E8);
            c.A2 = c.S1;
            c.RA = 0x801144D4u;
            func_80111328(c, m);
            // 0x5DC picks the direction of the ±75 adjustment, as func_80113BD0's result does in
            // func_8011423C. Here the adjusted value goes to 0x5D4 and the buffer at 0x80114C44 +
            // 8 keeps its value.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x5DC);
            c.V0 = 0x400u;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU16(c.S1 + 0x8);
                c.V0 = c.V0 - 0x4B;
            }
            else {
                c.V0 = m.ReadU16(c.S1 + 0x8);
                c.V0 = c.V0 + 0x4B;
            }
            m.WriteU16(c.S0 + 0x5D4, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x4C44;
            c.V1 = m.ReadU16(c.V0 + 0xA);
            m.WriteU16(c.S0 + 0x5D6, (ushort)c.V1);
            c.A0 = m.ReadU16(c.V0 + 0xC);
            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S0, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S0 + 0x4C1);
            c.V1 = 0x1u;
            m.WriteU8(c.S0 + 0x5ED, (byte)c.V1);
            c.V1 = m.ReadU16(c.S0 + 0x5EE);
            // The bytes at 0x4C1 and 0x4F9 grow by one per call and wrap from 255 to 0, since only
            // the low byte is stored.
            c.V0 = c.V0 + 0x1u;
            m.WriteU8(c.S0 + 0x4C1, (byte)c.V0);
            c.V0 = m.ReadU8(c.S0 + 0x4F9);
            // 0x5EE is read unsigned, so the signed test is true only for 0 to 6. From 7 upward,
            // func_800573E8 receives the slot value stored at 0x5F0, sign-extended.
            c.V1 = (uint)((int)c.V1 < 7 ? 1 : 0);
            m.WriteU16(c.S0 + 0x5D8, (ushort)c.A0);
            c.V0 = c.V0 + 0x1u;
            if (c.V1 != 0) {
                m.WriteU8(c.S0 + 0x4F9, (byte)c.V0);
            }
            else {
                m.WriteU8(c.S0 + 0x4F9, (byte)c.V0);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
                c.RA = 0x8011455Cu;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
        /// <summary>
        /// Chooses between func_8011448C and a stop path for the record in A0. func_8011448C runs
        /// only when the counter at 0x5EE is at most 5 and the word at +0x34 of table entry (0x5F2
        /// + 1) is 0x591, 0x592 or 0x5A3. Any other case sets the bytes at 0x4E9 and 0x521 to 1 and
        /// passes the sign-extended slot value at 0x5F0 to func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114570_HAV_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114570u);
            c.SP -= 24;
            // The record moves to A1 so that A0 is free for table arithmetic; it returns to A0
            // only for the func_8011448C call.
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            bool matched = false;
            c.V0 = m.ReadU16(c.A1 + 0x5EE);
            // counter + 1 < 7 holds for counters 0 to 5, so a counter of 6 or more leaves matched
            // false.
            c.V0 = c.V0 + 0x1u;
            c.V0 = (uint)((int)c.V0 < 7 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = 0x800B0000u;
            }
            else {
                c.A0 = 0x800B0000u;
                // Entry (index + 1) of the 1620-byte table at 0x800AD330, with the index read
                // sign-extended from 0x5F2. For example, index 1 gives 0x800AD330 + 3240 =
                // 0x800ADFD8.
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 0x5F2);
                c.A0 = c.A0 - 0x2CD0;
                c.V0 = c.V0 + 0x1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.V0 + 0x34);
                // Subtracting 0x591 and testing unsigned below 2 accepts only 0x591 and 0x592:
                // 0x590 wraps to 0xFFFFFFFF and 0x593 leaves 2.
                c.V0 = c.V1 - 0x591;
                c.V0 = (uint)(c.V0 < 0x2 ? 1 : 0);
                if (c.V0 != 0) {
                    c.V0 = 0x5A3u;
                    matched = true;
                }
                else {
                    // Otherwise only an exact 0x5A3 matches.
                    c.V0 = 0x5A3u;
                    matched = c.V1 == c.V0;
                }
            }
            if (matched) {
                c.A0 = c.A1;
                c.RA = 0x80114604u;
                func_8011448C(c, m);
            }
            else {
                // Sets to 1 the sub-block bytes at 0x4E9 and 0x521, which func_8011423C cleared,
                // before passing the slot value to func_800573E8.
                c.A0 = (uint)(short)m.ReadU16(c.A1 + 0x5F0);
                c.V0 = 0x1u;
                m.WriteU8(c.A1 + 0x4E9, (byte)c.V0);
                m.WriteU8(c.A1 + 0x521, (byte)c.V0);
                c.RA = 0x801145F4u;
                func_800573E8(c, m);
            }
            // Reloads RA and releases the 24-byte frame on both paths.
            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }
    }
}
