/*
 * Runs an update pass over two 1620-byte records, and hands a second entry point to the runtime
 * dispatcher. ptr_8010A33C handles slots 0 and 1 in turn. For each slot it calls two per-slot
 * routines. Unless the record's halfword at 1104 is nonzero, or its words at 68 and 80 are both
 * set, it then matches the words at record offsets 52 and 48 against a fixed list of value pairs.
 * A hit calls a routine and usually stores its result in one shared word at 0x8010AD84; some pairs
 * instead step a clamped counter or set three shared words under 0x800B0000. ptr_8010AD54 loads
 * six signed bytes into S0 and continues at 0x8010AD6C through Dispatcher.Call.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Register roles for the whole loop: S4 is the slot index, S5 + S6 is the current record,
        /// S3 is the slot's 80-byte table entry, FP mirrors the record address and S7 addresses the
        /// shared result word. All of these are callee-saved, so they survive every call in the
        /// body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010A33C(CpuContext c, IMemory m)
        {
            // Passes this routine's own address to the runtime call ring on entry, before any
            // register or stack change.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A33Cu);
            // Opens a 128-byte frame. Offsets 88 to 124 hold the ten saved registers, which are
            // restored in reverse at the end; offsets 16 to 36 are outgoing-argument and scratch
            // space for func_8007FB10.
            c.SP = c.SP - 128u;
            m.WriteU32(c.SP + 104u, c.S4);
            // S4 is the slot index passed as A0 to every per-slot callee. It takes the values 0
            // and then 1.
            c.S4 = 0u;
            m.WriteU32(c.SP + 116u, c.S7);
            // S7 - 21116 is 0x8010AD84, the shared word that most matched cases overwrite with a
            // callee's V0.
            c.S7 = 2148597760u; // 0x80110000
            m.WriteU32(c.SP + 108u, c.S5);
            // S5 is the current record's byte offset from S6. Because it starts at 1620 rather
            // than 0, slot 0 uses the record one stride past the base.
            c.S5 = 1620u; // 0x654
            c.V0 = 2148335616u; // 0x800D0000
            m.WriteU32(c.SP + 100u, c.S3);
            // S3 points into a table at 0x800D61F0 and steps by 80 per slot. Its words at 28, 40
            // and 52 are passed to the callees.
            c.S3 = c.V0 + 25072u;
            c.V0 = 2148204544u; // 0x800B0000
            m.WriteU32(c.SP + 112u, c.S6);
            // S6 is the base 0x800AD330 from which every record address S5 + S6 is formed.
            c.S6 = c.V0 - 11472u;
            m.WriteU32(c.SP + 120u, c.FP);
            // FP equals S5 + S6 and is advanced with it, because it is the record pointer handed
            // to func_8007FB10 in the code 222, value 7 case.
            c.FP = c.S6 + c.S5;
            m.WriteU32(c.SP + 124u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            while (true)
            {
                // Both per-slot routines run before any record field is read, so the checks below
                // see the record as those routines left it.
                c.A0 = c.S4;
                c.RA = 2148574096u; // 0x8010A390
                func_8010A334(c, m);
                c.A0 = c.S4;
                c.RA = 2148574104u; // 0x8010A398
                func_80109E7C(c, m);
                // A0 = S5 + S6 is the current record: 0x800AD984 for slot 0 and 0x800ADFD8 for
                // slot 1.
                c.A0 = c.S5 + c.S6;
                // A nonzero signed halfword at offset 1104 skips every check for this slot and
                // goes straight to the advance at L11.
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 1104u);
                if (c.V0 == 0u)
                {
                    // The slot is also skipped when both words at 68 and 80 are nonzero. If either
                    // one is zero, the checks run.
                    c.V0 = m.ReadU32(c.A0 + 68u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.A0 + 80u);
                        if (c.V0 != 0u)
                        {
                            goto L11;
                        }
                    }
                    // From here, the word at 52 is tested as a code and the word at 48 as a value,
                    // one pair at a time in a fixed order. The first group is code 207 with values
                    // 5, 13, 20 and 26.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 207u; // 0xCF
                    if (c.V1 != c.V0)
                    {
                        // On a mismatch V0 still receives 5, but both V1 and V0 are reloaded
                        // before the next compare, so this value goes unused.
                        c.V0 = 5u;
                    }
                    else
                    {
                        c.V0 = 5u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            // The byte at offset 6 picks the entry word to pass: for this pair,
                            // nonzero takes offset 40 and zero takes offset 52. Other pairs use
                            // the opposite mapping, so each case keeps its own order.
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574228u; // 0x8010A414
                            // func_80108984 gets the slot index in A0 and the chosen entry word in
                            // A1. Its V0 replaces the shared word at 0x8010AD84.
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            // A0 is rebuilt after the call because the callee may overwrite
                            // argument registers.
                            c.A0 = c.S5 + c.S6;
                        }
                        // Code and value are read from memory again for each test, so a callee
                        // that changes them affects which later cases match in this same pass.
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 207u; // 0xCF
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 205u; // 0xCD
                            // Jumping to L1 with V0 already 205 skips the reload at L0 and enters
                            // the code 205 group directly.
                            goto L1;
                        }
                        c.V0 = 205u; // 0xCD
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 13u; // 0xD
                        if (c.V1 == c.V0)
                        {
                            // Value 13 under code 207 reverses the mapping: a nonzero byte 6
                            // selects offset 52 and zero selects offset 40.
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574308u; // 0x8010A464
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 207u; // 0xCF
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 20u; // 0x14
                        }
                        else
                        {
                            c.V0 = 20u; // 0x14
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                                if (c.V0 != 0u)
                                {
                                    c.A1 = m.ReadU32(c.S3 + 40u);
                                }
                                else
                                {
                                    c.A1 = m.ReadU32(c.S3 + 52u);
                                }
                                c.A0 = c.S4;
                                c.RA = 2148574388u; // 0x8010A4B4
                                func_80108984(c, m);
                                m.WriteU32(c.S7 - 21116u, c.V0);
                                c.A0 = c.S5 + c.S6;
                            }
                            c.V1 = m.ReadU32(c.A0 + 52u);
                            c.V0 = 207u; // 0xCF
                            if (c.V1 != c.V0)
                            {
                                c.V0 = 205u; // 0xCD
                                goto L1;
                            }
                            c.V0 = 205u; // 0xCD
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            c.V0 = 26u; // 0x1A
                            // Value 26 is the last test for code 207. A mismatch jumps to L0,
                            // which reloads the code before the 205 group.
                            if (c.V1 != c.V0)
                            {
                                goto L0;
                            }
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574468u; // 0x8010A504
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    // L0 and L1 both join into the code 205 group. L0 reloads the code, while L1
                    // expects V1 and V0 to be set already.
                    L0:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 205u; // 0xCD
                    L1:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        // Code 205 is tested with values 2, 7, 10 and 13, and the entry word a
                        // nonzero byte 6 selects alternates between 40 and 52.
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574548u; // 0x8010A554
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 205u; // 0xCD
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 152u; // 0x98
                            // A code other than 205 jumps to L3 with 152 already in V0, entering
                            // the code 152 group directly.
                            goto L3;
                        }
                        c.V0 = 152u; // 0x98
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 7u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574628u; // 0x8010A5A4
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 205u; // 0xCD
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 10u; // 0xA
                        }
                        else
                        {
                            c.V0 = 10u; // 0xA
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            if (c.V1 == c.V0)
                            {
                                c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                                if (c.V0 != 0u)
                                {
                                    c.A1 = m.ReadU32(c.S3 + 40u);
                                }
                                else
                                {
                                    c.A1 = m.ReadU32(c.S3 + 52u);
                                }
                                c.A0 = c.S4;
                                c.RA = 2148574708u; // 0x8010A5F4
                                func_80108984(c, m);
                                m.WriteU32(c.S7 - 21116u, c.V0);
                                c.A0 = c.S5 + c.S6;
                            }
                            c.V1 = m.ReadU32(c.A0 + 52u);
                            c.V0 = 205u; // 0xCD
                            if (c.V1 != c.V0)
                            {
                                c.V0 = 152u; // 0x98
                                goto L3;
                            }
                            c.V0 = 152u; // 0x98
                            c.V1 = m.ReadU32(c.A0 + 48u);
                            c.V0 = 13u; // 0xD
                            if (c.V1 != c.V0)
                            {
                                goto L2;
                            }
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574788u; // 0x8010A644
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    // L2 and L3 join into the code 152 group, which tests values 3 and 7.
                    L2:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 152u; // 0x98
                    L3:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 3u;
                    }
                    else
                    {
                        c.V0 = 3u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148574868u; // 0x8010A694
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 152u; // 0x98
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 186u; // 0xBA
                            goto L5;
                        }
                        c.V0 = 186u; // 0xBA
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 7u;
                        if (c.V1 != c.V0)
                        {
                            goto L4;
                        }
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148574948u; // 0x8010A6E4
                        func_80108984(c, m);
                        m.WriteU32(c.S7 - 21116u, c.V0);
                    }
                    c.A0 = c.S5 + c.S6;
                    // L4 and L5 join into the code 186 group, which tests values 2 and 5.
                    L4:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 186u; // 0xBA
                    L5:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575028u; // 0x8010A734
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 186u; // 0xBA
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 156u; // 0x9C
                            goto L7;
                        }
                        c.V0 = 156u; // 0x9C
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 5u;
                        if (c.V1 != c.V0)
                        {
                            goto L6;
                        }
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148575108u; // 0x8010A784
                        func_80108984(c, m);
                        m.WriteU32(c.S7 - 21116u, c.V0);
                    }
                    c.A0 = c.S5 + c.S6;
                    // L6 and L7 join into the code 156 group, which has the single value 4.
                    L6:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 156u; // 0x9C
                    L7:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 4u;
                    }
                    else
                    {
                        c.V0 = 4u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575188u; // 0x8010A7D4
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    // Next come codes 239 (value 6), 176 (2), 178 (3), 177 (2), 214 (3) and 215 (2
                    // and 7). Each uses the same pick-and-call pattern.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 239u; // 0xEF
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 176u; // 0xB0
                    }
                    else
                    {
                        c.V0 = 176u; // 0xB0
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 6u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575268u; // 0x8010A824
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 176u; // 0xB0
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575348u; // 0x8010A874
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 178u; // 0xB2
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 177u; // 0xB1
                    }
                    else
                    {
                        c.V0 = 177u; // 0xB1
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 3u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575428u; // 0x8010A8C4
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 177u; // 0xB1
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575508u; // 0x8010A914
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 214u; // 0xD6
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 215u; // 0xD7
                    }
                    else
                    {
                        c.V0 = 215u; // 0xD7
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 3u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575588u; // 0x8010A964
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 215u; // 0xD7
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575668u; // 0x8010A9B4
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 215u; // 0xD7
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 220u; // 0xDC
                            goto L9;
                        }
                        c.V0 = 220u; // 0xDC
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 7u;
                        if (c.V1 != c.V0)
                        {
                            goto L8;
                        }
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148575748u; // 0x8010AA04
                        func_80108984(c, m);
                        m.WriteU32(c.S7 - 21116u, c.V0);
                    }
                    c.A0 = c.S5 + c.S6;
                    // Code 220 with value 7 is the last case of the pick-and-call pattern.
                    L8:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 220u; // 0xDC
                    L9:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 7u;
                    }
                    else
                    {
                        c.V0 = 7u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148575828u; // 0x8010AA54
                            func_80108984(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                    }
                    c.A0 = c.S5 + c.S6;
                    // S0 holds the record address on both paths, so it is still valid after the
                    // calls in the code 174 case.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 174u; // 0xAE
                    if (c.V1 != c.V0)
                    {
                        c.S0 = c.S5 + c.S6;
                    }
                    else
                    {
                        c.S0 = c.S5 + c.S6;
                        // Code 174 with value 38 calls func_80108984 twice, with offset 40 and
                        // then offset 52, regardless of byte 6. Only the first call's V0 is
                        // written to the shared word, before the second call is made.
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 38u; // 0x26
                        if (c.V1 == c.V0)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                            c.A0 = c.S4;
                            c.RA = 2148575880u; // 0x8010AA88
                            func_80108984(c, m);
                            c.A1 = m.ReadU32(c.S3 + 52u);
                            c.A0 = c.S4;
                            m.WriteU32(c.S7 - 21116u, c.V0);
                            c.RA = 2148575896u; // 0x8010AA98
                            func_80108984(c, m);
                            c.S0 = c.S5 + c.S6;
                        }
                    }
                    // S1 keeps the code just read. On the 222 path it still equals 222 after the
                    // calls, for the second test at 711.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 222u; // 0xDE
                    if (c.S1 != c.V0)
                    {
                        c.S2 = c.S5 + c.S6;
                    }
                    else
                    {
                        c.S2 = c.S5 + c.S6;
                        // S2 is set to the record address on both paths because the code 237 check
                        // below reads through S2, not A0.
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        c.V0 = 7u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                        }
                        else
                        {
                            c.A0 = c.FP;
                            // For code 222 with value 7, func_8007FB10 gets FP, a buffer at SP+24,
                            // the entry word at 28 and zero in A3. The two zero words at SP+16 and
                            // SP+20 sit where the MIPS calling convention puts a fifth and sixth
                            // argument.
                            c.A1 = c.SP + 24u;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.S3 + 28u);
                            c.A3 = 0u;
                            c.RA = 2148575956u; // 0x8010AAD4
                            func_8007FB10(c, m);
                            c.A0 = c.S4;
                            // The signed halfwords at SP+32 and SP+36, 8 and 12 bytes into the
                            // buffer passed at SP+24, become A1 and A3 for func_801090CC, with A2
                            // zero. Its V0 goes to the shared word.
                            c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
                            c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
                            c.A2 = 0u;
                            c.RA = 2148575976u; // 0x8010AAE8
                            func_801090CC(c, m);
                            m.WriteU32(c.S7 - 21116u, c.V0);
                        }
                        // The code is read again after those calls and compared with S1, so the
                        // value 54 case runs only if the code is still 222.
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 != c.S1)
                        {
                            c.S2 = c.S5 + c.S6;
                        }
                        else
                        {
                            c.S2 = c.S5 + c.S6;
                            c.V1 = m.ReadU32(c.S0 + 48u);
                            c.V0 = 54u; // 0x36
                            if (c.V1 == c.V0)
                            {
                                // Code 222 with value 54 passes the current shared word from
                                // 0x8010AD84 to func_800573E8.
                                c.A0 = m.ReadU32(c.S7 - 21116u);
                                c.RA = 2148576024u; // 0x8010AB18
                                func_800573E8(c, m);
                            }
                        }
                    }
                    c.V1 = m.ReadU32(c.S2 + 52u);
                    c.V0 = 237u; // 0xED
                    if (c.V1 == c.V0)
                    {
                        // Code 237 with value 0 runs func_8010999C, then raises the counter
                        // halfword at 1298 by 10000 and clamps it to 46080.
                        c.V0 = m.ReadU32(c.S2 + 48u);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S4;
                            c.RA = 2148576064u; // 0x8010AB40
                            func_8010999C(c, m);
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            c.V1 = 46080u;
                            // The sum is stored before the clamp and masked to 16 bits for the
                            // compare, so 40000 + 10000 = 50000 exceeds 46080 and is rewritten. A
                            // sum past 65535 wraps: 60000 + 10000 stores 4464, which is under
                            // 46080 and is kept.
                            c.V0 = c.V0 + 10000u;
                            m.WriteU16(c.S2 + 1298u, (ushort)c.V0);
                            c.V0 = c.V0 & 65535u;
                            // V1 is a uint and the right side is an int, so C# compares them as
                            // long. The test is true only when the counter is above 46080.
                            c.V0 = (uint)(c.V1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.S1 = 274857984u;
                            }
                            else
                            {
                                c.S1 = 274857984u;
                                // Only the over-limit path rewrites offset 1298, storing 46080 in
                                // place of the sum.
                                m.WriteU16(c.S2 + 1298u, (ushort)c.V1);
                            }
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            // S1 becomes 0x10624DD3. The high word of a product with it, shifted
                            // right by 4, equals a 16-bit value divided by 250 rounded down: 46080
                            // gives 184 and 10000 gives 40.
                            c.S1 = c.S1 | 19923u;
                            // The clamped counter is copied to the halfword at 1296 before it is
                            // scaled.
                            m.WriteU16(c.S2 + 1296u, (ushort)c.V0);
                            c.V0 = c.V0 & 65535u;
                            unchecked { ulong product_15 = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)product_15; c.HI = (uint)(product_15 >> 32); }
                            c.A0 = c.S4;
                            // S0 = index * 110, built as ((index*8 - index)*8 - index)*2, plus
                            // 0x800D8308. This addresses the slot's 110-byte entry; slot 1 uses
                            // 0x800D8376.
                            c.S0 = c.S4 << 3;
                            c.S0 = c.S0 - c.S4;
                            c.S0 = c.S0 << 3;
                            c.S0 = c.S0 - c.S4;
                            c.S0 = c.S0 << 1;
                            c.V0 = 2148401152u; // 0x800E0000
                            c.V0 = c.V0 - 31992u;
                            c.S0 = c.S0 + c.V0;
                            // func_80030560 gets the slot index, the signed halfword at entry
                            // offset 84, and the counter divided by 250.
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 84u);
                            c.T0 = c.HI;
                            // A2 is the high product word shifted right by 4 and masked to 16
                            // bits.
                            c.A2 = c.T0 >> 4;
                            c.A2 = c.A2 & 65535u;
                            c.RA = 2148576176u; // 0x8010ABB0
                            func_80030560(c, m);
                            // The counter is read again after the first call, and the second call
                            // uses entry offset 82 with the same scaling, so any change the first
                            // callee makes at 1298 is seen here.
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            unchecked { ulong product_16 = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)product_16; c.HI = (uint)(product_16 >> 32); }
                            c.A0 = c.S4;
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 82u);
                            c.T0 = c.HI;
                            c.A2 = c.T0 >> 4;
                            c.A2 = c.A2 & 65535u;
                            c.RA = 2148576212u; // 0x8010ABD4
                            func_80030560(c, m);
                        }
                    }
                    c.S2 = c.S5 + c.S6;
                    // Code 1337 with value 0 repeats the code 237 steps with an increment of 10
                    // instead of 10000. Starting from zero, the counter reaches the 46080 cap
                    // after 4608 passes.
                    c.V1 = m.ReadU32(c.S2 + 52u);
                    c.V0 = 1337u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S5 + c.S6;
                    }
                    else
                    {
                        c.A0 = c.S5 + c.S6;
                        c.V0 = m.ReadU32(c.S2 + 48u);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S4;
                            c.RA = 2148576256u; // 0x8010AC00
                            func_8010999C(c, m);
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            c.V1 = 46080u;
                            c.V0 = c.V0 + 10u;
                            m.WriteU16(c.S2 + 1298u, (ushort)c.V0);
                            c.V0 = c.V0 & 65535u;
                            c.V0 = (uint)(c.V1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.S1 = 274857984u;
                            }
                            else
                            {
                                c.S1 = 274857984u;
                                m.WriteU16(c.S2 + 1298u, (ushort)c.V1);
                            }
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            c.S1 = c.S1 | 19923u;
                            m.WriteU16(c.S2 + 1296u, (ushort)c.V0);
                            c.V0 = c.V0 & 65535u;
                            unchecked { ulong product_17 = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)product_17; c.HI = (uint)(product_17 >> 32); }
                            c.A0 = c.S4;
                            c.S0 = c.S4 << 3;
                            c.S0 = c.S0 - c.S4;
                            c.S0 = c.S0 << 3;
                            c.S0 = c.S0 - c.S4;
                            c.S0 = c.S0 << 1;
                            c.V0 = 2148401152u; // 0x800E0000
                            c.V0 = c.V0 - 31992u;
                            c.S0 = c.S0 + c.V0;
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 84u);
                            c.T0 = c.HI;
                            c.A2 = c.T0 >> 4;
                            c.A2 = c.A2 & 65535u;
                            c.RA = 2148576368u; // 0x8010AC70
                            func_80030560(c, m);
                            c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                            unchecked { ulong product_18 = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)product_18; c.HI = (uint)(product_18 >> 32); }
                            c.A0 = c.S4;
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 82u);
                            c.T0 = c.HI;
                            c.A2 = c.T0 >> 4;
                            c.A2 = c.A2 & 65535u;
                            c.RA = 2148576404u; // 0x8010AC94
                            func_80030560(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                    }
                    // Code 220 with value 2 stores 0 to 0x800AA994, the slot index to 0x800AB2B8
                    // and 0 to 0x800AB2B4.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 220u; // 0xDC
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S5 + c.S6;
                            // A value other than 2 jumps to L10 with A0 already set and goes on to
                            // the code 222 test.
                            goto L10;
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V0 = 2148204544u; // 0x800B0000
                        m.WriteU32(c.V0 - 22124u, 0u);
                        c.V0 = 2148204544u; // 0x800B0000
                        m.WriteU32(c.V0 - 19784u, c.S4);
                        c.V0 = 2148204544u; // 0x800B0000
                        m.WriteU32(c.V0 - 19788u, 0u);
                    }
                    c.A0 = c.S5 + c.S6;
                    L10:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 222 with value 2 writes the same three words as the code 220 case,
                    // except that 0x800AB2B4 gets 1 instead of 0.
                    c.V0 = 222u; // 0xDE
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 2148204544u; // 0x800B0000
                        }
                        else
                        {
                            c.V0 = 2148204544u; // 0x800B0000
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 2148204544u; // 0x800B0000
                            c.V1 = 2148204544u; // 0x800B0000
                            m.WriteU32(c.V0 - 19784u, c.S4);
                            c.V0 = 1u;
                            m.WriteU32(c.V1 - 19788u, c.V0);
                        }
                    }
                }
                // L11 moves to the next slot: the record offset grows by 1620, the table entry by
                // 80 and the index by 1. The signed test against 2 ends the loop after slot 1.
                L11:
                c.S5 = c.S5 + 1620u;
                c.S3 = c.S3 + 80u;
                c.S4 = c.S4 + 1u;
                c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                // FP moves by the record stride only when another pass follows, which keeps it
                // equal to S5 + S6.
                c.FP = c.FP + 1620u;
            }
            c.FP = c.FP + 1620u;
            // Reloads the ten saved registers from the frame, which also overwrites the FP step
            // just above, then releases the 128 bytes.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
        }

        /// <summary>
        /// Loads signed bytes from six addresses in the 0xFFFF8xxx range into S0 in turn, then
        /// continues at 0x8010AD6C. Each load replaces the last, so S0 holds the byte from
        /// 0xFFFF8300 when the dispatched code starts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010AD54(CpuContext c, IMemory m)
        {
            // Passes this routine's own address to the call ring, like the routine above.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AD54u);
            // The sbyte cast sign-extends, so a byte of 0x80 or more becomes 0xFFFFFF80 or more in
            // S0.
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82A8u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82C0u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82D8u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF82F0u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8318u);
            c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF8300u);
            // Dispatcher.Call gets the same context and memory, so the S0 set above carries into
            // the code at 0x8010AD6C.
            Dispatcher.Call(c, m, 0x8010AD6Cu);
        }
    }
}
