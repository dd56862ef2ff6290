/*
 * Claims an index from func_80043984 and records it in the word at GP+3564. If that index is not
 * -1, it claims a second index from func_80044DE4. When the second index is -1, the 64-byte record
 * at 0x800AF2E8 + 64*first is passed to func_80043B50. Otherwise that record and a 22-byte record
 * at 0x800DB7F0 + 22*second are filled from the arguments, from table lookups keyed by the first
 * argument, and from masked results of repeated func_8003246C calls. If the eighth argument is
 * nonzero, a third index from func_80044E4C selects a 100-byte record whose 24 words at offsets
 * 0..92 receive eight x/y/z triples built with rcos and rsin.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Follows the MIPS calling convention: four arguments arrive in A0..A3 and the rest on the
        /// caller's stack. S0..S7, FP and RA are spilled to the frame and reloaded at the end, so
        /// the caller gets them back unchanged. V0, V1, A0..A3, T0, LO and HI keep whatever the
        /// last steps left in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80044E88(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80044E88U);
            // Opens a 128-byte frame, so the caller's stack arguments now sit at SP+144 (fifth),
            // +148, +152, +156, +160, +164 and +168 (eleventh).
            c.SP = c.SP - 128U;
            m.WriteU32(c.SP + 104U, c.S4);
            // S4 takes the seventh argument, which later becomes the first byte of the 22-byte
            // record.
            c.S4 = m.ReadU32(c.SP + 152U);
            m.WriteU32(c.SP + 120U, c.FP);
            // FP takes the tenth argument; it is stored at offset 18 of the 22-byte record and,
            // minus one, is the shift count used for the radius further down.
            c.FP = m.ReadU32(c.SP + 164U);
            m.WriteU32(c.SP + 100U, c.S3);
            // or   $s3,$a0,$zero
            c.S3 = c.A0;
            m.WriteU32(c.SP + 96U, c.S2);
            // or   $s2,$a1,$zero
            c.S2 = c.A1;
            m.WriteU32(c.SP + 112U, c.S6);
            // or   $s6,$a2,$zero
            c.S6 = c.A2;
            m.WriteU32(c.SP + 116U, c.S7);
            // or   $s7,$a3,$zero
            c.S7 = c.A3;
            m.WriteU32(c.SP + 124U, c.RA);
            m.WriteU32(c.SP + 108U, c.S5);
            m.WriteU32(c.SP + 92U, c.S1);
            m.WriteU32(c.SP + 88U, c.S0);

            // The returned index is kept in S0; S5 is loaded with -1, the only result that skips
            // all further work.
            c.RA = 0x80044ED0U; func_80043984(c, m);
            // or   $16,$v0,$zero
            c.S0 = c.V0;
            // addiu        $s5,$zero,-1
            c.S5 = 0xFFFFFFFFU;
            // The index is published at GP+3564 before the test, so that word holds -1 as well
            // when the call returns -1.
            m.WriteU32(c.GP + 3564U, c.S0);
            if (c.S0 != c.S5) {
                // Second index; -1 again marks failure.
                c.RA = 0x80044EECU; func_80044DE4(c, m);
                // or   $a0,$v0,$zero
                c.A0 = c.V0;
                if (c.A0 == c.S5) {
                    // Only the first index is valid here. A0 becomes 0x800AF2E8 + 64*S0, the same
                    // 64-byte record address the other branch builds; for example index 3 gives
                    // 0x800AF3A8.
                    c.V0 = 0x800B0000U;
                    c.V0 = c.S0 << 6;
                    c.A0 = 0x800B0000U;
                    c.A0 = c.A0 - 3352U;
                    c.A0 = c.V0 + c.A0;
                    c.RA = 0x80044F0CU; func_80043B50(c, m);
                } else {
                    // S0 switches from an index to the address of its 64-byte record at 0x800AF2E8
                    // + 64*index.
                    c.V0 = 0x800B0000U;
                    c.V0 = c.V0 - 3352U;
                    c.V1 = c.S0 << 6;
                    c.S0 = c.V1 + c.V0;
                    c.V1 = 0x800E0000U;
                    // The shifts and adds below give ((3*A0*4) - A0)*2 = 22*A0, so S1 points at a
                    // 22-byte record; index 5 lands 110 bytes past 0x800DB7F0.
                    c.V1 = c.V1 - 18448U;
                    // sll      $v0,$a0,1
                    c.V0 = c.A0 << 1;
                    // addu       $v0,$v0,$a0
                    c.V0 = c.V0 + c.A0;
                    // sll      $v0,$v0,2
                    c.V0 = c.V0 << 2;
                    // subu       $v0,$v0,$a0
                    c.V0 = c.V0 - c.A0;
                    // sll      $v0,$v0,1
                    c.V0 = c.V0 << 1;
                    // addu       $s1,$v0,$v1
                    c.S1 = c.V0 + c.V1;
                    // sh       $a0,52($16)
                    m.WriteU16(c.S0 + 52U, (ushort)c.A0);
                    // sh       $s3,2($s1)
                    m.WriteU16(c.S1 + 2U, (ushort)c.S3);
                    // sh       $s2,4($s1)
                    m.WriteU16(c.S1 + 4U, (ushort)c.S2);
                    // sh       $zero,6($s1)
                    m.WriteU16(c.S1 + 6U, (ushort)(0));

                    // Only the low 12 bits of the result are kept (0..4095); offset 12 is written
                    // again further down, from the eleventh argument.
                    c.RA = 0x80044F54U; func_8003246C(c, m);
                    c.V0 = c.V0 & 0xFFFU;
                    m.WriteU16(c.S1 + 12U, (ushort)c.V0);
                    c.V0 = 0x800B0000U;
                    c.A1 = c.V0 - 11472U;
                    // V0 = S3+1 is scaled to 7, 27, 405 and finally 1620 times itself, addressing
                    // entry S3+1 of a table of 1620-byte entries at 0x800AD330. For example, S3 =
                    // 2 selects entry 3, 4860 bytes in.
                    c.V0 = c.S3 + 1U;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A1;
                    // The seventh argument is stored as the record's first byte before the flag
                    // byte at offset 6 of that entry is tested.
                    m.WriteU8(c.S1, (byte)c.S4);
                    c.V0 = (uint)m.ReadU8(c.V0 + 6U);
                    // When the flag byte is zero, S2 keeps the second argument. Otherwise S2 is
                    // replaced by the word at 0x800A2704 + 4*S2.
                    if (c.V0 == 0U) {
                        c.V1 = 0x800A0000U;
                    } else {
                        c.V1 = 0x800A0000U;
                        c.V1 = c.V1 + 9988U;
                        c.V0 = c.S2 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.S2 = m.ReadU32(c.V0);
                    }
                    // A0 is rebuilt as 1620*S3 + 0x800AD330 + 1620, the same table entry V0
                    // pointed at above.
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    c.V0 = c.A1 + 1620U;
                    c.A0 = c.A0 + c.V0;
                    // A1 points at a local buffer at SP+24; its halfwords at SP+32, +34 and +36
                    // are read after func_8007FB10 and func_8006D58C return.
                    c.A1 = c.SP + 24U;
                    c.A2 = 0x800D0000U;
                    c.A2 = c.A2 + 25072U;
                    // Word lookup in a table at 0x800D61F0 with 80-byte rows (20 words) per S3:
                    // address = 80*S3 + 4*S2 + base. For example, S3 = 1 and S2 = 3 read the word
                    // 92 bytes in.
                    c.V1 = c.S2 << 2;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.A2;
                    c.S2 = m.ReadU32(c.V1);
                    c.A3 = 0U;
                    // The fifth and sixth arguments of func_8007FB10 go into the outgoing slots at
                    // SP+16 and SP+20, both zero; A3 is zero as well.
                    m.WriteU32(c.SP + 16U, 0U);
                    m.WriteU32(c.SP + 20U, 0U);
                    c.A2 = c.S2;

                    // After this call, offsets 2 and 4 are rewritten so the record holds S3 and
                    // the looked-up value instead of the raw second argument.
                    c.RA = 0x8004500CU; func_8007FB10(c, m);
                    // sh       $s3,2($s1)
                    m.WriteU16(c.S1 + 2U, (ushort)c.S3);
                    // sh       $s2,4($s1)
                    m.WriteU16(c.S1 + 4U, (ushort)c.S2);

                    // Bit 0 of this call's result becomes a 0 or 1 halfword at offset 16.
                    c.RA = 0x80045018U; func_8003246C(c, m);
                    c.V0 = c.V0 & 0x1U;
                    // sh       $v0,16($s1)
                    m.WriteU16(c.S1 + 16U, (ushort)c.V0);
                    // sh       $s6,20($s1)
                    m.WriteU16(c.S1 + 20U, (ushort)c.S6);
                    // lw       $v0,160($29)
                    c.V0 = m.ReadU32(c.SP + 160U);
                    // sh       $fp,18($s1)
                    m.WriteU16(c.S1 + 18U, (ushort)c.FP);
                    // sh       $v0,14($s1)
                    m.WriteU16(c.S1 + 14U, (ushort)c.V0);
                    // lw       $v0,168($29)
                    c.V0 = m.ReadU32(c.SP + 168U);
                    // sh       $v0,12($s1)
                    m.WriteU16(c.S1 + 12U, (ushort)c.V0);

                    // The 12-bit result is kept in S2 and stored at offset 10. It is also the
                    // angle passed to every rcos and rsin call below.
                    c.RA = 0x8004503CU; func_8003246C(c, m);
                    // or   $a0,$s0,$zero
                    c.A0 = c.S0;
                    // or   $a1,$s7,$zero
                    c.A1 = c.S7;
                    c.S2 = c.V0 & 0xFFFU;
                    c.V0 = 0x80040000U;
                    // lw       $a2,144($29)
                    c.A2 = m.ReadU32(c.SP + 144U);
                    // lw       $a3,148($29)
                    c.A3 = m.ReadU32(c.SP + 148U);
                    // V0 becomes 0x800453C4, stored as a word at offset 56 of the 64-byte record,
                    // while offset 2 gets 15.
                    c.V0 = c.V0 + 21444U;
                    // sh       $s2,10($s1)
                    m.WriteU16(c.S1 + 10U, (ushort)c.S2);
                    // sw       $v0,56($s0)
                    m.WriteU32(c.S0 + 56U, c.V0);
                    // addiu      $v0,$zero,15
                    c.V0 = 15U;
                    // sh       $v0,2($s0)
                    m.WriteU16(c.S0 + 2U, (ushort)c.V0);

                    // func_8006D58C receives the 64-byte record, the fourth argument, and the
                    // fifth and sixth arguments from the caller's stack. Afterwards byte 4 is
                    // cleared and the halfwords at SP+32..36 are copied to offsets 8, 10 and 12.
                    c.RA = 0x8004506CU; func_8006D58C(c, m);
                    // sb       $zero,4($s0)
                    m.WriteU8(c.S0 + 4U, (byte)0);
                    // lhu       $v0,32($29)
                    c.V0 = (uint)m.ReadU16(c.SP + 32U);
                    // sh       $v0,8($s0)
                    m.WriteU16(c.S0 + 8U, (ushort)c.V0);
                    // lhu       $v0,34($29)
                    c.V0 = (uint)m.ReadU16(c.SP + 34U);
                    // sh       $v0,10($s0)
                    m.WriteU16(c.S0 + 10U, (ushort)c.V0);
                    // lhu       $v0,36($29)
                    c.V0 = (uint)m.ReadU16(c.SP + 36U);
                    // sh       $v0,12($s0)
                    m.WriteU16(c.S0 + 12U, (ushort)c.V0);

                    c.RA = 0x80045094U; func_8003246C(c, m);
                    // (x & 0x7F) - 64 spans -64..63: 0 gives -64 and 127 gives 63. The result is
                    // stored as a halfword at offset 32.
                    c.V0 = c.V0 & 0x7FU;
                    c.V0 = c.V0 - 64U;
                    m.WriteU16(c.S0 + 32U, (ushort)c.V0);

                    c.RA = 0x800450A4U; func_8003246C(c, m);
                    // (x & 0x1FF) negated spans -511..0, so offset 34 never receives a positive
                    // value.
                    c.V0 = c.V0 & 0x1FFU;
                    c.V0 = 0U - c.V0;
                    m.WriteU16(c.S0 + 34U, (ushort)c.V0);

                    c.RA = 0x800450B4U; func_8003246C(c, m);
                    // Same -64..63 range as offset 32, this time for offset 36.
                    c.V0 = c.V0 & 0x7FU;
                    c.V0 = c.V0 - 64U;
                    m.WriteU16(c.S0 + 36U, (ushort)c.V0);
                    // The halfwords at offsets 20 and 22 both get 2048.
                    c.V0 = 2048U;
                    m.WriteU16(c.S0 + 20U, (ushort)c.V0);
                    m.WriteU16(c.S0 + 22U, (ushort)c.V0);
                    // 4294967196 is -100 as a 32-bit value; its low 16 bits store -100 at offset
                    // 30 after the three zero halfwords are written.
                    c.V0 = 4294967196U;
                    // sh       $zero,14($s0)
                    m.WriteU16(c.S0 + 14U, (ushort)(0));
                    // sh       $zero,16($s0)
                    m.WriteU16(c.S0 + 16U, (ushort)(0));
                    // sh       $zero,18($s0)
                    m.WriteU16(c.S0 + 18U, (ushort)(0));
                    m.WriteU16(c.S0 + 30U, (ushort)c.V0);
                    // lw       $t0,156($29)
                    c.T0 = m.ReadU32(c.SP + 156U);

                    // Eighth argument. Zero skips the 100-byte record and sets offset 8 of the
                    // 22-byte record to -1.
                    if (c.T0 != 0) {
                        // Third index. On -1 nothing more is written, so offset 8 of the 22-byte
                        // record keeps its earlier contents.
                        c.RA = 0x800450F8U; func_80044E4C(c, m);
                        // or   $a0,$v0,$zero
                        c.A0 = c.V0;
                        if (c.A0 == c.S5) {
                            c.V1 = 0x800E0000U;
                        } else {
                            // Below, ((3*A0*8) + A0)*4 = 100*A0, so S0 is re-aimed from the
                            // 64-byte record to a 100-byte record at 0x800DA128; index 2 is 200
                            // bytes in.
                            c.V1 = 0x800E0000U;
                            // addiu      $v1,$v1,-24280
                            c.V1 = c.V1 - 24280U;
                            // sll      $v0,$a0,1
                            c.V0 = c.A0 << 1;
                            // addu       $v0,$v0,$a0
                            c.V0 = c.V0 + c.A0;
                            // sll      $v0,$v0,3
                            c.V0 = c.V0 << 3;
                            // addu       $v0,$v0,$a0
                            c.V0 = c.V0 + c.A0;
                            // sll      $v0,$v0,2
                            c.V0 = c.V0 << 2;
                            // addu       $s0,$v0,$v1
                            c.S0 = c.V0 + c.V1;
                            // addiu      $v0,$zero,1
                            c.V0 = 1U;
                            // sh       $a0,8($s1)
                            m.WriteU16(c.S1 + 8U, (ushort)c.A0);
                            // addiu       $a0,$fp,-1
                            c.A0 = c.FP - 1U;
                            // The third index goes to offset 8 of the 22-byte record. The 100-byte
                            // record's halfword at offset 96 is set to 1, just past the 96 bytes
                            // of triples.
                            m.WriteU16(c.S0 + 96U, (ushort)c.V0);
                            // lh       $v0,6($s1)
                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 6U);
                            // lh       $v1,14($s1)
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 14U);
                            // sllv       $v0,$v0,$a0
                            c.V0 = c.V0 << ((int)(c.A0 & 31));
                            // S1 stops being the record pointer and becomes the radius: halfword
                            // 14 minus (halfword 6 << (FP-1)). For example, halfword 6 = 3, FP = 2
                            // and halfword 14 = 10 give 10 - 6 = 4. FP = 0 makes the count -1,
                            // whose low five bits give a shift of 31.
                            c.S1 = c.V1 - c.V0;
                            // The signed test clamps any negative radius to 0, so the products
                            // below never flip direction.
                            if ((int)c.S1 < 0) {
                                c.S1 = 0U;
                            }
                            c.A0 = c.S2;
                            // Each triple is built as x = SP+32 halfword + (radius*rcos(S2) >>
                            // 12), y = SP+34 halfword + (radius*rsin(S2) >> 12), z = SP+36
                            // halfword. With radius 100 and rcos returning 2048, 204800 >> 12 adds
                            // 50. A0 is reset to S2 before every call, so all eight triples use
                            // the same angle and radius.
                            c.RA = 0x80045154U; rcos(c, m);
                            // Only the low 32 bits of the product, copied from LO, feed the
                            // result; HI is filled as the MIPS mult would fill it but is not read
                            // here.
                            long cosProduct0 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct0;
                            c.HI = (uint)(cosProduct0 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            // The arithmetic shift rounds toward minus infinity: a product of -1
                            // yields -1, not 0.
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            // The first triple occupies the words at offsets 0, 4 and 8. Each
                            // later triple is 12 bytes further on, ending with the eighth at 84,
                            // 88 and 92.
                            m.WriteU32(c.S0, c.V0);
                            c.RA = 0x80045174U; rsin(c, m);
                            long sinProduct0 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct0;
                            c.HI = (uint)(sinProduct0 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 4U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 8U, c.V0);

                            c.RA = 0x8004519CU; rcos(c, m);
                            long cosProduct1 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct1;
                            c.HI = (uint)(cosProduct1 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 12U, c.V0);
                            c.RA = 0x800451BCU; rsin(c, m);
                            long sinProduct1 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct1;
                            c.HI = (uint)(sinProduct1 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 16U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 20U, c.V0);

                            c.RA = 0x800451E4U; rcos(c, m);
                            long cosProduct2 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct2;
                            c.HI = (uint)(cosProduct2 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 24U, c.V0);
                            c.RA = 0x80045204U; rsin(c, m);
                            long sinProduct2 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct2;
                            c.HI = (uint)(sinProduct2 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 28U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 32U, c.V0);

                            c.RA = 0x8004522CU; rcos(c, m);
                            long cosProduct3 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct3;
                            c.HI = (uint)(cosProduct3 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 36U, c.V0);
                            c.RA = 0x8004524CU; rsin(c, m);
                            long sinProduct3 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct3;
                            c.HI = (uint)(sinProduct3 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 40U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 44U, c.V0);

                            c.RA = 0x80045274U; rcos(c, m);
                            long cosProduct4 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct4;
                            c.HI = (uint)(cosProduct4 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 48U, c.V0);
                            c.RA = 0x80045294U; rsin(c, m);
                            long sinProduct4 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct4;
                            c.HI = (uint)(sinProduct4 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 52U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 56U, c.V0);

                            c.RA = 0x800452BCU; rcos(c, m);
                            long cosProduct5 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct5;
                            c.HI = (uint)(cosProduct5 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 60U, c.V0);
                            c.RA = 0x800452DCU; rsin(c, m);
                            long sinProduct5 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct5;
                            c.HI = (uint)(sinProduct5 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 64U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 68U, c.V0);

                            c.RA = 0x80045304U; rcos(c, m);
                            long cosProduct6 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct6;
                            c.HI = (uint)(cosProduct6 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 72U, c.V0);
                            c.RA = 0x80045324U; rsin(c, m);
                            long sinProduct6 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct6;
                            c.HI = (uint)(sinProduct6 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 76U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            c.A0 = c.S2;
                            m.WriteU32(c.S0 + 80U, c.V0);

                            c.RA = 0x8004534CU; rcos(c, m);
                            long cosProduct7 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)cosProduct7;
                            c.HI = (uint)(cosProduct7 >> 32);
                            c.A0 = c.S2;
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 32U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 84U, c.V0);
                            c.RA = 0x8004536CU; rsin(c, m);
                            long sinProduct7 = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)sinProduct7;
                            c.HI = (uint)(sinProduct7 >> 32);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 34U);
                            c.T0 = c.LO;
                            c.V1 = (uint)((int)c.T0 >> 12);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.S0 + 88U, c.V0);
                            c.V0 = (uint)(short)m.ReadU16(c.SP + 36U);
                            // This last z word at offset 92 completes the 96 bytes of triples; no
                            // trig call follows, so A0 is not reset here.
                            m.WriteU32(c.S0 + 92U, c.V0);
                        }
                    } else {
                        // S5 still holds -1, so offset 8 of the 22-byte record gets 0xFFFF.
                        m.WriteU16(c.S1 + 8U, (ushort)c.S5);
                    }
                }
            }
            // Every path reaches this restore, including the early -1 exits, before the 128-byte
            // frame is released.
            c.RA = m.ReadU32(c.SP + 124U);
            c.FP = m.ReadU32(c.SP + 120U);
            c.S7 = m.ReadU32(c.SP + 116U);
            c.S6 = m.ReadU32(c.SP + 112U);
            c.S5 = m.ReadU32(c.SP + 108U);
            c.S4 = m.ReadU32(c.SP + 104U);
            c.S3 = m.ReadU32(c.SP + 100U);
            c.S2 = m.ReadU32(c.SP + 96U);
            c.S1 = m.ReadU32(c.SP + 92U);
            c.S0 = m.ReadU32(c.SP + 88U);
            c.SP = c.SP + 128U;
        }
    }
}
