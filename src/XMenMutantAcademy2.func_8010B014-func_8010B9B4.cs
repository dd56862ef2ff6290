/*
 * Builds and drives per-index records in shared memory through a register context: a 1620-byte
 * table whose entry for index n sits (n+1)*1620 bytes past 0x800B0000-11472, a 64-byte slot table
 * reached through a handle word, and a 1580-byte table. func_8010B484 takes a slot from
 * func_80043984, stores its handle in a global word, and puts the address of ptr_8010B56C in the
 * slot's +56 field. ptr_8010B56C steps that slot and, on the call that brings its counter to 10,
 * passes it to func_80043B50. func_8010B014 later rewrites three fields of the same slot.
 * func_8010B244 arms two flags and zeroes a shared counter, which func_8010B288 counts up to a
 * threshold before moving one record relative to its partner, index n xor 1.
 */
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {


        /// <summary>
        /// Runs up to two identical call sequences for record index A0: one when A1 is not -1 and
        /// one when A2 is not -1. A1 and A2 are only tested against -1. The two passes differ only
        /// in reading word +24 or word +12 of the 80-byte entry for the index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B014(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B014u);
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 11472;
            // Entry address for index n is base + (n+1)*1620. The shifts and subtracts build 7x,
            // then 27x, then 405x, then 1620x, so n=0 gives base+1620 and n=1 gives base+3240.
            c.V0 = c.S1 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 44, c.S5);
            m.WriteU32(c.SP + 40, c.S4);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 24, c.S0);
            // The halfword at +16 is cut to its low 12 bits and centred on 2048. So 0x0C00 gives
            // +1024 and selects the +100/+1 pair, and 0x0400 gives -1024 and the -100/-1 pair.
            // Exactly 2048 takes neither branch, leaving S3 and S2 with the values they held on
            // entry.
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 16);
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 2048;
            c.S5 = c.A2;
            if ((int)c.V0 > 0)
            {
                c.S3 = 100;
                c.S2 = 1;
            }
            else if ((int)c.V0 < 0)
            {
                c.S3 = 0xFFFFFF9C;
                c.S2 = 0xFFFFFFFF;
            }
            // S4 holds -1, the "absent" marker compared against A1 here and against the stored
            // slot handle below.
            c.S4 = 0xFFFFFFFF;
            c.V0 = c.S1 << 3;
            if (c.A1 != c.S4)
            {
                // Rebuilds 1620*S1 and adds base-9852, which equals base-11472+1620, so A0 is the
                // same record as above (entry S1+1).
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.S0 = 0x80110000;
                c.S0 = c.S0 - 15856;
                c.A1 = c.S0;
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                // Second table with an 80-byte stride, since (S1*5)<<4 is 80*S1. Its word at +24
                // becomes the third argument.
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                // The two words at SP+16 and SP+20, just above the four register-argument slots,
                // are zeroed as the fifth and sixth arguments to func_8007FB10.
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0 + 24);
                c.A3 = 0;
                c.RA = 0x8010B100;
                func_8007FB10(c, m);
                c.RA = 0x8010B108;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFE2;
                c.A3 = c.S2;
                // func_8003246C's result is masked to 0..31 and then offset by -16, adding a
                // jitter of -16..15 to the halfword at +12. For example, a result of 37 masks to 5
                // and adds -11.
                c.V0 = c.V0 & 0x1F;
                // The halfwords at +8 and +12 of the fixed buffer S0 (also passed as A1 to
                // func_8007FB10) are read only after both calls. The +8 value is shifted by S3
                // (±100) in the direction chosen above, A1 is fixed at -30, and A3 carries the ±1
                // sign.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
                c.A0 = c.A0 + c.S3;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 16;
                c.RA = 0x8010B12C;
                func_8005E164(c, m);
                c.V0 = 0x800B0000;
                // The word at 0x800B0000-20056 is the slot handle that func_8010B484 stores, and
                // -1 skips the write-back. Otherwise the slot is handle*64 bytes past
                // 0x800B0000-3352 (handle 3 gives +192), and its halfwords +38, +40 and +42 are
                // set to 100.
                c.V1 = m.ReadU32(c.V0 - 20056);
                if (c.V1 != c.S4)
                {
                    c.V0 = c.V0 - 3352;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 100;
                    m.WriteU16(c.V1 + 38, (ushort)c.V0);
                    m.WriteU16(c.V1 + 40, (ushort)c.V0);
                    m.WriteU16(c.V1 + 42, (ushort)c.V0);
                }
            }
            // Same sequence again for the A2 test. A2 is held in S5 because the calls reuse A2,
            // and this pass reads word +12 of the 80-byte entry instead of +24.
            c.S4 = 0xFFFFFFFF;
            c.V0 = c.S1 << 3;
            if (c.S5 != c.S4)
            {
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.S0 = 0x80110000;
                c.S0 = c.S0 - 15856;
                c.A1 = c.S0;
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0 + 12);
                c.A3 = 0;
                c.RA = 0x8010B1C4;
                func_8007FB10(c, m);
                c.RA = 0x8010B1CC;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFE2;
                c.A3 = c.S2;
                c.V0 = c.V0 & 0x1F;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
                c.A0 = c.A0 + c.S3;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 16;
                c.RA = 0x8010B1F0;
                func_8005E164(c, m);
                c.V0 = 0x800B0000;
                c.V1 = m.ReadU32(c.V0 - 20056);
                if (c.V1 != c.S4)
                {
                    c.V0 = c.V0 - 3352;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 100;
                    m.WriteU16(c.V1 + 38, (ushort)c.V0);
                    m.WriteU16(c.V1 + 40, (ushort)c.V0);
                    m.WriteU16(c.V1 + 42, (ushort)c.V0);
                }
            }
            // Restores the callee-saved registers and RA from the frame, then releases the 56
            // bytes.
            c.RA = m.ReadU32(c.SP + 48);
            c.S5 = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 56;
        }


        /// <summary>
        /// Arms the countdown that func_8010B288 reads. It zeroes the shared counter word at
        /// 0x80110000-15788 and sets bytes +1425 and +1414 of record A0 (entry A0+1, same 1620-byte
        /// arithmetic) to 1. It uses no stack frame and calls nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B244(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B244u);
            c.V0 = 0x80110000;
            c.A1 = 0x800B0000;
            c.A1 = c.A1 - 11472;
            c.A0 = c.A0 + 1;
            m.WriteU32(c.V0 - 15788, 0);
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V0 = 1;
            m.WriteU8(c.V1 + 1425, (byte)c.V0);
            m.WriteU8(c.V1 + 1414, (byte)c.V0);
        }


        /// <summary>
        /// Counts calls for armed record A0. Once the count reaches threshold A1, it disarms the
        /// record and moves its +8 halfword against the partner record (index A0 xor 1) using
        /// distance A2. V0 is left at 1 when byte +1425 is not 1, and at 0 on both the counting and
        /// the firing paths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B288(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B288u);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24, c.S2);
            c.V0 = 0x800B0000;
            c.T1 = c.V0 - 11472;
            c.V1 = c.S1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A3 = c.V1 + c.T1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.T0 = (uint)m.ReadU8(c.A3 + 1425);
            c.V0 = 1;
            c.S2 = c.A2;
            if (c.T0 == c.V0)
            {
                c.V1 = 0x80110000;
                // Pre-increments the shared counter and fires only when the count is not below A1.
                // With A1=30, the first 29 calls after func_8010B244 return 0 early and the 30th
                // fires; an A1 of 1 or less fires on the first call.
                c.V0 = m.ReadU32(c.V1 - 15788);
                c.V0 = c.V0 + 1;
                m.WriteU32(c.V1 - 15788, c.V0);
                c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0;
                }
                else
                {
                    // Firing clears both flags set by func_8010B244, so later calls take the
                    // unarmed path until the record is armed again.
                    c.V0 = (uint)m.ReadU16(c.A3 + 16);
                    // S0 starts at -1 and becomes 1 only when the low 12 bits of +16 exceed 2048,
                    // so exactly 2048 counts as -1 here.
                    c.S0 = 0xFFFFFFFF;
                    m.WriteU8(c.A3 + 1425, 0);
                    c.V0 = c.V0 & 0xFFF;
                    c.V0 = c.V0 - 2048;
                    m.WriteU8(c.A3 + 1414, 0);
                    if ((int)c.V0 > 0)
                    {
                        c.S0 = 1;
                    }
                    // S1^1 swaps index 0 with 1 (2 with 3, and so on); adding 1 and multiplying by
                    // 1620 gives the partner's record.
                    c.V1 = c.S1 ^ 1;
                    c.V1 = c.V1 + 1;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.T1;
                    c.V0 = c.S0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.A0 = (uint)m.ReadU16(c.A3 + 8);
                    c.A1 = (uint)m.ReadU16(c.V1 + 8);
                    // T0 is still 1 from the armed test, so this checks S0 == 1. With own +8 =
                    // 1000, A2 = 200 and partner +8 = 1100, the test 1100 < 1200 holds and own +8
                    // becomes 1100-600 = 500. All compares are on sign-extended 16-bit values.
                    if (c.V0 == c.T0)
                    {
                        c.V0 = c.A0 << 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.V1 = c.A2 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.V0 = c.V0 + c.V1;
                        c.V1 = c.A1 << 16;
                        c.V1 = (uint)((int)c.V1 >> 16);
                        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                        c.V0 = c.A1 - 600;
                        if (c.V1 != 0)
                        {
                            m.WriteU16(c.A3 + 8, (ushort)c.V0);
                            c.V0 = c.S1 << 3;
                            c.V0 = c.V0 - c.S1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.S1;
                            c.A0 = c.V0 << 4;
                            c.A0 = c.A0 - c.V0;
                            c.A0 = c.A0 << 2;
                            // T1+1620+1620*S1 is the record itself (entry S1+1), passed to
                            // func_8007A45C after its +8 changes.
                            c.V0 = c.T1 + 1620;
                            c.A0 = c.A0 + c.V0;
                            c.RA = 0x8010B3B0;
                            func_8007A45C(c, m);
                        }
                    }
                    // Mirror case for S0 = -1: if own +8 minus the distance (the entry A2, kept in
                    // S2) is below partner +8, own becomes partner+600. For example, own 1000,
                    // distance 200 and partner 900 give 800 < 900, so own becomes 1500.
                    c.V0 = c.S0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V1 = 0xFFFFFFFF;
                    if (c.V0 == c.V1)
                    {
                        c.V0 = 0x800B0000;
                        c.A3 = c.V0 - 11472;
                        c.V1 = c.S1 + 1;
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.A2 = c.V1 + c.A3;
                        c.A1 = c.S2 << 16;
                        c.A1 = (uint)((int)c.A1 >> 16);
                        c.V1 = c.S1 ^ 1;
                        c.V1 = c.V1 + 1;
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A3;
                        c.V0 = (uint)(short)m.ReadU16(c.A2 + 8);
                        c.A0 = (uint)(short)m.ReadU16(c.V1 + 8);
                        // The partner halfword is read twice: signed for the comparison, and
                        // unsigned as the base for the +600 write, which is truncated to 16 bits.
                        c.V1 = (uint)m.ReadU16(c.V1 + 8);
                        c.V0 = c.V0 - c.A1;
                        c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = c.V1 + 600;
                            m.WriteU16(c.A2 + 8, (ushort)c.V0);
                            c.V0 = c.S1 << 3;
                            c.V0 = c.V0 - c.S1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.S1;
                            c.A0 = c.V0 << 4;
                            c.A0 = c.A0 - c.V0;
                            c.A0 = c.A0 << 2;
                            c.V0 = c.A3 + 1620;
                            c.A0 = c.A0 + c.V0;
                            c.RA = 0x8010B468;
                            func_8007A45C(c, m);
                        }
                    }
                    c.V0 = 0;
                }
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }


        /// <summary>
        /// Claims a 64-byte slot from func_80043984 and stores its handle at 0x800B0000-20056, the
        /// word func_8010B014 checks. A result of -1 is stored as well and skips the setup.
        /// Arguments A0, A1 and A2 become halfwords +8, +10 and +12, and A3 becomes +32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B484(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B484u);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A3;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 36, c.RA);
            c.S0 = 0x800B0000;
            c.RA = 0x8010B4B8;
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 4294967295u;
            m.WriteU32(c.S0 - 20056, c.V1);
            if (c.V1 != c.V0)
            {
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                c.S0 = c.V1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 128;
                // 0x80110000-19092 is 0x8010B56C, the address of ptr_8010B56C, which is stored in
                // the slot at +56.
                c.V0 = 0x80110000;
                c.V0 = c.V0 - 19092;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 28;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 0x8010B500;
                // func_8006D58C runs before the field writes below, so any value it left at those
                // offsets is replaced.
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                // +20 and +22 start at 4000 and the counter +24 at 0. Each ptr_8010B56C call
                // lowers +20 and +22 by 400, and +30 is set to -50.
                c.V0 = 4000;
                m.WriteU16(c.A0 + 20, (ushort)c.V0);
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU16(c.A0 + 32, (ushort)c.S1);
                m.WriteU16(c.A0 + 34, 0);
                m.WriteU16(c.A0 + 36, 0);
                m.WriteU16(c.A0 + 8, (ushort)c.S2);
                m.WriteU16(c.A0 + 10, (ushort)c.S3);
                m.WriteU16(c.A0 + 12, (ushort)c.S4);
                m.WriteU16(c.A0 + 24, 0);
                m.WriteU8(c.A0 + 4, 0);
                m.WriteU16(c.A0 + 14, 0);
                m.WriteU16(c.A0 + 16, 0);
                m.WriteU16(c.A0 + 18, 0);
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                c.RA = 0x8010B54C;
                // A1 was set to 2 before the field writes and is still 2 here.
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }


        /// <summary>
        /// Per-call step for a slot set up by func_8010B484, with A0 pointing at the slot. While
        /// +32 is nonzero and the counter +24 is below 5, it writes three shared words; otherwise
        /// it clears the first of them. It then steps +18, +20, +22 and the counter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010B56C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B56Cu);
            c.SP = c.SP - 24;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 32);
            if (c.V0 != 0)
            {
                // If +32 is zero, V0 stays 0 and the else branch runs, so V1 only needs setting on
                // this path.
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 24);
                c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
                c.V1 = 0x800B0000;
            }
            if (c.V0 != 0)
            {
                c.V0 = 1;
                m.WriteU32(c.V1 - 22288, c.V0);
                c.V1 = 0x800B0000;
                c.V0 = 2;
                m.WriteU32(c.V1 - 22276, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 24);
                // The value is 255 - 51*counter, with 51c built as 3c plus 48c. Counter 0 gives
                // 255, 2 gives 153 and 4 gives 51.
                c.A0 = 0x800B0000;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = 255;
                c.V0 = c.V0 - c.V1;
                m.WriteU32(c.A0 - 22280, c.V0);
            }
            else
            {
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 22288, 0);
            }
            // Each call subtracts 400 from +20 and +22 and adds 100 to +18, all truncated to 16
            // bits. Starting from func_8010B484's 4000, 4000 and 0, ten calls leave 0, 0 and 1000.
            c.V1 = (uint)m.ReadU16(c.A1 + 22);
            c.V0 = (uint)m.ReadU16(c.A1 + 20);
            c.V1 = c.V1 - 400;
            m.WriteU16(c.A1 + 22, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.A1 + 18);
            c.V0 = c.V0 - 400;
            m.WriteU16(c.A1 + 20, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A1 + 24);
            c.V1 = c.V1 + 100;
            c.V0 = c.V0 + 1;
            m.WriteU16(c.A1 + 24, (ushort)c.V0);
            // The incremented counter is compared as a signed 16-bit value, so the call that takes
            // it from 9 to 10 passes the slot to func_80043B50.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
            m.WriteU16(c.A1 + 18, (ushort)c.V1);
            if (c.V0 == 0)
            {
                c.A0 = c.A1;
                c.RA = 0x8010B628;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }


        /// <summary>
        /// Sets up a 1580-byte record from the handle that func_80057280 returns, tying it to index
        /// A0 (kept in S2). A handle of -1, compared as signed 16-bit, skips everything.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B638(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B638u);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x8010B654;
            func_80057280(c, m);
            c.A2 = c.V0;
            c.V0 = c.A2 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFF;
            // Stride math: 3h, then 99h as 3h+96h, then 396h-h = 395h, then 1580h. So h=2 puts the
            // record 3160 bytes past 0x800B0000+12936.
            c.S0 = c.V1 << 1;
            if (c.V1 != c.V0)
            {
                c.S0 = c.S0 + c.V1;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.V1;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000;
                c.V0 = c.V0 + 12936;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 1;
                c.V0 = c.A1;
                c.S1 = c.A1;
                // +1520 gets the full return value of func_80057280 rather than the sign-extended
                // copy, and +1528 gets the address 0x80110000-18436.
                m.WriteU8(c.S0 + 1516, (byte)c.V0);
                c.V0 = 0x80110000;
                c.V0 = c.V0 - 18436;
                m.WriteU16(c.S0 + 1518, (ushort)0);
                m.WriteU16(c.S0 + 0, (ushort)c.S1);
                m.WriteU16(c.S0 + 1520, (ushort)c.A2);
                m.WriteU32(c.S0 + 1528, c.V0);
                m.WriteU16(c.S0 + 1522, (ushort)c.S2);
                m.WriteU8(c.S0 + 1568, (byte)c.S1);
                m.WriteU8(c.S0 + 1517, (byte)c.S1);
                c.RA = 0x8010B6CC;
                // Each of the four helper calls takes the record in A0. func_80058478 gets 1, the
                // next two get zeros, and func_800584F4 gets 0x1000 three times.
                func_80058478(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x8010B6E0;
                func_800584D4(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x8010B6F4;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 0x1000;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x8010B708;
                func_800584F4(c, m);
                // Index A0, sign-extended to 16 bits, picks record index+1 of the 1620-byte table
                // via base-9852 = base-11472+1620. func_80072B14 also gets the address 1536 bytes
                // into this record and the value 7.
                c.V1 = c.S2 << 16;
                c.V1 = (uint)((int)c.V1 >> 16);
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.S0 + 1536;
                c.A2 = 7;
                c.RA = 0x8010B744;
                func_80072B14(c, m);
                // The word at 0x800E0000-9544 selects a 44-byte entry, built as 3w, 12w, 11w, then
                // 44w. So w=5 stores 0x800B0000+11176+220 at +1212.
                c.V0 = 0x800E0000;
                c.V1 = 3896;
                c.A0 = m.ReadU32(c.V0 - 9544);
                c.V0 = 0x1000;
                m.WriteU16(c.S0 + 1238, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU8(c.S0 + 1248, (byte)c.V0);
                c.V0 = 128;
                m.WriteU16(c.S0 + 1236, (ushort)c.V1);
                m.WriteU16(c.S0 + 1240, (ushort)c.V1);
                c.V1 = 0x800B0000;
                c.V1 = c.V1 + 11176;
                m.WriteU16(c.S0 + 1224, (ushort)0);
                m.WriteU16(c.S0 + 1226, (ushort)0);
                m.WriteU16(c.S0 + 1228, (ushort)0);
                m.WriteU16(c.S0 + 1230, (ushort)0);
                m.WriteU16(c.S0 + 1232, (ushort)0);
                m.WriteU16(c.S0 + 1234, (ushort)0);
                m.WriteU16(c.S0 + 1250, (ushort)c.V0);
                m.WriteU16(c.S0 + 1252, (ushort)c.V0);
                m.WriteU16(c.S0 + 1254, (ushort)c.V0);
                m.WriteU8(c.S0 + 1256, (byte)c.S1);
                m.WriteU8(c.S0 + 1257, 0);
                m.WriteU16(c.S0 + 1258, (ushort)0);
                m.WriteU8(c.S0 + 1221, 0);
                m.WriteU8(c.S0 + 1220, 0);
                m.WriteU8(c.S0 + 1260, 0);
                m.WriteU8(c.S0 + 1261, 0);
                m.WriteU8(c.S0 + 1222, 0);
                m.WriteU8(c.S0 + 1219, 0);
                m.WriteU8(c.S0 + 1218, 0);
                m.WriteU8(c.S0 + 1217, 0);
                m.WriteU8(c.S0 + 1216, 0);
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.S0 + 1212, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }


        /// <summary>
        /// Per-frame step for fighter A0 (an index, not a pointer), worked out from its caller
        /// ptr_80108D1C: the same code as func_801149B4, loaded 0x9000 lower (ptr_80108D1C calls this
        /// one as ptr_80111D1C calls that one). Only the return addresses it passes differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010B9B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B9B4u);
            // Passes the context through untouched, so the callee sees this method's A0, stack
            // pointer and RA as received.
            func_801149B4(c, m);
        }


    }
}
