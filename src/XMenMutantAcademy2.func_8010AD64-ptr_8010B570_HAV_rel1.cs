    /*
     * Sets up and steps records of 1580 bytes each in a table at 0x800B3288. func_8010AD64,
     * func_8010AEAC and func_8010AFF8 each ask func_80057280 for a record index, turn it into a
     * record address and hand that address to func_8010B23C, which marks the record and fills its
     * defaults. Each caller then overrides +0x5F0, +0x5F8 and matching fields in two 0x38-byte
     * sub-blocks at +0x4BC and +0x4F4. The sign of those fields depends on a flag byte in a
     * 1620-byte descriptor chosen by the caller's A0. ptr_8010B570 tests a record's +0x5EE
     * halfword and its descriptor word at +0x34, then either runs func_8010B48C or marks both
     * sub-blocks and passes the index to func_800573E8. Arguments and results travel in CpuContext
     * registers, and each method saves the S registers and RA it uses in a stack frame on c.SP.
     */
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;
    using System.Runtime.CompilerServices;

    namespace Recompiled
    {
        public static partial class XMenMutantAcademy2
        {
            /// <summary>
            /// Takes an owner index in A0 and gets a record index from func_80057280. Unless that
            /// index is -1, it initializes the record through func_8010B23C with A2 = 2 and A3 =
            /// 0x19, then overrides several of its fields. S0–S2 and RA are saved in a 32-byte
            /// frame and restored on both paths.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_8010AD64(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010AD64);
                c.SP -= 32; 
                m.WriteU32(c.SP + 24, c.S2);
                // The owner index moves into S2 because the nested calls are free to overwrite A0.
                c.S2 = c.A0; 
                m.WriteU32(c.SP + 28, c.RA);
                m.WriteU32(c.SP + 20, c.S1);
                m.WriteU32(c.SP + 16, c.S0);
                c.RA = 0x8010AD80;
                func_80057280(c, m);

                c.S1 = c.V0;

                // Only the low 16 bits of the result count, because shifting left and then
                // arithmetically right by 16 sign-extends them. A return of 0x0000FFFF or
                // 0xFFFFFFFF therefore compares equal to -1 and skips all setup.
                c.V0 = c.S1 << 16;
                c.A0 = (uint)((int)c.V0 >> 16);
                c.V0 = 0xFFFFFFFF;
                if (c.A0 != c.V0)
                {
                    // Multiplies the index by 1580 using shifts: 3x, then 3x + 96x = 99x, times 4
                    // = 396x, minus x = 395x, times 4 = 1580x. Index 2 gives 3160, so S0 =
                    // 0x800B3288 + 3160 = 0x800B3EE0.
                    c.V0 = c.A0 << 1;
                    c.V0 += c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.A0;
                    c.V0 <<= 2;
                    c.V1 = 0x800B0000;
                    c.V1 += 0x3288;
                    c.S0 = c.V0 + c.V1;
                    // S0 keeps the record address across func_8010B23C, so the overrides below
                    // land in the same record.
                    c.A0 = c.S0;
                    c.A1 = c.S2;
                    c.A2 = 2;
                    c.A3 = 0x19;
                    c.RA = 0x8010ADD0;
                    func_8010B23C(c, m);

                    // Selects a descriptor at 0x800AD330 + 1620 × (owner + 1). The steps are (8k −
                    // k)·4 − k = 27k, then 27k·16 − 27k = 405k, then times 4 = 1620k. Owner 0
                    // therefore gives 0x800AD984.
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S2 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    // +0x5F0 keeps the index from func_80057280. Later, ptr_8010B570 and
                    // func_8010B48C pass this value, sign-extended, to func_800573E8.
                    m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                    c.V0 = (uint)m.ReadU8((uint)(c.V0 + 0x6));
                    // A zero flag byte at descriptor +6 selects +1, and any other value selects
                    // -1.
                    if (c.V0 == 0)
                    {
                        c.A0 = 0x1;
                    }
                    else
                    {
                        c.A0 = 0x1;
                        c.A0 = 0xFFFFFFFF;
                    }
                    // func_8010B23C has already set +0x5F8 to its own default, so this store of
                    // 0x8010B614 must come after that call or it would be overwritten.
                    c.V0 = 0x80110000;
                    c.V0 -= 0x49EC;
                    c.A2 = 0x800E0000;
                    c.A2 -= 0x2678;
                    // Shifting left by 16 and then arithmetically right by 6 scales ±1 to ±1024
                    // (0x10000 >> 6 = 0x400). The negation then flips the sign. A zero flag byte
                    // thus stores 0xFC00 (-1024) at +0x4D0 and +0x508, and a nonzero byte stores
                    // 0x0400.
                    c.A0 <<= 16;
                    c.A0 = (uint)((int)c.A0 >> 6);
                    c.A0 = 0 - c.A0;
                    c.A1 = 0x800B0000;
                    m.WriteU32(c.S0 + 0x5F8, c.V0);
                    // Reads an index word from 0x800DD988 + 0x1B4. The shifts below compute 44 ×
                    // index (3x, times 4 = 12x, minus x = 11x, times 4 = 44x) to point into a
                    // table at 0x800B2BA8, so index 3 yields 0x800B2C2C.
                    c.V1 = m.ReadU32((uint)(c.A2 + 0x1B4));
                    c.A1 = c.A1 + 0x2BA8;
                    // +0x4CE..+0x4D2 and +0x506..+0x50A are matching triples in the two sub-blocks
                    // that func_8010B23C fills. Here only the middle element is nonzero.
                    m.WriteU16(c.S0 + 0x4CE, (ushort)0x0);
                    m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x4D2, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A1;
                    m.WriteU32(c.S0 + 0x4BC, c.V0);
                    // The second sub-block gets its own pointer from the word at +0x1B8, using the
                    // same 44-byte stride and table base.
                    c.V1 = m.ReadU32((uint)(c.A2 + 0x1B8));
                    m.WriteU16(c.S0 + 0x506, (ushort)0x0);
                    m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x50A, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A1;
                    m.WriteU32(c.S0 + 0x4F4, c.V0);
                }
                else
                {
                    // On the -1 path no record field is written, and V0 is left as 0xFFFFFFFE.
                    c.V0 = c.A0 << 1;
                }
                // Restores the saved registers and releases the frame, in the same way on both
                // paths.
                c.RA = m.ReadU32((uint)(c.SP + 28));
                c.S2 = m.ReadU32((uint)(c.SP + 24));
                c.S1 = m.ReadU32((uint)(c.SP + 20));
                c.S0 = m.ReadU32((uint)(c.SP + 16));
                c.SP += 32; 
            }

            /// <summary>
            /// Follows the same sequence as func_8010AD64, with two differences. func_8010B23C
            /// receives A3 = 0xFFFFFFCE (-50), and 0x8010B614 is loaded into A1 before the flag
            /// test.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_8010AEAC(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010AEAC);
                c.SP -= 32; 
                m.WriteU32(c.SP + 24, c.S2);
                c.S2 = c.A0; 
                m.WriteU32(c.SP + 28, c.RA);
                m.WriteU32(c.SP + 20, c.S1);
                m.WriteU32(c.SP + 16, c.S0);
                c.RA = 0x8010AEC8;
                func_80057280(c, m);

                c.S1 = c.V0;

                // As in func_8010AD64, a low half of 0xFFFF means no record is available, and only
                // the registers are restored.
                c.V0 = c.S1 << 16;
                c.A0 = (uint)((int)c.V0 >> 16);
                c.V0 = 0xFFFFFFFF;
                if (c.A0 != c.V0)
                {
                    c.V0 = c.A0 << 1;
                    c.V0 += c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.A0;
                    c.V0 <<= 2;
                    c.V1 = 0x800B0000;
                    c.V1 += 0x3288;
                    c.S0 = c.V0 + c.V1;
                    c.A0 = c.S0;
                    c.A1 = c.S2;
                    c.A2 = 2;
                    // Inside func_8010B23C only the sign-extended low 16 bits (-50) reach
                    // func_80108328. The low half 0xFFCE is also stored at +0x5E8.
                    c.A3 = 0xFFFFFFCE;
                    c.RA = 0x8010AF18;
                    func_8010B23C(c, m);

                    // A1 can hold the +0x5F8 value through the flag test because that block
                    // assigns only A0.
                    c.V0 = 0x80110000;
                    c.A1 = c.V0 - 0x49EC;
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S2 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                    m.WriteU32(c.S0 + 0x5F8, c.A1);
                    c.V0 = (uint)m.ReadU8((uint)(c.V0 + 0x6));
                    if (c.V0 == 0)
                    {
                        c.A0 = 0x1;
                    }
                    else
                    {
                        c.A0 = 0x1;
                        c.A0 = 0xFFFFFFFF;
                    }
                    c.A2 = 0x800E0000;
                    c.A2 -= 0x2678;
                    // Uses the same ±1024 derivation: a zero flag byte gives -1024 in +0x4D0 and
                    // +0x508, and a nonzero byte gives +1024.
                    c.A0 <<= 16;
                    c.A0 = (uint)((int)c.A0 >> 6);
                    c.A0 = 0 - c.A0;
                    m.WriteU32(c.S0 + 0x5F8, c.A1);
                    // A1 is reused for the table base 0x800B2BA8 only after its previous value has
                    // been stored at +0x5F8.
                    c.A1 = 0x800B0000;
                    // Both sub-block pointers are 0x800B2BA8 plus 44 times the words at 0x800DD988
                    // + 0x1B4 and + 0x1B8.
                    c.V1 = m.ReadU32((uint)(c.A2 + 0x1B4));
                    c.A1 = c.A1 + 0x2BA8;
                    m.WriteU16(c.S0 + 0x4CE, (ushort)0x0);
                    m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x4D2, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A1;
                    m.WriteU32(c.S0 + 0x4BC, c.V0);
                    c.V1 = m.ReadU32((uint)(c.A2 + 0x1B8));
                    m.WriteU16(c.S0 + 0x506, (ushort)0x0);
                    m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x50A, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A1;
                    m.WriteU32(c.S0 + 0x4F4, c.V0);
                }
                else
                {
                    c.V0 = c.A0 << 1;
                }
                c.RA = m.ReadU32((uint)(c.SP + 28));
                c.S2 = m.ReadU32((uint)(c.SP + 24));
                c.S1 = m.ReadU32((uint)(c.SP + 20));
                c.S0 = m.ReadU32((uint)(c.SP + 16));
                c.SP += 32; 
            }

            /// <summary>
            /// Sets up two records for the owner in A0, each from its own func_80057280 call. Both
            /// go through func_8010B23C with A3 = 0xFFFFFFB5 (-75), the first with A2 = 2 and the
            /// second with A2 = 1. A 56-byte frame saves S0–S7, FP and RA because the constants and
            /// the -1 sentinel must survive the second round of calls. If the first call returns -1
            /// nothing is set up; if only the second does, the first record stays configured.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_8010AFF8(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010AFF8);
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
                c.RA = 0x8010B02C;
                func_80057280(c, m);

                c.S1 = c.V0;

                c.V0 = c.S1 << 16;
                c.A0 = (uint)((int)c.V0 >> 16);
                // FP holds -1 for both sentinel comparisons, and in the nonzero-flag branch it
                // also supplies the -1 sign.
                c.FP = 0xFFFFFFFF;
                if (c.A0 != c.FP)
                {
                    c.V0 = c.A0 << 1;
                    c.V0 += c.A0;
                    c.V1 = c.V0 << 5;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.A0;
                    c.V0 <<= 2;
                    c.V1 = 0x800B0000;
                    // S7 keeps the table base 0x800B3288 so the second record address can still be
                    // formed after the calls.
                    c.S7 = c.V1 + 0x3288;
                    c.S0 = c.V0 + c.S7;
                    c.A0 = c.S0;
                    c.A1 = c.S5;
                    c.A2 = 2;
                    c.A3 = 0xFFFFFFB5;
                    c.RA = 0x8010B07C;
                    func_8010B23C(c, m);

                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V1 = c.S5 + 1;
                    c.V0 = c.V1 << 3;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    // S4 keeps the owner's descriptor address, so its flag byte at +6 can be read
                    // again for the second record.
                    c.S4 = c.V1 + c.A0;
                    m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                    c.V0 = (uint)m.ReadU8((uint)(c.S4 + 0x6));
                    if (c.V0 == 0)
                    {
                        c.A0 = 0x1;
                    }
                    else
                    {
                        c.A0 = 0x1;
                        c.A0 = c.FP;
                    }
                    // S6 = 0x8010B72C and S3 = 0x800DD988 sit in saved registers so they can be
                    // reused for the second record.
                    c.V0 = 0x80110000;
                    c.S6 = c.V0 - 0x48D4;
                    c.V0 = 0x800E0000;
                    c.S3 = c.V0 - 0x2678;
                    // A1 = 0x400 makes the first element of both triples +1024 in this record; the
                    // second record gets -1024 there.
                    c.A1 = 0x400;
                    c.A0 <<= 16;
                    c.A0 = (uint)((int)c.A0 >> 6);
                    m.WriteU32(c.S0 + 0x5F8, c.S6);
                    c.V1 = m.ReadU32((uint)(c.S3 + 0x1B4));
                    // As in func_8010AD64, the ±1024 is negated for this record, so a zero flag
                    // byte stores -1024 at +0x4D0 and +0x508.
                    c.A0 = 0 - c.A0;
                    m.WriteU16(c.S0 + 0x4CE, (ushort)c.A1);
                    m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x4D2, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V1 = 0x800B0000;
                    // S2 keeps the 44-byte-stride table base 0x800B2BA8 for use by both records.
                    c.S2 = c.V1 + 0x2BA8;
                    c.V0 += c.S2;
                    m.WriteU32(c.S0 + 0x4BC, c.V0);
                    c.V1 = m.ReadU32((uint)(c.S3 + 0x1B8));
                    m.WriteU16(c.S0 + 0x506, (ushort)c.A1);
                    m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x50A, (ushort)0x0);
                    c.V0 = c.V1 << 1;
                    c.V0 += c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.S2;
                    m.WriteU32(c.S0 + 0x4F4, c.V0);
                    c.RA = 0x8010B148;
                    // The second index request is made only after the first record is fully
                    // written.
                    func_80057280(c, m);

                    c.S1 = c.V0;

                    c.V0 = c.S1 << 16;
                    c.A0 = (uint)((int)c.V0 >> 16);
                    if (c.A0 != c.FP)
                    {
                        c.V0 = c.A0 << 1;
                        c.V0 += c.A0;
                        c.V1 = c.V0 << 5;
                        c.V0 += c.V1;
                        c.V0 <<= 2;
                        c.V0 -= c.A0;
                        c.V0 <<= 2;
                        c.S0 = c.V0 + c.S7;
                        c.A0 = c.S0;
                        c.A1 = c.S5;
                        // The second record differs from the first in three ways. func_8010B23C
                        // receives A2 = 1, the first triple element is 0xFC00 (-1024), and the
                        // middle element is not negated. A zero flag byte therefore gives +1024
                        // here, the opposite sign to the first record.
                        c.A2 = 1;
                        c.A3 = 0xFFFFFFB5;
                        c.RA = 0x8010B18C;
                        func_8010B23C(c, m);

                        m.WriteU16(c.S0 + 0x5F0, (ushort)c.S1);
                        c.V0 = (uint)m.ReadU8((uint)(c.S4 + 0x6));
                        if (c.V0 == 0)
                        {
                            c.A0 = 0x1;
                        }
                        else
                        {
                            c.A0 = 0x1;
                            c.A0 = 0xFFFFFFFF;
                        }
                        c.A1 = 0xFFFFFC00;
                        c.A0 <<= 16;
                        m.WriteU32(c.S0 + 0x5F8, c.S6);
                        c.V1 = m.ReadU32((uint)(c.S3 + 0x1B4));
                        c.A0 = (uint)((int)c.A0 >> 6);
                        m.WriteU16(c.S0 + 0x4CE, (ushort)c.A1);
                        m.WriteU16(c.S0 + 0x4D0, (ushort)c.A0);
                        m.WriteU16(c.S0 + 0x4D2, (ushort)0x0);
                        c.V0 = c.V1 << 1;
                        c.V0 += c.V1;
                        c.V0 <<= 2;
                        c.V0 -= c.V1;
                        c.V0 <<= 2;
                        c.V0 += c.S2;
                        m.WriteU32(c.S0 + 0x4BC, c.V0);
                        c.V1 = m.ReadU32((uint)(c.S3 + 0x1B8));
                        m.WriteU16(c.S0 + 0x506, (ushort)c.A1);
                        m.WriteU16(c.S0 + 0x508, (ushort)c.A0);
                        m.WriteU16(c.S0 + 0x50A, (ushort)0x0);
                        c.V0 = c.V1 << 1;
                        c.V0 += c.V1;
                        c.V0 <<= 2;
                        c.V0 -= c.V1;
                        c.V0 <<= 2;
                        c.V0 += c.S2;
                        m.WriteU32(c.S0 + 0x4F4, c.V0);
                    }
                    else
                    {
                        c.V0 = c.A0 << 1;
                    }
                }
                else
                {
                    // Either -1 path leaves V0 as 0xFFFFFFFE and skips all further writes.
                    c.V0 = c.A0 << 1;
                }
                c.RA = m.ReadU32((uint)(c.SP + 52));
                c.FP = m.ReadU32((uint)(c.SP + 48));
                c.S7 = m.ReadU32((uint)(c.SP + 44));
                c.S6 = m.ReadU32((uint)(c.SP + 40));
                c.S5 = m.ReadU32((uint)(c.SP + 36));
                c.S4 = m.ReadU32((uint)(c.SP + 32));
                c.S3 = m.ReadU32((uint)(c.SP + 28));
                c.S2 = m.ReadU32((uint)(c.SP + 24));
                c.S1 = m.ReadU32((uint)(c.SP + 20));
                c.S0 = m.ReadU32((uint)(c.SP + 16));
                c.SP += 56; 
            }

            /// <summary>
            /// Initializes the record at A0 for owner A1, using the A2 value and a signed 16-bit
            /// A3. It marks the record, calls func_80058478, and builds three halfwords through
            /// func_80108328 and func_8010ABD0, which it passes to the func_800584xx setters. It
            /// then writes defaults into both sub-blocks and copies a descriptor halfword. The
            /// arguments move into S1, S4, S5 and S0 because every nested call may overwrite A0–A3.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_8010B23C(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010B23C);
                c.SP -= 48; 
                m.WriteU32(c.SP + 20, c.S1);
                c.S1 = c.A0; 
                m.WriteU32(c.SP + 32, c.S4);
                c.S4 = c.A1; 
                m.WriteU32(c.SP + 36, c.S5);
                c.S5 = c.A2; 
                m.WriteU32(c.SP + 16, c.S0);
                c.S0 = c.A3; 
                // A1 = 2 is the second argument for func_80058478, and A0 still holds the record
                // address at that call.
                c.A1 = 2;
                c.V0 = 1;
                m.WriteU32(c.SP + 40, c.RA);
                m.WriteU32(c.SP + 28, c.S3);
                m.WriteU32(c.SP + 24, c.S2);
                // Byte +0x5EC and halfword +0 are set to 1; func_8010B48C later writes 0xFFFF to
                // +0.
                m.WriteU8((uint)(c.S1 + 0x5EC), (byte)(c.V0));
                c.V0 = 1;
                m.WriteU16(c.S1 + 0x0, (ushort)c.V0);
                // The default for +0x5F8 is 0x8010B48C, the same number as in func_8010B48C's
                // name. Every caller shown here overwrites it after this method returns.
                c.V0 = 0x80110000;
                c.V0 -= 0x4B74;
                // +0x5EE starts at 0. ptr_8010B570 lets a record step only while this value is at
                // most 5.
                m.WriteU16(c.S1 + 0x5EE, (ushort)0x0);
                m.WriteU16(c.S1 + 0x5F2, (ushort)c.S4);
                m.WriteU32(c.S1 + 0x5F8, c.V0);
                m.WriteU8((uint)(c.S1 + 0x620), (byte)0x0);
                m.WriteU16(c.S1 + 0x5FE, (ushort)0x0);
                c.RA = 0x8010B2A0;
                func_80058478(c, m);

                c.A0 = c.S4;
                c.A1 = c.S5;
                // S2 = 0x8010BC44 is the buffer passed to func_80108328 in A2. Its halfwords at
                // +8, +0xA and +0xC are read back afterwards.
                c.V0 = 0x80110000;
                c.S2 = c.V0 - 0x43BC;
                c.A2 = c.S2;
                // Only the low 16 bits of the A3 argument are passed, sign-extended. S3 keeps the
                // full value for +0x5E8.
                c.A3 = c.S0 << 16;
                c.A3 = (uint)((int)c.A3 >> 16);
                c.RA = 0x8010B2C0;
                func_80108328(c, m);

                c.A0 = c.S4;
                c.S3 = c.S0;
                c.RA = 0x8010B2CC;
                func_8010ABD0(c, m);

                // The func_8010ABD0 result for the owner is kept in S0. If its low half
                // sign-extends to 0x400, the halfword at buffer +8 drops by 75; otherwise it rises
                // by 75, so 200 becomes 125 or 275.
                c.S0 = c.V0;
                c.V0 = c.S0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = 0x400;
                if (c.V0 == c.V1)
                {
                    c.V0 = m.ReadU16((uint)(c.S2 + 0x8));
                    c.V0 -= 0x4B;
                }
                else
                {
                    c.V0 = m.ReadU16((uint)(c.S2 + 0x8));
                    c.V0 += 0x4B;
                }
                // The adjusted value is written back into the shared buffer, so the reload below
                // sees the offset.
                m.WriteU16(c.S2 + 0x8, (ushort)c.V0);
                // The three buffer halfwords are reloaded sign-extended and passed, together with
                // the record, to func_800584D4.
                c.V0 = 0x80110000;
                c.V0 -= 0x43BC;
                c.A1 = (uint)((short)m.ReadU16((uint)(c.V0 + 0x8)));
                c.A2 = (uint)((short)m.ReadU16((uint)(c.V0 + 0xA)));
                c.A3 = (uint)((short)m.ReadU16((uint)(c.V0 + 0xC)));
                c.A0 = c.S1;
                c.RA = 0x8010B31C;
                func_800584D4(c, m);

                // func_800584E4 gets 0, the func_8010ABD0 result as a signed 16-bit value, and 0.
                // func_800584F4 then gets 0x1000 for all three arguments.
                c.A0 = c.S1;
                c.A1 = 0x0;
                c.A2 = c.S0 << 16;
                c.A2 = (uint)((int)c.A2 >> 16);
                c.A3 = c.A1;
                c.RA = 0x8010B334;
                func_800584E4(c, m);

                c.A0 = c.S1;
                c.A1 = 0x1000;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x8010B348;
                func_800584F4(c, m);

                // Fills both sub-blocks, where each field at +0x4xx has a twin 0x38 bytes later
                // (for example 0x4D4/0x50C, 0x4E0/0x518, 0x4E8/0x520 and 0x4EA/0x522). Both blocks
                // get the 0x1000 triple and byte 2. The first block also gets 0x58, 0xF8, 0xF8 and
                // -150; the second gets 0x80 three times and -160.
                c.V1 = 0x1000;
                c.A0 = 0x2;
                c.V0 = 0x58;
                m.WriteU16(c.S1 + 0x4E2, (ushort)c.V0);
                c.V0 = 0xF8;
                c.A1 = 0x1;
                m.WriteU16(c.S1 + 0x4E4, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x4E6, (ushort)c.V0);
                c.V0 = 0xFFFFFF6A;
                m.WriteU16(c.S1 + 0x4EA, (ushort)c.V0);
                c.V0 = 0x80;
                // +0x5E6 and +0x5E8 keep the A2 and A3 arguments, so func_8010B48C can repeat the
                // same func_80108328 call.
                m.WriteU16(c.S1 + 0x5E6, (ushort)c.S5);
                m.WriteU16(c.S1 + 0x5E8, (ushort)c.S3);
                m.WriteU8((uint)(c.S1 + 0x4C1), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C0), (byte)0x0);
                m.WriteU16(c.S1 + 0x4C8, (ushort)0x0);
                m.WriteU16(c.S1 + 0x4CA, (ushort)0x0);
                m.WriteU16(c.S1 + 0x4CC, (ushort)0x0);
                m.WriteU16(c.S1 + 0x4D4, (ushort)c.V1);
                m.WriteU16(c.S1 + 0x4D6, (ushort)c.V1);
                m.WriteU16(c.S1 + 0x4D8, (ushort)c.V1);
                m.WriteU8((uint)(c.S1 + 0x4E0), (byte)(c.A0));
                m.WriteU8((uint)(c.S1 + 0x4E8), (byte)(c.A1));
                m.WriteU8((uint)(c.S1 + 0x4E9), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C5), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C4), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4EC), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4ED), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C6), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C3), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C2), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C1), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4C0), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4F9), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4F8), (byte)0x0);
                m.WriteU16(c.S1 + 0x500, (ushort)0x0);
                m.WriteU16(c.S1 + 0x502, (ushort)0x0);
                m.WriteU16(c.S1 + 0x504, (ushort)0x0);
                m.WriteU16(c.S1 + 0x50C, (ushort)c.V1);
                m.WriteU16(c.S1 + 0x50E, (ushort)c.V1);
                m.WriteU16(c.S1 + 0x510, (ushort)c.V1);
                m.WriteU16(c.S1 + 0x51A, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x51C, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x51E, (ushort)c.V0);
                c.V0 = 0xFFFFFF60;
                m.WriteU8((uint)(c.S1 + 0x518), (byte)(c.A0));
                // Finds the owner's descriptor again and copies its halfword at +0x34 into +0x5FC.
                // ptr_8010B570 reads the same +0x34 location as a full word.
                c.A0 = 0x800B0000;
                c.A0 -= 0x2CD0;
                m.WriteU16(c.S1 + 0x522, (ushort)c.V0);
                c.V0 = c.S4 + 1;
                c.V1 = c.V0 << 3;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V0 = c.V1 << 4;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 += c.A0;
                m.WriteU8((uint)(c.S1 + 0x520), (byte)(c.A1));
                m.WriteU8((uint)(c.S1 + 0x521), (byte)0);
                m.WriteU8((uint)(c.S1 + 0x4FD), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4FC), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x524), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x525), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4FE), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4FB), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4FA), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4F9), (byte)0x0);
                m.WriteU8((uint)(c.S1 + 0x4F8), (byte)0x0);
                c.V0 = (uint)m.ReadU16((uint)(c.V0 + 0x34));
                // Sets byte +0x621 to 1, while its neighbour +0x620 was cleared at the start.
                m.WriteU8((uint)(c.S1 + 0x621), (byte)(c.A1));
                m.WriteU16(c.S1 + 0x5FC, (ushort)c.V0);
                // Restores the six saved registers and RA, then releases the 48-byte frame.
                c.RA = m.ReadU32((uint)(c.SP + 40));
                c.S5 = m.ReadU32((uint)(c.SP + 36));
                c.S4 = m.ReadU32((uint)(c.SP + 32));
                c.S3 = m.ReadU32((uint)(c.SP + 28));
                c.S2 = m.ReadU32((uint)(c.SP + 24));
                c.S1 = m.ReadU32((uint)(c.SP + 20));
                c.S0 = m.ReadU32((uint)(c.SP + 16));
                c.SP += 48; 
            }

            /// <summary>
            /// Steps the record at A0. It calls func_800566F8 only while +0x5EE is zero, then
            /// recomputes three halfwords with func_80108328 from the values saved at +0x5F2,
            /// +0x5E6 and +0x5E8. It stores them at +0x5D4..+0x5D8, sets +0 to 0xFFFF and +0x5ED to
            /// 1, and increments the bytes at +0x4C1 and +0x4F9. When +0x5EE is 7 or more, it also
            /// passes the index at +0x5F0 to func_800573E8.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_8010B48C(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010B48C);
                c.SP -= 32; 
                m.WriteU32(c.SP + 16, c.S0);
                c.S0 = c.A0; 
                m.WriteU32(c.SP + 24, c.RA);
                m.WriteU32(c.SP + 20, c.S1);
                c.V0 = (uint)m.ReadU16(c.S0 + 0x5EE);
                // V0 is loaded with 0x80110000 on both paths because func_800566F8 may change it;
                // A0 already holds the record for that call.
                if (c.V0 != 0)
                {
                    c.V0 = 0x80110000;
                }
                else
                {
                    c.V0 = 0x80110000;
                    c.A1 = 0x0;
                    c.RA = 0x8010B4B8;
                    func_800566F8(c, m);

                    c.V0 = 0x80110000;
                }
                c.S1 = c.V0 - 0x43BC;
                c.A0 = (uint)((short)m.ReadU16(c.S0 + 0x5F2));
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 0x5E6));
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 0x5E8));
                c.A2 = c.S1;
                c.RA = 0x8010B4D4;
                func_80108328(c, m);

                // Unlike in func_8010B23C, the ±75 adjustment here is chosen by the halfword at
                // +0x5DC and stored in the record at +0x5D4, leaving buffer +8 unchanged.
                c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x5DC));
                c.V0 = 0x400;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU16((uint)(c.S1 + 0x8));
                    c.V0 -= 0x4B;
                }
                else
                {
                    c.V0 = m.ReadU16((uint)(c.S1 + 0x8));
                    c.V0 += 0x4B;
                }
                m.WriteU16(c.S0 + 0x5D4, (ushort)c.V0);
                c.V0 = 0x80110000;
                c.V0 -= 0x43BC;
                c.V1 = (uint)m.ReadU16((uint)(c.V0 + 0xA));
                m.WriteU16(c.S0 + 0x5D6, (ushort)c.V1);
                c.A0 = (uint)m.ReadU16((uint)(c.V0 + 0xC));
                c.V0 = 0xFFFFFFFF;
                m.WriteU16(c.S0 + 0x0, (ushort)c.V0);
                // These byte counters wrap at 256 because only the low byte is stored, so 255
                // becomes 0.
                c.V0 = (uint)m.ReadU8((uint)(c.S0 + 0x4C1));
                c.V1 = 0x1;
                m.WriteU8((uint)(c.S0 + 0x5ED), (byte)(c.V1));
                c.V1 = (uint)m.ReadU16((uint)(c.S0 + 0x5EE));
                c.V0 = c.V0 + 0x1;
                m.WriteU8((uint)(c.S0 + 0x4C1), (byte)(c.V0));
                c.V0 = (uint)m.ReadU8((uint)(c.S0 + 0x4F9));
                // This is an unsigned test: for +0x5EE values 0–6 only the incremented +0x4F9 is
                // stored, and 7 and above also call func_800573E8. On entry through ptr_8010B570,
                // +0x5EE is at most 5, so that call is not made on that path.
                c.V1 = (uint)((c.V1 < 0x7) ? 1 : 0);
                m.WriteU16(c.S0 + 0x5D8, (ushort)c.A0);
                c.V0 = c.V0 + 0x1;
                if (c.V1 != 0)
                {
                    m.WriteU8((uint)(c.S0 + 0x4F9), (byte)(c.V0));
                }
                else
                {
                    m.WriteU8((uint)(c.S0 + 0x4F9), (byte)(c.V0));
                    c.A0 = (uint)((short)m.ReadU16(c.S0 + 0x5F0));
                    c.RA = 0x8010B55C;
                    func_800573E8(c, m);

                }
                c.RA = m.ReadU32((uint)(c.SP + 24));
                c.S1 = m.ReadU32((uint)(c.SP + 20));
                c.S0 = m.ReadU32((uint)(c.SP + 16));
                c.SP += 32; 
            }

            /// <summary>
            /// Decides whether to step the record at A0. It steps it through func_8010B48C when
            /// +0x5EE is at most 5 and the owner descriptor's word at +0x34 is 0x591, 0x592 or
            /// 0x5A3. In every other case it sets bytes +0x4E9 and +0x521 to 1 and passes the index
            /// at +0x5F0 to func_800573E8.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void ptr_8010B570_HAV_rel1(CpuContext c, IMemory m)
            {
                CallRing.Enter(0x8010B570);
                c.SP -= 24; 
                c.A1 = c.A0; 
                m.WriteU32(c.SP + 16, c.RA);
                bool matched = false;
                // This is a signed test of +0x5EE + 1 < 7: a value of 5 gives 6 and continues,
                // while 6 gives 7 and goes straight to the else path.
                c.V0 = (uint)m.ReadU16(c.A1 + 0x5EE);
                c.V0 = c.V0 + 0x1;
                c.V0 = (uint)(((int)c.V0 < 0x7) ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.A0 = 0x800B0000;
                }
                else
                {
                    c.A0 = 0x800B0000;
                    // The owner index at +0x5F2 is sign-extended, so -1 selects the descriptor at
                    // 0x800AD330 itself and 0 selects 0x800AD984.
                    c.V0 = (uint)((short)m.ReadU16(c.A1 + 0x5F2));
                    c.A0 -= 0x2CD0;
                    c.V0 = c.V0 + 0x1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = m.ReadU32((uint)(c.V0 + 0x34));
                    // The unsigned subtraction is a range check: V1 − 0x591 < 2 holds only for
                    // 0x591 and 0x592, since smaller values wrap to large numbers.
                    c.V0 = c.V1 - 0x591;
                    c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x5A3;
                        matched = true;
                    }
                    else
                    {
                        c.V0 = 0x5A3;
                        matched = c.V1 == c.V0;
                    }
                }
                if (matched)
                {
                    c.A0 = c.A1;
                    c.RA = 0x8010B604;
                    func_8010B48C(c, m);
                }
                else
                {
                    // Both twin bytes are marked before func_800573E8 receives the sign-extended
                    // index.
                    c.A0 = (uint)((short)m.ReadU16(c.A1 + 0x5F0));
                    c.V0 = 0x1;
                    m.WriteU8((uint)(c.A1 + 0x4E9), (byte)(c.V0));
                    m.WriteU8((uint)(c.A1 + 0x521), (byte)(c.V0));
                    c.RA = 0x8010B5F4;
                    func_800573E8(c, m);
                }
                c.RA = m.ReadU32((uint)(c.SP + 16));
                c.SP += 24; 
                return;
            }
        }
    }
