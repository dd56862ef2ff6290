/*
 * Runs one per-frame pass over the entries of the index passed in A0, which stays in FP
 * throughout. The entry count and a start pointer come from a 172-byte record chosen by that
 * index, and a base pointer comes from a 20-byte table chosen by a global word. A first loop calls
 * func_80080110 for each entry that a flag table does not mask. A second loop multiplies each
 * entry's 3x3 matrix by a shared matrix on the GTE and calls func_8007EEDC; index 0 and other
 * indexes use different flag tables for this. A main loop loads each entry's GTE setup, copies
 * entry data into the 0x1F800000 scratchpad and hands each type-2 part to one of three routines,
 * after which countdown bytes and words are decremented and two word distances from the base
 * pointer are stored in GP globals.
 */
namespace Recompiled {
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;

    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80080528(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80080528U);
            // Reserves a 0x78-byte frame. Slots 0x50–0x74 hold the caller's S0–S7, FP and RA,
            // which are restored at the end. Slot 0x10 is the outgoing fifth-argument slot, and
            // 0x18–0x48 hold locals that must survive the calls below, because those calls may
            // overwrite the temporary registers.
            c.SP = c.SP - 0x78;
            m.WriteU32(c.SP + 0x70, c.FP);
            // FP holds the index argument for the whole function. The caller's FP was saved one
            // line earlier, before this overwrite.
            c.FP = c.A0;
            c.V0 = 0x800F0000;
            c.V0 -= 0x6b70;
            // Builds 172*FP with shifts and adds: 2FP+FP=3, <<2 gives 12, -1 gives 11, <<2 gives
            // 44, -1 gives 43, <<2 gives 172. For example, FP=2 gives 0x158, so the record sits at
            // 0x800E9490+0x158 = 0x800E95E8.
            c.V1 = c.FP << 1;
            c.V1 += c.FP;
            c.V1 <<= 2;
            c.V1 -= c.FP;
            c.V1 <<= 2;
            c.V1 -= c.FP;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.A0 = 0x800F0000;
            c.A1 = 0x800B0000;
            // A1 is the selector word at 0x800AB39C. It is used below as an index into 20-byte
            // elements at 0x800F0B38.
            c.A1 = m.ReadU32(c.A1 - 0x4c64);
            c.A0 += 0xb38;
            // RA and the callee-saved registers are stored here, after the address math, because
            // none of them has been written yet, so their caller values are still intact.
            m.WriteU32(c.SP + 0x74, c.RA);
            m.WriteU32(c.SP + 0x6c, c.S7);
            m.WriteU32(c.SP + 0x68, c.S6);
            m.WriteU32(c.SP + 0x64, c.S5);
            m.WriteU32(c.SP + 0x60, c.S4);
            m.WriteU32(c.SP + 0x5c, c.S3);
            m.WriteU32(c.SP + 0x58, c.S2);
            m.WriteU32(c.SP + 0x54, c.S1);
            m.WriteU32(c.SP + 0x50, c.S0);
            // S2 is the record's first word. It is handed to func_80080110 as A2 and advances by
            // 0x50 per entry.
            c.S2 = m.ReadU32(c.V1);
            // Computes A1*20 (A1*4+A1, then *4) plus 0x800F0B38, and the word at +4 of that
            // element becomes the base pointer kept at SP+0x18. For example, A1=3 gives
            // 0x800F0B74, so the word at 0x800F0B78 is read.
            c.V0 = c.A1 << 2;
            c.V0 += c.A1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.V0 = m.ReadU32(c.V0 + 4);
            m.WriteU32(c.SP + 0x18, c.V0);
            // The record's second word is the entry count. It is spilled to SP+0x1C because every
            // loop below re-reads it after calls that may clobber temporaries.
            c.V1 = m.ReadU32(c.V1 + 4);
            m.WriteU32(c.SP + 0x1C, c.V1);
            // Only index 0 resets these two GP globals, to 0x186A0 (100000) and 0xFFFFF448 (-3000
            // as signed). For other indexes they keep their earlier values, and both feed the
            // distances computed at the end.
            if (c.FP == 0) {
                c.V1 = 0x10000;
                c.V1 |= 0x86A0;
                c.V0 = 0xFFFFF448;
                m.WriteU32(c.GP + 0x109C, c.V0);
                m.WriteU32(c.GP + 0x1094, c.V1);
            }
            c.T0 = m.ReadU32(c.SP + 0x18);
            c.T1 = m.ReadU32(c.SP + 0x1C);
            // Publishes base+0x1FF8 and base+8 in GP globals before any callee runs.
            c.V0 = c.T0 + 0x1FF8;
            m.WriteU32(c.GP + 0x1084, c.V0);
            c.V0 = c.T0 + 8;
            m.WriteU32(c.GP + 0x107C, c.V0);
            c.S5 = 0;
            // The count test is signed, so a count of zero or less skips the loop. All loops here
            // test at the bottom and need this guard before their first pass.
            if ((int)c.T1 > 0) {
                c.V0 = 0x800E0000;
                // S4 is the flag table at 0x800DB5F8, and S3 = 40*FP (5FP<<3) selects that index's
                // 40-byte row. S1 (0x800FBF68) and S0 (0x800FA348) are arrays with a 32-byte
                // stride per entry.
                c.S4 = c.V0 - 0x4a08;
                c.V0 = c.FP << 2;
                c.V0 += c.FP;
                c.S3 = c.V0 << 3;
                c.V0 = 0x80100000;
                c.S1 = c.V0 - 0x4098;
                c.V0 = 0x80100000;
                c.S0 = c.V0 - 0x5cb8;
                while (true) {
                    c.V0 = c.S5 + c.S3;
                    // Only a nonzero index reads the flag byte at 0x800DB5F8+40*FP+entry, and a
                    // nonzero flag skips the call. For example, FP=1 and entry 3 read 0x800DB623.
                    // Index 0 calls for every entry.
                    if (c.FP != 0) {
                        c.V0 += c.S4;
                        c.V0 = (uint)m.ReadU8(c.V0);
                    }
                    if (c.FP == 0 || c.V0 == 0) {
                        // The fifth argument (S1) goes in the stack slot at SP+0x10. The four
                        // register arguments are the index, the entry number, S2 and S0.
                        m.WriteU32(c.SP + 0x10, c.S1);
                        c.A0 = c.FP;
                        c.A1 = c.S5;
                        c.A2 = c.S2;
                        c.A3 = c.S0;
                        c.RA = 0x80080648;
                        func_80080110(c, m);
                    }
                    // S0 and S1 step by 32 bytes. S2 steps by 0x50 only when another pass follows,
                    // so the extra step after the loop leaves S2 one stride past the last entry in
                    // every case.
                    c.S1 = c.S1 + 0x20;
                    c.S0 = c.S0 + 0x20;
                    c.S5 = c.S5 + 1;
                    c.T0 = m.ReadU32(c.SP + 0x1c);
                    c.V0 = ((int)c.S5 < (int)c.T0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.S2 = c.S2 + 0x50;
                }
                c.S2 = c.S2 + 0x50;
            }
            if (c.FP == 0) {
                c.V0 = 0x800F0000;
                c.T1 = m.ReadU32(c.SP + 0x1c);
                // FP is 0 on this path, so this is simply 0 < count.
                c.V0 = ((int)c.FP < (int)c.T1) ? 1u : 0u;
                c.S5 = 0;
                if (c.V0 != 0) {
                    // S2 is the same 32-byte-stride matrix array that the first loop passed as A3,
                    // and S4 = S2+4 reaches its third column. S3 is the index-0 record, S0 walks
                    // one countdown byte per entry at 0x800D5198, and S1 is the 0x50-per-entry
                    // offset.
                    c.V0 = 0x80100000;
                    c.S2 = c.V0 - 0x5cb8;
                    c.S4 = c.S2 + 4;
                    c.V0 = 0x800F0000;
                    c.S3 = c.V0 - 0x6b70;
                    c.V0 = 0x800D0000;
                    c.S0 = c.V0 + 0x5198;
                    c.S1 = c.S5;
                    while (true) {
                        c.V0 = 0x800D0000;
                        c.V0 += 0x6128;
                        c.V0 = c.S5 + c.V0;
                        // An entry is processed only when its byte at 0x800D6128 is zero and its
                        // countdown byte at S0 is nonzero. The countdown drops by one per
                        // processed call, so a value of n gives n calls.
                        c.V0 = (uint)m.ReadU8(c.V0);
                        if (c.V0 == 0) {
                            c.V0 = (uint)m.ReadU8(c.S0);
                            c.T0 = 0x800E0000;
                            if (c.V0 != 0) {
                                // Control registers 0–4 take five words at 0x800E2008, which pack
                                // a 3x3 matrix of 16-bit values.
                                c.T0 += 0x2008;
                                c.T4 = c.T0;
                                c.T5 = m.ReadU32(c.T4 + 0);
                                c.T6 = m.ReadU32(c.T4 + 4);
                                { RecompOne.Runtime.Gte.WriteControl(0, c.T5); RecompOne.Runtime.Gte.WriteControl(1, c.T6); }
                                c.T5 = m.ReadU32(c.T4 + 8);
                                c.T6 = m.ReadU32(c.T4 + 12);
                                c.T7 = m.ReadU32(c.T4 + 16);
                                { RecompOne.Runtime.Gte.WriteControl(2, c.T5); RecompOne.Runtime.Gte.WriteControl(3, c.T6); RecompOne.Runtime.Gte.WriteControl(4, c.T7); }
                                // The entry matrix is at 0x800FA348+32*entry and is stored as rows
                                // of three halfwords with a 6-byte stride, so offsets 0, 6 and 12
                                // are column 0. After command 0x4A49E012, data registers 9–11 are
                                // read back as that column of the product.
                                c.V1 = c.S5 << 5;
                                c.V0 = c.V1 + c.S2;
                                c.T4 = c.V0;
                                c.T5 = (uint)(m.ReadU16(c.T4));
                                c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                                c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                                { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                                // Column 0 of the product is written to scratchpad 0x1F800020 in
                                // the same row layout, at offsets +0, +6 and +12.
                                c.T1 = 0x1F800000;
                                c.T1 |= 0x20;
                                c.T4 = c.T1;
                                c.T5 = RecompOne.Runtime.Gte.Read(9);
                                c.T6 = RecompOne.Runtime.Gte.Read(10);
                                c.T7 = RecompOne.Runtime.Gte.Read(11);
                                m.WriteU16(c.T4, (ushort)(c.T5));
                                m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                                m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                                // The same step for column 1, which is source offset +2 and
                                // destination 0x1F800022.
                                c.V0 = c.S2 + 2;
                                c.V0 = c.V1 + c.V0;
                                c.T4 = c.V0;
                                c.T5 = (uint)(m.ReadU16(c.T4));
                                c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                                c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                                { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                                c.T0 = 0x1F800000;
                                c.T0 |= 0x22;
                                c.T4 = c.T0;
                                c.T5 = RecompOne.Runtime.Gte.Read(9);
                                c.T6 = RecompOne.Runtime.Gte.Read(10);
                                c.T7 = RecompOne.Runtime.Gte.Read(11);
                                m.WriteU16(c.T4, (ushort)(c.T5));
                                m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                                m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                                // Column 2 uses source offset +4 (through S4) and destination
                                // 0x1F800024, which completes the 18-byte product.
                                c.V1 = c.V1 + c.S4;
                                c.T4 = c.V1;
                                c.T5 = (uint)(m.ReadU16(c.T4));
                                c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                                c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                                { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                                c.T1 = 0x1F800000;
                                c.T1 |= 0x24;
                                c.T4 = c.T1;
                                c.T5 = RecompOne.Runtime.Gte.Read(9);
                                c.T6 = RecompOne.Runtime.Gte.Read(10);
                                c.T7 = RecompOne.Runtime.Gte.Read(11);
                                m.WriteU16(c.T4, (ushort)(c.T5));
                                m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                                m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                                // Five words from 0x1F800020 move the finished product into
                                // control registers 8–12. This keeps control registers 0–4 free
                                // for the next entry's multiply.
                                c.T0 = 0x1F800000;
                                c.T0 |= 0x20;
                                c.T4 = c.T0;
                                c.T5 = m.ReadU32(c.T4 + 0);
                                c.T6 = m.ReadU32(c.T4 + 4);
                                { RecompOne.Runtime.Gte.WriteControl(8, c.T5); RecompOne.Runtime.Gte.WriteControl(9, c.T6); }
                                c.T5 = m.ReadU32(c.T4 + 8);
                                c.T6 = m.ReadU32(c.T4 + 12);
                                c.T7 = m.ReadU32(c.T4 + 16);
                                { RecompOne.Runtime.Gte.WriteControl(10, c.T5); RecompOne.Runtime.Gte.WriteControl(11, c.T6); RecompOne.Runtime.Gte.WriteControl(12, c.T7); }
                                // The byte at 0x800D6060+entry chooses which word loads data
                                // register 6: 0x800AAB74 when it is nonzero, 0x800AAB70 when it is
                                // zero.
                                c.V0 = 0x800D0000;
                                c.V0 += 0x6060;
                                c.V0 = c.S5 + c.V0;
                                c.V0 = (uint)(m.ReadU8(c.V0));
                                if (c.V0 != 0) {
                                    c.T1 = 0x800B0000;
                                    c.T1 -= 0x548c;
                                    c.T4 = c.T1;
                                    { RecompOne.Runtime.Gte.LoadWord(6, m.ReadU32(c.T4)); }
                                    // Both branches set V0 = 2*FP so they can share the 172*FP
                                    // tail. With FP 0, the result is just the record address in
                                    // S3.
                                    c.V0 = c.FP << 1;
                                } else {
                                    c.T0 = 0x800B0000;
                                    c.T0 -= 0x5490;
                                    c.T4 = c.T0;
                                    { RecompOne.Runtime.Gte.LoadWord(6, m.ReadU32(c.T4)); }
                                    c.V0 = c.FP << 1;
                                }
                                c.V0 += c.FP;
                                c.V0 <<= 2;
                                c.V0 -= c.FP;
                                c.V0 <<= 2;
                                c.V0 -= c.FP;
                                c.V0 <<= 2;
                                c.V0 += c.S3;
                                // func_8007EEDC gets the entry's 0x50-byte element, found as the
                                // record word at +0x10 plus S1, together with A1 = 0.
                                c.A0 = m.ReadU32(c.V0 + 0x10);
                                c.A1 = 0;
                                c.A0 += c.S1;
                                c.RA = 0x800808A0;
                                func_8007EEDC(c, m);
                                // The countdown is decremented after the call. It is reached only
                                // when the byte is nonzero, so it never wraps below zero.
                                c.V0 = (uint)(m.ReadU8(c.S0));
                                c.V0 -= 1;
                                m.WriteU8(c.S0, (byte)(c.V0));
                            }
                        }
                        // The countdown pointer and the entry number step by one. S1 steps by
                        // 0x50, with its final step after the loop.
                        c.S0 = c.S0 + 1;
                        c.T1 = m.ReadU32(c.SP + 0x1c);
                        c.S5 = c.S5 + 1;
                        c.V0 = ((int)c.S5 < (int)c.T1) ? 1u : 0u;
                        if (c.V0 == 0) break;
                        c.S1 = c.S1 + 0x50;
                    }
                    c.S1 = c.S1 + 0x50;
                }
            } else {
                // For a nonzero index, the record address is recomputed. All work is skipped when
                // the record word at +0x84 is zero, and that word is also passed as A1 below.
                c.V0 = 0x800F0000;
                c.V0 -= 0x6b70;
                c.V1 = c.FP << 1;
                c.V1 += c.FP;
                c.V1 <<= 2;
                c.V1 -= c.FP;
                c.V1 <<= 2;
                c.V1 -= c.FP;
                c.V1 <<= 2;
                c.V1 += c.V0;
                c.V0 = m.ReadU32(c.V1 + 0x84);
                if (c.V0 != 0) {
                    c.T0 = m.ReadU32(c.SP + 0x1c);
                    c.S5 = 0;
                    if ((int)c.T0 > 0) {
                        // S0 = 40*FP + entry indexes the byte tables at 0x800FDA48 and 0x800E20C0.
                        // S2 and S3 are the matrix array and its third column, as on the index-0
                        // path.
                        c.V0 = 0x80100000;
                        c.S2 = c.V0 - 0x5cb8;
                        c.S3 = c.S2 + 4;
                        c.S1 = c.S5;
                        c.V0 = c.FP << 2;
                        c.V0 += c.FP;
                        c.S0 = c.V0 << 3;
                        while (true) {
                            c.T1 = 0x800B0000;
                            c.T1 -= 0x5490;
                            c.T4 = c.T1;
                            { RecompOne.Runtime.Gte.LoadWord(6, m.ReadU32(c.T4)); }
                            // This is the same matrix product as the index-0 loop, 0x800E2008
                            // times the entry matrix placed in control registers 8–12, but here no
                            // countdown gates it.
                            c.T0 = 0x800E0000;
                            c.T0 += 0x2008;
                            c.T4 = c.T0;
                            c.T5 = m.ReadU32(c.T4 + 0);
                            c.T6 = m.ReadU32(c.T4 + 4);
                            { RecompOne.Runtime.Gte.WriteControl(0, c.T5); RecompOne.Runtime.Gte.WriteControl(1, c.T6); }
                            c.T5 = m.ReadU32(c.T4 + 8);
                            c.T6 = m.ReadU32(c.T4 + 12);
                            c.T7 = m.ReadU32(c.T4 + 16);
                            { RecompOne.Runtime.Gte.WriteControl(2, c.T5); RecompOne.Runtime.Gte.WriteControl(3, c.T6); RecompOne.Runtime.Gte.WriteControl(4, c.T7); }
                            c.V1 = c.S5 << 5;
                            c.V0 = c.V1 + c.S2;
                            c.T4 = c.V0;
                            c.T5 = (uint)(m.ReadU16(c.T4));
                            c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                            c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                            { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                            c.T1 = 0x1F800000;
                            c.T1 |= 0x20;
                            c.T4 = c.T1;
                            c.T5 = RecompOne.Runtime.Gte.Read(9);
                            c.T6 = RecompOne.Runtime.Gte.Read(10);
                            c.T7 = RecompOne.Runtime.Gte.Read(11);
                            m.WriteU16(c.T4, (ushort)(c.T5));
                            m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                            m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                            c.V0 = c.S2 + 2;
                            c.V0 = c.V1 + c.V0;
                            c.T4 = c.V0;
                            c.T5 = (uint)(m.ReadU16(c.T4));
                            c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                            c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                            { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                            c.T0 = 0x1F800000;
                            c.T0 |= 0x22;
                            c.T4 = c.T0;
                            c.T5 = RecompOne.Runtime.Gte.Read(9);
                            c.T6 = RecompOne.Runtime.Gte.Read(10);
                            c.T7 = RecompOne.Runtime.Gte.Read(11);
                            m.WriteU16(c.T4, (ushort)(c.T5));
                            m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                            m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                            c.V1 = c.V1 + c.S3;
                            c.T4 = c.V1;
                            c.T5 = (uint)(m.ReadU16(c.T4));
                            c.T6 = (uint)(m.ReadU16(c.T4 + 6));
                            c.T7 = (uint)(m.ReadU16(c.T4 + 12));
                            { RecompOne.Runtime.Gte.Write(9, c.T5); RecompOne.Runtime.Gte.Write(10, c.T6); RecompOne.Runtime.Gte.Write(11, c.T7); RecompOne.Runtime.Gte.Execute(0x4A49E012U); }
                            c.T1 = 0x1F800000;
                            c.T1 |= 0x24;
                            c.T4 = c.T1;
                            c.T5 = RecompOne.Runtime.Gte.Read(9);
                            c.T6 = RecompOne.Runtime.Gte.Read(10);
                            c.T7 = RecompOne.Runtime.Gte.Read(11);
                            m.WriteU16(c.T4, (ushort)(c.T5));
                            m.WriteU16(c.T4 + 6, (ushort)(c.T6));
                            m.WriteU16(c.T4 + 12, (ushort)(c.T7));
                            c.T0 = 0x1F800000;
                            c.T0 |= 0x20;
                            c.T4 = c.T0;
                            c.T5 = m.ReadU32(c.T4 + 0);
                            c.T6 = m.ReadU32(c.T4 + 4);
                            { RecompOne.Runtime.Gte.WriteControl(8, c.T5); RecompOne.Runtime.Gte.WriteControl(9, c.T6); }
                            c.T5 = m.ReadU32(c.T4 + 8);
                            c.T6 = m.ReadU32(c.T4 + 12);
                            c.T7 = m.ReadU32(c.T4 + 16);
                            { RecompOne.Runtime.Gte.WriteControl(10, c.T5); RecompOne.Runtime.Gte.WriteControl(11, c.T6); RecompOne.Runtime.Gte.WriteControl(12, c.T7); }
                            // The byte at 0x800FDA48+40*FP+entry selects the data-register-6 word:
                            // 0x800AAB74 when it is nonzero, 0x800AAB70 when it is zero.
                            c.V0 = 0x80100000;
                            c.V0 -= 0x25b8;
                            c.V0 = c.S0 + c.V0;
                            c.V0 = (uint)(m.ReadU8(c.V0));
                            if (c.V0 != 0) {
                                c.T1 = 0x800B0000;
                                c.T1 -= 0x548c;
                                c.T4 = c.T1;
                                { RecompOne.Runtime.Gte.LoadWord(6, m.ReadU32(c.T4)); }
                                c.V0 = 0x800E0000;
                            } else {
                                c.T0 = 0x800B0000;
                                c.T0 -= 0x5490;
                                c.T4 = c.T0;
                                { RecompOne.Runtime.Gte.LoadWord(6, m.ReadU32(c.T4)); }
                                c.V0 = 0x800E0000;
                            }
                            // A nonzero byte at 0x800E20C0+40*FP+entry skips the call. Otherwise
                            // func_8007EEDC gets the entry's element and the record word at +0x84.
                            c.V0 += 0x20c0;
                            c.V0 = c.S0 + c.V0;
                            c.V0 = (uint)(m.ReadU8(c.V0));
                            if (c.V0 == 0) {
                                c.V0 = 0x800F0000;
                                c.V0 -= 0x6b70;
                                c.V1 = c.FP << 1;
                                c.V1 += c.FP;
                                c.V1 <<= 2;
                                c.V1 -= c.FP;
                                c.V1 <<= 2;
                                c.V1 -= c.FP;
                                c.V1 <<= 2;
                                c.V1 += c.V0;
                                c.A0 = m.ReadU32(c.V1 + 0x10);
                                c.A1 = m.ReadU32(c.V1 + 0x84);
                                c.A0 += c.S1;
                                c.RA = 0x80080B34;
                                func_8007EEDC(c, m);
                            }
                            c.S1 = c.S1 + 0x50;
                            c.T1 = m.ReadU32(c.SP + 0x1c);
                            c.S5 = c.S5 + 1;
                            c.V0 = ((int)c.S5 < (int)c.T1) ? 1u : 0u;
                            if (c.V0 == 0) break;
                            c.S0 = c.S0 + 1;
                        }
                        c.S0 = c.S0 + 1;
                    }
                }
            }
            // Main pass over all entries, with the count again read from SP+0x1C.
            c.T0 = m.ReadU32(c.SP + 0x1c);
            c.S5 = 0;
            if ((int)c.T0 > 0) {
                // Stores constants for this index in the frame: 5*FP at SP+0x30, 160*FP at SP+0x34
                // (a 40-word row in the word tables) and the record address at SP+0x38. SP+0x44
                // (4*entry) and SP+0x48 (0x50*entry) are running offsets starting at zero.
                c.V0 = c.FP << 2;
                c.V0 += c.FP;
                c.T1 = c.V0 << 5;
                m.WriteU32(c.SP + 0x30, c.V0);
                c.V0 = c.FP << 1;
                c.V0 += c.FP;
                c.V0 <<= 2;
                c.V0 -= c.FP;
                c.V0 <<= 2;
                c.V0 -= c.FP;
                c.V0 <<= 2;
                c.T0 = 0x800F0000;
                c.T0 -= 0x6b70;
                c.T0 = c.V0 + c.T0;
                m.WriteU32(c.SP + 0x34, c.T1);
                m.WriteU32(c.SP + 0x38, c.T0);
                m.WriteU32(c.SP + 0x44, 0);
                m.WriteU32(c.SP + 0x48, 0);
                while (true) {
                    bool skipEntry = false;
                    // S7 is recomputed for every entry as base + 4 * (word at 0x800AB41C). Each
                    // path below then lowers it by four times a per-entry word.
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 0x4be4);
                    c.T1 = m.ReadU32(c.SP + 0x18);
                    c.V0 <<= 2;
                    c.S7 = c.T1 + c.V0;
                    // For a nonzero index, a set flag byte at 0x800DB5F8+40*FP+entry skips all
                    // remaining work for the entry, including the part-count check.
                    if (c.FP != 0) {
                        c.V0 = 0x800E0000;
                        c.T1 = m.ReadU32(c.SP + 0x30);
                        c.V0 -= 0x4a08;
                        c.V1 = c.T1 << 3;
                        c.A0 = c.S5 + c.V1;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0));
                        c.V1 = 0x800D0000;
                        if (c.V0 != 0) {
                            skipEntry = true;
                        } else {
                            c.T0 = m.ReadU32(c.SP + 0x44);
                            c.T1 = m.ReadU32(c.SP + 0x34);
                            // S3 is the word at 0x800C81F0+160*FP+4*entry. S7 is lowered by 4*S3
                            // only when S3 is nonzero.
                            c.V1 -= 0x7e10;
                            c.V0 = c.T0 + c.T1;
                            c.V0 += c.V1;
                            c.S3 = m.ReadU32(c.V0);
                            c.V0 = c.S3 << 2;
                            if (c.S3 != 0) {
                                c.S7 = c.S7 - c.V0;
                            }
                            // The mode byte at 0x800F0BD0+40*FP+entry is saved as a halfword at
                            // SP+0x28. Later, zero selects func_8007F7B8 and nonzero selects
                            // func_8007F190.
                            c.V0 = 0x800F0000;
                            c.V0 += 0xbd0;
                            c.V0 = c.A0 + c.V0;
                            c.V1 = 0x800B0000;
                            c.V1 -= 0x4bd8;
                            c.V1 = c.FP + c.V1;
                            c.V0 = (uint)(m.ReadU8(c.V0));
                            c.V1 = (uint)(m.ReadU8(c.V1));
                            m.WriteU16(c.SP + 0x28, (ushort)(c.V0));
                            // The byte at 0x800AB428+FP is a per-index countdown that is
                            // decremented at the end. While it is nonzero, func_8007D2EC gets the
                            // entry element and the entry's byte from 0x800FDA48.
                            if (c.V1 != 0) {
                                c.V0 = 0x80100000;
                                c.V0 -= 0x25b8;
                                c.V0 = c.A0 + c.V0;
                                c.T0 = m.ReadU32(c.SP + 0x38);
                                c.T1 = m.ReadU32(c.SP + 0x48);
                                c.A0 = m.ReadU32(c.T0 + 0x10);
                                c.A1 = (uint)(m.ReadU8(c.V0));
                                c.A0 += c.T1;
                                c.RA = 0x80080CC0;
                                func_8007D2EC(c, m);
                            }
                        }
                    } else {
                        // For index 0, S7 drops by 4 * (word at 0x800D3F58+4*entry) with no zero
                        // test, and the mode byte comes from 0x800D4F90+entry. The countdown byte
                        // at GP+0x10A0 gates func_8007D2EC, which gets a byte from 0x800D6060.
                        c.V1 = 0x800D0000;
                        c.V1 += 0x3f58;
                        c.V0 = 0x800D0000;
                        c.V0 += 0x4f90;
                        c.V0 = c.S5 + c.V0;
                        c.T0 = m.ReadU32(c.SP + 0x44);
                        c.V0 = (uint)(m.ReadU8(c.V0));
                        c.V1 = c.T0 + c.V1;
                        c.V1 = m.ReadU32(c.V1);
                        m.WriteU16(c.SP + 0x28, (ushort)(c.V0));
                        c.V0 = (uint)(m.ReadU8(c.GP + 0x10A0));
                        c.V1 <<= 2;
                        c.S7 = c.S7 - c.V1;
                        if (c.V0 != 0) {
                            c.V0 = 0x800D0000;
                            c.V0 += 0x6060;
                            c.V0 = c.S5 + c.V0;
                            c.T1 = 0x800F0000;
                            c.T1 -= 0x6b70;
                            c.A0 = m.ReadU32(c.T1 + 0x10);
                            c.T0 = m.ReadU32(c.SP + 0x48);
                            c.A1 = (uint)(m.ReadU8(c.V0));
                            c.A0 += c.T0;
                            c.RA = 0x80080CC0;
                            func_8007D2EC(c, m);
                        }
                    }
                    if (!skipEntry) {
                        c.T0 = m.ReadU32(c.SP + 0x38);
                        c.T1 = m.ReadU32(c.SP + 0x48);
                        // The element address is the record word at +0x10 plus 0x50*entry. Its
                        // first halfword, sign-extended, is the part count and is kept at SP+0x20.
                        c.V0 = m.ReadU32(c.T0 + 0x10);
                        c.V0 = c.T1 + c.V0;
                        c.V0 = (uint)(short)m.ReadU16(c.V0);
                        m.WriteU32(c.SP + 0x20, c.V0);
                        // A count of 5 or more calls func_8001F130 twice with fixed addresses, the
                        // second time with A3 = 0x143E, and then loops on Bios.Break forever, so
                        // this call never returns. A negative count passes this check and makes
                        // the part loop below do nothing.
                        c.V0 = ((int)c.V0 < 5) ? 1u : 0u;
                        c.A0 = 0x800A0000;
                        if (c.V0 == 0) {
                            c.A1 = m.ReadU32(c.SP + 0x20);
                            c.A0 -= 0x55b4;
                            c.RA = 0x80080CF8;
                            func_8001F130(c, m);
                            c.A0 = 0x800A0000;
                            c.A0 -= 0x5790;
                            c.A1 = 0x800A0000;
                            c.A1 -= 0x55a8;
                            c.A2 = 0x800B0000;
                            c.A2 -= 0x54b4;
                            c.A3 = 0x143E;
                            c.RA = 0x80080D18;
                            func_8001F130(c, m);
                            while (true) {
                                Bios.Break(c, m);
                            }
                        }
                        c.T0 = m.ReadU32(c.SP + 0x38);
                        c.T1 = m.ReadU32(c.SP + 0x48);
                        c.V0 = m.ReadU32(c.T0 + 0x10);
                        c.V1 = m.ReadU32(c.GP + 0x788);
                        c.V0 = c.T1 + c.V0;
                        // S6 is the element word at +4, a list of part pointers that advances 4
                        // bytes per part.
                        c.S6 = m.ReadU32(c.V0 + 4);
                        c.V0 = 1;
                        // This extra call needs GP+0x788 nonzero, index 1, and entry 7 or 14.
                        // 0x800E953C is 0x800E9490+0xAC, the record for index 1, so A0 is the
                        // usual element address, and A1 is 1.
                        if (c.V1 != 0 && c.FP == c.V0) {
                            c.V0 = 7;
                            bool isFirstSlot = c.S5 == c.V0;
                            c.V0 = 0xE;
                            if (isFirstSlot || c.S5 == c.V0) {
                                c.T0 = 0x800F0000;
                                c.T0 -= 0x6ac4;
                                c.A0 = m.ReadU32(c.T0 + 0x10);
                                c.T1 = m.ReadU32(c.SP + 0x48);
                                c.A1 = 1;
                                c.A0 = c.A0 + c.T1;
                                c.RA = 0x80080D78;
                                func_8007D2EC(c, m);
                            }
                        }
                        // Eight words from 0x800FBF68+32*entry, the array the first loop passed on
                        // the stack, load control registers 0–7 before the parts are handled.
                        c.V1 = c.S5 << 5;
                        c.V0 = 0x80100000;
                        c.V0 -= 0x4098;
                        c.V1 = c.V1 + c.V0;
                        c.T4 = c.V1;
                        c.T5 = m.ReadU32(c.T4 + 0);
                        c.T6 = m.ReadU32(c.T4 + 4);
                        { RecompOne.Runtime.Gte.WriteControl(0, c.T5); RecompOne.Runtime.Gte.WriteControl(1, c.T6); }
                        c.T5 = m.ReadU32(c.T4 + 8);
                        c.T6 = m.ReadU32(c.T4 + 12);
                        c.T7 = m.ReadU32(c.T4 + 16);
                        { RecompOne.Runtime.Gte.WriteControl(2, c.T5); RecompOne.Runtime.Gte.WriteControl(3, c.T6); RecompOne.Runtime.Gte.WriteControl(4, c.T7); }
                        c.T4 = c.V1;
                        c.T5 = m.ReadU32(c.T4 + 20);
                        c.T6 = m.ReadU32(c.T4 + 24);
                        { RecompOne.Runtime.Gte.WriteControl(5, c.T5); }
                        c.T7 = m.ReadU32(c.T4 + 28);
                        { RecompOne.Runtime.Gte.WriteControl(6, c.T6); RecompOne.Runtime.Gte.WriteControl(7, c.T7); }
                        c.T0 = m.ReadU32(c.SP + 0x38);
                        c.T1 = m.ReadU32(c.SP + 0x48);
                        c.V0 = m.ReadU32(c.T0 + 0x10);
                        c.V0 = c.T1 + c.V0;
                        // The source is the element word at +0x18. The pair count at +0x1C is
                        // clamped with an unsigned compare to 0x80, which caps the copy at 1024
                        // bytes (0x1F800000–0x1F8003FF); values that are negative when signed also
                        // clamp. The copy overwrites the product at 0x1F800020, which is already
                        // in the GTE by now.
                        c.A2 = m.ReadU32(c.V0 + 0x1C);
                        c.V0 = m.ReadU32(c.V0 + 0x18);
                        c.V1 = (c.A2 < 0x81) ? 1u : 0u;
                        if (c.V1 == 0) {
                            c.A2 = 0x80;
                        }
                        c.A1 = 0x1F800000;
                        c.A0 = c.V0;
                        // The copy loop writes a pair before it tests the counter. For example,
                        // A2=3 copies 24 bytes to 0x1F800000–0x1F800017.
                        while (true) {
                            c.V0 = m.ReadU32(c.A0 + 0);
                            c.V1 = m.ReadU32(c.A0 + 4);
                            c.A0 += 8;
                            c.A2 -= 1;
                            m.WriteU32(c.A1 + 0, c.V0);
                            m.WriteU32(c.A1 + 4, c.V1);
                            if (c.A2 == 0) break;
                            c.A1 = c.A1 + 8;
                        }
                        c.A1 = c.A1 + 8;
                        c.V0 = 2;
                        // For index 0 only: if the first part's halfword at +2 equals 2,
                        // func_8007D5AC gets that part and the byte address 0x800C8AB8+entry. Then
                        // a nonzero byte at 0x800D6128+entry, the same flag that gated the index-0
                        // matrix loop, skips the part loop.
                        if (c.FP == 0) {
                            c.S1 = m.ReadU32(c.S6 + 0);
                            c.V1 = c.S1 + 2;
                            c.V1 = (uint)(short)m.ReadU16(c.V1);
                            if (c.V1 == c.V0) {
                                c.A0 = c.S1;
                                c.A1 = 0x800D0000;
                                c.A1 -= 0x7548;
                                c.A1 = c.S5 + c.A1;
                                c.RA = 0x80080E58;
                                func_8007D5AC(c, m);
                            }
                            c.V0 = 0x800D0000;
                            c.V0 += 0x6128;
                            c.V0 = c.S5 + c.V0;
                            c.V0 = (uint)(m.ReadU8(c.V0));
                            skipEntry = c.V0 != 0;
                        }
                        if (!skipEntry) {
                            c.T0 = m.ReadU32(c.SP + 0x20);
                            c.S3 = 0;
                            if ((int)c.T0 > 0) {
                                c.T1 = m.ReadU32(c.SP + 0x44);
                                // FP-1 goes to SP+0x40 and 4*entry to SP+0x3C, so both survive the
                                // calls inside the part loop.
                                c.T0 = c.FP - 1;
                                m.WriteU32(c.SP + 0x40, c.T0);
                                m.WriteU32(c.SP + 0x3c, c.T1);
                                do {
                                    // The part's first word is split: the low 16 bits (unsigned)
                                    // go to S2, the sign-extended high 16 bits to S0, and S4 takes
                                    // S0's low 3 bits as the type. For example, 0x00120140 gives
                                    // S2=0x140, S0=0x12 and type 2.
                                    c.S1 = m.ReadU32(c.S6);
                                    c.V0 = m.ReadU32(c.S1);
                                    c.S2 = c.V0 & 0xFFFF;
                                    c.S0 = (uint)((int)c.V0 >> 16);
                                    c.S4 = c.S0 & 7;
                                    // For an index above 0, when GP+0xF94 is nonzero and the word
                                    // at 0x800ABB88+160*(FP-1)+4*entry is zero, S2 is reduced by
                                    // the word at 0x800FD868+160*FP+4*entry. The first table uses
                                    // row FP-1 and the second uses row FP.
                                    if ((int)c.FP > 0) {
                                        c.V0 = m.ReadU32(c.GP + 0xF94);
                                        if (c.V0 != 0) {
                                            c.T1 = m.ReadU32(c.SP + 0x40);
                                            c.V0 = c.T1 << 2;
                                            c.V0 += c.T1;
                                            c.V0 <<= 5;
                                            c.T1 = 0x800B0000;
                                            c.T0 = m.ReadU32(c.SP + 0x3c);
                                            c.T1 -= 0x4478;
                                            c.V0 = c.T0 + c.V0;
                                            c.V0 += c.T1;
                                            c.V0 = m.ReadU32(c.V0);
                                            if (c.V0 == 0) {
                                                c.T1 = m.ReadU32(c.SP + 0x34);
                                                c.V0 = c.T0 + c.T1;
                                                c.T0 = 0x80100000;
                                                c.T0 -= 0x2798;
                                                c.V0 += c.T0;
                                                c.V0 = m.ReadU32(c.V0);
                                                c.S2 = c.S2 - c.V0;
                                            }
                                        }
                                    }
                                    // A high half of 8 or more (signed) calls func_8001F130 with
                                    // the index, the entry, the part number and S0 in the stack
                                    // slot, and then continues; unlike the count check, this does
                                    // not halt. A negative high half is below 8 and skips the
                                    // call.
                                    c.V0 = ((int)c.S0 < 8) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        m.WriteU32(c.SP + 0x10, c.S0);
                                        c.A0 = 0x800A0000;
                                        c.A0 -= 0x559c;
                                        c.A1 = c.FP;
                                        c.A2 = c.S5;
                                        c.A3 = c.S3;
                                        c.RA = 0x80080F48;
                                        func_8001F130(c, m);
                                    }
                                    // Parts with bit 3 of S0 set are skipped. For example, S0=0x12
                                    // has low nibble 2, passes and is type 2, while S0=0x0A has
                                    // low nibble 0xA and is skipped.
                                    c.V0 = c.S0 & 0xF;
                                    c.V0 = ((int)c.V0 < 8) ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        c.T1 = (uint)(m.ReadU16(c.SP + 0x28));
                                        c.V0 = 2;
                                        // Only type 2 is dispatched, with the part pointer, the
                                        // adjusted low half and S7. An index of 0 or less (signed)
                                        // uses func_8007F470; otherwise a zero mode halfword uses
                                        // func_8007F7B8 and a nonzero one uses func_8007F190.
                                        if (c.S4 == c.V0) {
                                            c.A0 = c.S1;
                                            c.A1 = c.S2;
                                            c.A2 = c.S7;
                                            if ((int)c.FP <= 0) {
                                                c.RA = 0x80080FC0;
                                                func_8007F470(c, m);
                                            } else if (c.T1 == 0) {
                                                c.RA = 0x80080F84;
                                                func_8007F7B8(c, m);
                                            } else {
                                                c.RA = 0x80080FA8;
                                                func_8007F190(c, m);
                                            }
                                        }
                                    }
                                    // Moves to the next part pointer and counts this part,
                                    // stopping at the signed part count in SP+0x20.
                                    c.S6 = c.S6 + 4;
                                    c.T0 = m.ReadU32(c.SP + 0x20);
                                    c.S3 = c.S3 + 1;
                                    c.V0 = ((int)c.S3 < (int)c.T0) ? 1u : 0u;
                                } while (c.V0 != 0);
                            }
                            // After the parts, the same three conditions as the per-part
                            // adjustment are checked: index above 0, GP+0xF94 nonzero, and a zero
                            // word in row FP-1 of 0x800ABB88. When they hold, 16 slots of row
                            // 160*FP are scanned in three word tables.
                            if ((int)c.FP > 0) {
                                c.V0 = m.ReadU32(c.GP + 0xF94);
                                c.A0 = 0x800B0000;
                                if (c.V0 != 0) {
                                    c.A0 -= 0x4478;
                                    c.V1 = c.FP - 1;
                                    c.V0 = c.V1 << 2;
                                    c.V0 += c.V1;
                                    c.T1 = m.ReadU32(c.SP + 0x44);
                                    c.V0 <<= 5;
                                    c.V0 = c.T1 + c.V0;
                                    c.V0 += c.A0;
                                    c.V0 = m.ReadU32(c.V0);
                                    if (c.V0 == 0) {
                                        c.V0 = 0x80100000;
                                        c.S1 = 0;
                                        c.S4 = c.V0 - 0x2540;
                                        c.V0 = 0x80100000;
                                        c.S3 = c.V0 - 0x1f40;
                                        c.V0 = 0x80100000;
                                        c.S2 = c.V0 - 0x5e98;
                                        c.S0 = m.ReadU32(c.SP + 0x34);
                                        while (true) {
                                            c.V0 = c.S0 + c.S4;
                                            c.V0 = m.ReadU32(c.V0);
                                            // Slot tables: entry number at 0x800FDAC0, count at
                                            // 0x800FE0C0, pointer at 0x800FA168. A slot whose
                                            // number matches this entry and whose count is
                                            // positive (signed) calls func_8007F09C with the
                                            // pointer and the count.
                                            if (c.V0 == c.S5) {
                                                c.V0 = c.S0 + c.S3;
                                                c.A1 = m.ReadU32(c.V0);
                                                if ((int)c.A1 > 0) {
                                                    c.V0 = c.S0 + c.S2;
                                                    c.A0 = m.ReadU32(c.V0);
                                                    c.RA = 0x80081070;
                                                    func_8007F09C(c, m);
                                                }
                                            }
                                            c.S1 = c.S1 + 1;
                                            // The unsigned bound stops the scan after exactly 16
                                            // slots, 0 through 15, with S0 moving 4 bytes per
                                            // slot.
                                            c.V0 = (c.S1 < 0x10) ? 1u : 0u;
                                            if (c.V0 == 0) break;
                                            c.S0 = c.S0 + 4;
                                        }
                                        c.S0 = c.S0 + 4;
                                    }
                                }
                            }
                        }
                    }
                    // Advances the entry number and the two running offsets, +4 at SP+0x44 and
                    // +0x50 at SP+0x48. The store after the loop keeps SP+0x48 in step even on the
                    // last pass.
                    c.S5 = c.S5 + 1;
                    c.T0 = m.ReadU32(c.SP + 0x44);
                    c.T1 = m.ReadU32(c.SP + 0x48);
                    c.T0 = c.T0 + 4;
                    m.WriteU32(c.SP + 0x44, c.T0);
                    c.T0 = m.ReadU32(c.SP + 0x1c);
                    c.T1 = c.T1 + 0x50;
                    c.V0 = ((int)c.S5 < (int)c.T0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    m.WriteU32(c.SP + 0x48, c.T1);
                }
                m.WriteU32(c.SP + 0x48, c.T1);
            }
            // Index 0 alone decrements the word at 0x800AAEA4. Zero or negative values are left as
            // they are.
            if (c.FP == 0) {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x515c);
                if ((int)c.V0 > 0) {
                    c.V0 -= 1;
                    c.At = 0x800B0000;
                    m.WriteU32(c.At - 0x515c, c.V0);
                }
            }
            // Stores (global - base) >> 2 with a logical shift, which is a distance in words. For
            // example, GP+0x1094 = base+0x40 gives 0x10 at GP+0x10A8. A global below the base
            // wraps to a large unsigned result.
            c.V0 = m.ReadU32(c.GP + 0x109C);
            c.T1 = m.ReadU32(c.SP + 0x18);
            c.V1 = m.ReadU32(c.GP + 0x1094);
            c.V0 = c.V0 - c.T1;
            c.V0 = c.V0 >> 2;
            c.V1 = c.V1 - c.T1;
            m.WriteU32(c.GP + 0x1070, c.V0);
            // The countdown byte at GP+0x10A0, which gated the index-0 func_8007D2EC call, drops
            // by one and stays at zero once it gets there.
            c.V0 = (uint)(m.ReadU8(c.GP + 0x10A0));
            c.V1 = c.V1 >> 2;
            m.WriteU32(c.GP + 0x10A8, c.V1);
            if (c.V0 != 0) {
                c.V0 = c.V0 - 1;
                m.WriteU8(c.GP + 0x10A0, (byte)(c.V0));
            }
            // The per-index countdown byte at 0x800AB428+FP, tested earlier in the main loop, is
            // decremented only while nonzero.
            c.V0 = 0x800B0000;
            c.V0 -= 0x4bd8;
            c.V1 = c.FP + c.V0;
            c.V0 = (uint)(m.ReadU8(c.V1));
            if (c.V0 != 0) {
                m.WriteU8(c.V1, (byte)(c.V0 - 1));
            }
            c.V0 = c.V0 - 1;
            // Restores every callee-saved register and the return address from its own frame slot,
            // then releases the 0x78-byte frame.
            c.RA = m.ReadU32(c.SP + 0x74);
            c.FP = m.ReadU32(c.SP + 0x70);
            c.S7 = m.ReadU32(c.SP + 0x6c);
            c.S6 = m.ReadU32(c.SP + 0x68);
            c.S5 = m.ReadU32(c.SP + 0x64);
            c.S4 = m.ReadU32(c.SP + 0x60);
            c.S3 = m.ReadU32(c.SP + 0x5c);
            c.S2 = m.ReadU32(c.SP + 0x58);
            c.S1 = m.ReadU32(c.SP + 0x54);
            c.S0 = m.ReadU32(c.SP + 0x50);
            c.SP = c.SP + 0x78;
        }
    }
}
