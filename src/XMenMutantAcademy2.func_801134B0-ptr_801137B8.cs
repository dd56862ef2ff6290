/*
 * Three routines work on a MIPS-style register set in CpuContext and a flat address space in
 * IMemory, and each one opens and closes its own frame on the stack held in SP. func_801135A8
 * takes an index in A0 and finds a 1580-byte record at 0x800B3288 + index*1580. It clears that
 * record's counter at +0x5EE, stores 0x801137B8 at +0x5F8 and runs a fixed series of setup calls
 * on the record. ptr_801137B8 receives such a record in A0 and reads the counter at +0x5EE and the
 * slot number at +0x5F2; depending on the counter, it positions the record from a lookup, offsets
 * it on a circle by a per-slot angle, moves a height offset back and forth between bounds and,
 * past a count of 300, resets that slot's globals. It calls func_801134B0 for one value in 128 of
 * a global word, and func_801134B0 makes calls with values taken from two results of
 * func_8003246C.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Picks 106, 107 or 108 from the remainder of func_8003246C's result divided by 3 and
        /// passes that value to func_80023D28 with A1 = 0. The V0 it gets back then goes as A0 to
        /// three more calls: func_800680D0 with 55 plus a second result modulo 25, func_80067F80
        /// with 25 and 25, and func_80066E3C. Example: a first result of 62 leaves remainder 2,
        /// giving 108; a second result of 62 gives 62 - 50 + 55 = 67.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801134B0(CpuContext c, IMemory m) {
            CallRing.Enter(0x801134B0u);
            // A 24-byte frame holds RA and S0, because the calls below overwrite both; they are
            // reloaded before SP is released.
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            // Before each call, RA is loaded with the address of the instruction after the call,
            // as a jump-and-link would do.
            c.RA = 0x801134C0u;
            func_8003246C(c, m);
            // 0x55555556 is about 2^32/3. The high word of the signed product, minus V0's sign
            // bit, is V0/3 rounded toward zero, and V0 minus three times that is the remainder, so
            // A0 ends in -2..2. Example: V0 = 7 gives HI = 2 and A0 = 7 - 6 = 1.
            c.V1 = 0x55550000u;
            c.V1 = c.V1 | 0x5556u;
            long l0 = (long)((int)c.V0) * ((int)c.V1);
            c.LO = (uint)l0;
            c.HI = (uint)(l0 >> 32);
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A3 = c.HI;
            c.A0 = c.A3 - c.V1;
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.A0;
            c.A0 = c.V0 - c.V1;
            c.V0 = 1;
            // Remainder 1 falls through to S0 = 107, remainder 0 jumps to L0 for 106 and remainder
            // 2 jumps to L1 for 108. A negative remainder, which comes from a negative V0, skips
            // to L3 with A0 holding the S0 value present on entry.
            if (c.A0 == c.V0) {
                c.V0 = (((int)c.A0) < 2) ? 1u : 0u;
            } else {
                c.V0 = (((int)c.A0) < 2) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.V0 = 2;
                } else {
                    c.V0 = 2;
                    if (c.A0 == 0u) {
                        goto L0;
                    }
                    c.A0 = c.S0;
                    goto L3;
                }
                if (c.A0 == c.V0) {
                    goto L1;
                }
                c.A0 = c.S0;
                goto L3;
                L0:
                c.S0 = 106;
                goto L2;
            }
            c.S0 = 107;
            goto L2;
            L1:
            c.S0 = 108;
            L2:
            c.A0 = c.S0;
            L3:
            c.A1 = 0;
            c.RA = 0x80113538u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x80113540u;
            func_8003246C(c, m);
            // 0x51EB851F with an arithmetic shift of 3 divides by 25, and 25 times the quotient is
            // built as ((q*3)<<3)+q. The remainder plus 0x37 lies in 55..79 for a non-negative V0
            // and is masked to 16 bits for A1. Example: V0 = 130 gives q = 5 and 130 - 125 + 55 =
            // 60.
            c.V1 = 0x51EB0000u;
            c.V1 = c.V1 | 0x851Fu;
            long l1 = (long)((int)c.V0) * ((int)c.V1);
            c.LO = (uint)l1;
            c.HI = (uint)(l1 >> 32);
            c.A0 = c.S0;
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A3 = c.HI;
            c.A1 = (uint)((int)c.A3 >> 3);
            c.A1 = c.A1 - c.V1;
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 0x37;
            c.A1 = c.V0 & 0xFFFF;
            c.RA = 0x80113580u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 0x19;
            c.A2 = c.A1;
            c.RA = 0x80113590u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80113598u;
            func_80066E3C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Sets up record A0 in a table of 1580-byte records at 0x800B3288. Shifts and adds turn
        /// the index into 3, 99, 396, 395 and then 1580 times itself, so index 2 lands at
        /// 0x800B3288 + 3160. The record address stays in S0, and each call below gets it in A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801135A8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801135A8u);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1;
            // The byte at +0x5EC gets 1 and the counter that ptr_801137B8 reads at +0x5EE is
            // cleared to 0. The word at +0x5F8 gets 0x801137B8, the same value ptr_801137B8 passes
            // to CallRing.Enter.
            c.V0 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU8(c.S0 + 0x5EC, (byte)(c.V0 & 0xFF));
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x37B8u;
            m.WriteU16(c.S0 + 0x5EE, (ushort)(0));
            m.WriteU32(c.S0 + 0x5F8, c.V0);
            c.RA = 0x80113600u;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.RA = 0x8011360Cu;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113620u;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113634u;
            func_800584E4(c, m);
            // func_800584F4 gets 0x1000 in A1, A2 and A3, while func_800584D4 and func_800584E4
            // just before it get zeros.
            c.A0 = c.S0;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113648u;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // The word at 0x800DDA3C selects an entry in a table of 44-byte entries at 0x800B2BA8,
            // scaled as 3, 12, 11 and then 44 times the word. That entry's address goes to
            // func_80058504 as A2, with A1 = 0.
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x25C4);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x2BA8u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8011367Cu;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113690u;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801136A4u;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801136B8u;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801136CCu;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801136E0u;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Callees that take a fifth and sixth argument read them from SP+16 and SP+20, the
            // stack-argument slots of the MIPS calling convention, so both are written before the
            // call.
            m.WriteU32(c.SP + 16, (uint)(0));
            m.WriteU32(c.SP + 20, (uint)(0));
            c.RA = 0x801136FCu;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16, (uint)(0));
            m.WriteU32(c.SP + 20, (uint)(0));
            c.RA = 0x80113718u;
            func_80058DEC(c, m);
            // From here on, only three calls get non-zero values: 0xCE4 as A3 and both stack
            // arguments for func_80058F90, 2 as A3 for func_80059134, and 0xFF as A3 and both
            // stack arguments for func_80059290.
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0xCE4u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80113738u;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 2;
            c.RA = 0x8011374Cu;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0xFFu;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8011376Cu;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113780u;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113794u;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801137A8u;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
            return;
        }

        /// <summary>
        /// Handles the record in A0, kept in S2, using the halfword counter at +0x5EE and the
        /// signed slot number at +0x5F2, kept in S3; S4 = S3*4 indexes per-slot words. The counter
        /// decides which stages run. Below 30, the position at +0x5D4/+0x5D6/+0x5D8 is copied from
        /// func_8007FB10's output. From 30 on, it is offset on a circle and mirrored into two
        /// 64-byte entries. From 301 on, the slot's globals are reset. The position is passed to
        /// func_8005D6FC on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801137B8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801137B8u);
            // The 120-byte frame saves S0..S4 and RA at SP+96..116. SP+16..24 carry stack
            // arguments to callees, and SP+32 is a buffer filled by func_8007FB10.
            c.SP = c.SP - 120;
            m.WriteU32(c.SP + 104, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 116, c.RA);
            m.WriteU32(c.SP + 112, c.S4);
            m.WriteU32(c.SP + 108, c.S3);
            m.WriteU32(c.SP + 100, c.S1);
            m.WriteU32(c.SP + 96, c.S0);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.S3 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
            // func_800566F8 is called only when the counter is 0, with A1 = 0 and A0 still the
            // record as received.
            if (c.V0 == 0u) {
                c.A1 = 0;
                c.RA = 0x801137F0u;
                func_800566F8(c, m);
            }
            c.A0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            // 0xAAAAAAAB with a right shift of 1 on the high word is an unsigned divide by 3, so
            // A0 becomes the counter modulo 3, stored as a byte at +0x4C6. Example: counter 14
            // gives 4 and 14 - 12 = 2.
            c.V0 = 0xAAAA0000u;
            c.V0 = c.V0 | 0xAAABu;
            ulong m0 = ((ulong)(uint)(c.A0)) * ((ulong)(uint)(c.V0));
            c.LO = (uint)m0;
            c.HI = (uint)(m0 >> 32);
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S2, (ushort)(c.V0));
            c.V0 = 1;
            m.WriteU8(c.S2 + 0x5ED, (byte)(c.V0 & 0xFF));
            c.T0 = c.HI;
            c.V1 = c.T0 >> 1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.A0 = c.A0 - c.V0;
            // Subtracting 10 and comparing unsigned below 20 tests 10 <= counter <= 29 in one
            // step, since a counter below 10 wraps to a large value. Outside that range, column 7
            // is used. Inside it, the byte at offset 6 of entry S3+1, in 1620-byte entries at
            // 0x800AD330, picks column 10 when non-zero and 13 when zero.
            c.V1 = c.V1 - 0xA;
            c.V1 = (c.V1 < 0x14) ? 1u : 0u;
            if (c.V1 != 0u) {
                m.WriteU8(c.S2 + 0x4C6, (byte)(c.A0 & 0xFF));
            } else {
                m.WriteU8(c.S2 + 0x4C6, (byte)(c.A0 & 0xFF));
                c.A3 = 7;
                goto L0;
            }
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0;
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            if (c.V0 == 0u) {
                c.A3 = 0xD;
            } else {
                c.A3 = 0xD;
                c.A3 = 0xA;
            }
            L0:
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267C;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 32;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 0x61F0;
            c.V1 = c.A3 << 2;
            c.S4 = c.S3 << 2;
            c.V0 = c.S4 + c.S3;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16, (uint)(0));
            m.WriteU32(c.SP + 20, (uint)(0));
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0;
            c.RA = 0x801138E0u;
            func_8007FB10(c, m);
            // Below 30, the position is the buffer's halfwords at SP+40, SP+42 and SP+44, and the
            // jump to L3 skips the angle, height and mirrored-entry steps.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (c.V0 < 0x1E) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.S0 = 0x80120000u;
            } else {
                c.S0 = 0x80120000u;
                c.V0 = (uint)m.ReadU16(c.SP + 40);
                m.WriteU16(c.S2 + 0x5D4, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 42);
                m.WriteU16(c.S2 + 0x5D6, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 44);
                m.WriteU16(c.S2 + 0x5D8, (ushort)(c.V0));
                goto L3;
            }
            // S0 points at the slot's angle word at 0x80119238 + S3*4. rcos and rsin of that angle
            // are each multiplied by 275 (built as ((V0*17)*4+V0)*4-V0), shifted right 12 and
            // added to the buffer's x and z. Example: a result of 4096 adds 275, and -2048 adds
            // -138 after the arithmetic shift.
            c.S0 = c.S0 - 0x6DC8;
            c.S0 = c.S4 + c.S0;
            c.A0 = m.ReadU32(c.S0);
            c.RA = 0x8011392Cu;
            rcos(c, m);
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = (uint)m.ReadU16(c.SP + 40);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 0x5D4, (ushort)(c.V0));
            c.A0 = m.ReadU32(c.S0);
            c.RA = 0x80113960u;
            rsin(c, m);
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = (uint)m.ReadU16(c.SP + 44);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 0x5D8, (ushort)(c.V0));
            // y is the buffer's SP+42 plus the height offset at +0x5E8, so y follows that offset
            // as it changes below.
            c.V1 = (uint)m.ReadU16(c.SP + 42);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5E8);
            c.A1 = c.V1 + c.V0;
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = 0x1E;
            // Only at a counter of exactly 30 is func_80116238 called twice at the new position,
            // with A3 = 0x10E and stack arguments 0x80, 0x40, 0x80 and then 0x40, 0x40, 0x80. The
            // two results, stored at +0x624 and +0x628, index the 64-byte entries written below on
            // this and each later pass.
            if (c.V1 != c.V0) {
                m.WriteU16(c.S2 + 0x5D6, (ushort)(c.A1));
            } else {
                m.WriteU16(c.S2 + 0x5D6, (ushort)(c.A1));
                // A1 is sign-extended from 16 bits, matching the signed halfwords loaded for x and
                // z.
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A3 = 0x10E;
                c.S1 = 0x80u;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5D4);
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x5D8);
                c.S0 = 0x40u;
                m.WriteU32(c.SP + 16, c.S1);
                m.WriteU32(c.SP + 20, c.S0);
                m.WriteU32(c.SP + 24, c.S1);
                c.RA = 0x801139D4u;
                func_80116238(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5D4);
                c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x5D6);
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x5D8);
                c.A3 = 0x10E;
                m.WriteU32(c.S2 + 0x624, c.V0);
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.S0);
                m.WriteU32(c.SP + 24, c.S1);
                c.RA = 0x801139F8u;
                func_80116238(c, m);
                m.WriteU32(c.S2 + 0x628, c.V0);
            }
            // The position goes into the entries at 0x800AF2E8 + index*64 for both stored indices,
            // at offsets 8, 0xA and 0xC. Offset 0x18 gets 300 minus the counter, which is 270 at a
            // counter of 30 and 0 at 300.
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 0xD18;
            c.A0 = 0x12Cu;
            c.V0 = m.ReadU32(c.S2 + 0x624);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D4);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 8, (ushort)(c.V1));
            c.V0 = m.ReadU32(c.S2 + 0x624);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D6);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0xA, (ushort)(c.V1));
            c.V0 = m.ReadU32(c.S2 + 0x624);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D8);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0xC, (ushort)(c.V1));
            c.V0 = m.ReadU32(c.S2 + 0x628);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D4);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 8, (ushort)(c.V1));
            c.V0 = m.ReadU32(c.S2 + 0x628);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D6);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0xA, (ushort)(c.V1));
            c.V0 = m.ReadU32(c.S2 + 0x628);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5D8);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0xC, (ushort)(c.V1));
            c.V1 = m.ReadU32(c.S2 + 0x624);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.A0 - c.V0;
            m.WriteU16(c.V1 + 0x18, (ushort)(c.V0));
            c.V0 = m.ReadU32(c.S2 + 0x628);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            c.A0 = c.A0 - c.V1;
            m.WriteU16(c.V0 + 0x18, (ushort)(c.A0));
            // When the slot's direction word at 0x80119240 + S3*4 is zero, the height offset at
            // +0x5E8 grows by 20; otherwise it shrinks by 20. Once it reaches 500 the word is set
            // to 1 so it shrinks, and below -499 the word is cleared so it grows again; for
            // example, 480 plus 20 gives 500, which sets the word.
            c.V0 = 0x80120000u;
            c.V0 = c.V0 - 0x6DC0;
            c.V0 = c.S4 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            if (c.V0 == 0u) {
                c.V0 = (uint)m.ReadU16(c.S2 + 0x5E8);
                c.V0 = c.V0 + 0x14;
            } else {
                c.V0 = (uint)m.ReadU16(c.S2 + 0x5E8);
                c.V0 = c.V0 - 0x14;
            }
            m.WriteU16(c.S2 + 0x5E8, (ushort)(c.V0));
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5E8);
            c.V0 = ((int)c.V1 < 0x1F4) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = ((int)c.V1 < -0x1F3) ? 1u : 0u;
            } else {
                c.V0 = ((int)c.V1 < -0x1F3) ? 1u : 0u;
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 0x6DC0;
                c.V1 = c.S3 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = 1;
                m.WriteU32(c.V1, c.V0);
                goto L1;
            }
            if (c.V0 == 0u) {
                c.V1 = 0x80120000u;
            } else {
                c.V1 = 0x80120000u;
                c.V1 = c.V1 - 0x6DC0;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.V0, 0);
            }
            L1:
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (c.V0 < 0x28) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0x80120000u;
            } else {
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 0x6C28;
                c.A1 = c.S3 << 2;
                c.V0 = c.A1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                if (c.V0 != 0u) {
                    c.A0 = 0xFFFFFFCE;
                    goto L2;
                }
                c.A0 = 0xFFFFFFCE;
                c.A0 = 0x32;
                goto L2;
            }
            c.V0 = c.V0 - 0x6C28;
            c.A1 = c.S3 << 2;
            c.V0 = c.A1 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            if (c.V0 != 0u) {
                c.A0 = 0xFFFFFF6A;
            } else {
                c.A0 = 0xFFFFFF6A;
                c.A0 = 0x96;
            }
            L2:
            c.V1 = 0x80120000u;
            c.V1 = c.V1 - 0x6DC8;
            c.V1 = c.A1 + c.V1;
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V1, c.V0);
            L3:
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = c.V0 - 0xA;
            c.V0 = (c.V0 < 0x11) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.A0 = c.S3;
            } else {
                c.A0 = c.S3;
                c.V0 = (uint)m.ReadU16(c.S2 + 0x4D4);
                c.V1 = (uint)m.ReadU16(c.S2 + 0x4D8);
                c.V0 = c.V0 - 0x82;
                m.WriteU16(c.S2 + 0x4D4, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.S2 + 0x4D6);
                c.V1 = c.V1 - 0x82;
                m.WriteU16(c.S2 + 0x4D8, (ushort)(c.V1));
                c.V0 = c.V0 - 0x82;
                m.WriteU16(c.S2 + 0x4D6, (ushort)(c.V0));
            }
            // func_8005D6FC gets the slot in A0, the position in A1..A3 and 0x40, 0x40, 0xFF on
            // the stack. Before the call, the halfwords at +0x5DA and +0x5DE advance by 1000 and
            // 500, wrapping at 16 bits.
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x5D4);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x5D6);
            c.A3 = (uint)(short)m.ReadU16(c.S2 + 0x5D8);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5DA);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5DE);
            c.V0 = c.V0 + 0x3E8;
            c.V1 = c.V1 + 0x1F4;
            m.WriteU16(c.S2 + 0x5DA, (ushort)(c.V0));
            c.V0 = 0x40u;
            m.WriteU16(c.S2 + 0x5DE, (ushort)(c.V1));
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = 0xFFu;
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x80113C1Cu;
            func_8005D6FC(c, m);
            // func_801134B0 runs only when the low 7 bits of the word at 0x800AAF34 are zero,
            // which is one value in every 128.
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x50CC);
            c.V0 = c.V0 & 0x7F;
            if (c.V0 == 0u) {
                c.RA = 0x80113C3Cu;
                func_801134B0(c, m);
            }
            // At a counter of 301 or more, -1 goes to 0x800AAB88 for slot 0 or to 0x800AAB8C for
            // any other slot. func_80066DD8 gets the slot's signed halfword at 0x800AABB0 + S3*2.
            // The angle is reset to 0x800, the direction word is cleared, and func_800573E8 gets
            // the signed halfword at +0x5F0.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (c.V0 < 0x12D) ? 1u : 0u;
            if (c.V0 == 0u) {
                if (c.S3 != 0u) {
                    c.V1 = 0x800B0000u;
                } else {
                    c.V1 = 0x800B0000u;
                    c.V1 = 0x800B0000u;
                    c.V0 = uint.MaxValue;
                    m.WriteU32(c.V1 - 0x5478, c.V0);
                    goto L4;
                }
                c.V0 = uint.MaxValue;
                m.WriteU32(c.V1 - 0x5474, c.V0);
                L4:
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 - 0x5450;
                c.V0 = c.S3 << 1;
                c.V0 = c.V0 + c.V1;
                c.A0 = (uint)(short)m.ReadU16(c.V0);
                c.RA = 0x80113C8Cu;
                func_80066DD8(c, m);
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 0x6DC8;
                c.A0 = c.S3 << 2;
                c.V0 = c.A0 + c.V0;
                c.V1 = 0x800u;
                m.WriteU32(c.V0, c.V1);
                c.V0 = 0x80120000u;
                c.V0 = c.V0 - 0x6DC0;
                c.A0 = c.A0 + c.V0;
                m.WriteU32(c.A0, (uint)(0));
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0);
                c.RA = 0x80113CC0u;
                func_800573E8(c, m);
            }
            // RA and S0..S4 are reloaded from the frame before SP is released, so the caller sees
            // them unchanged.
            c.RA = m.ReadU32(c.SP + 116);
            c.S4 = m.ReadU32(c.SP + 112);
            c.S3 = m.ReadU32(c.SP + 108);
            c.S2 = m.ReadU32(c.SP + 104);
            c.S1 = m.ReadU32(c.SP + 100);
            c.S0 = m.ReadU32(c.SP + 96);
            c.SP = c.SP + 120;
            return;
        }
    }
}
