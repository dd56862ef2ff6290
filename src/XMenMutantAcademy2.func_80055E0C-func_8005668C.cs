/*
 * Builds a run of 40-byte three-vertex records for one object in a shared output buffer, and
 * provides small setters that store bytes or halfwords into such an object. func_80055E0C follows
 * the object's header pointer to vertex, index, color and lookup tables, sends each index entry's
 * three vertices through GTE commands, and writes the projected coordinates, colors and derived
 * byte coordinates into the record at the cursor held in GP+2216. That cursor, the buffer base
 * chosen by the flag word at GP+2240 and the usage maximum at GP+3804 are shared state that the
 * method reads and updates. Several setters write the object bytes (offsets 4, 5, 6 and 10) that
 * func_80055E0C later reads to pick table entries.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    // 80055E0C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80055E0C(CpuContext c, IMemory m) {
        // Registers entry with CallRing, then opens a 168-byte frame: callee-saved registers go to
        // SP+128..SP+164 and are restored from the same slots on every exit, while SP+16..SP+124
        // hold locals.
        CallRing.Enter(0x80055E0Cu);
        c.SP = unchecked(c.SP - 168);
        m.WriteU32(unchecked(c.SP + 144), c.S4);
        // S4 keeps the object pointer for the whole call; the header pointer at its offset 0 is
        // read again at several points instead of being held in a register.
        c.S4 = c.A0;
        m.WriteU32(unchecked(c.SP + 164), c.RA);
        m.WriteU32(unchecked(c.SP + 160), c.FP);
        m.WriteU32(unchecked(c.SP + 156), c.S7);
        m.WriteU32(unchecked(c.SP + 152), c.S6);
        m.WriteU32(unchecked(c.SP + 148), c.S5);
        m.WriteU32(unchecked(c.SP + 140), c.S3);
        m.WriteU32(unchecked(c.SP + 136), c.S2);
        m.WriteU32(unchecked(c.SP + 132), c.S1);
        m.WriteU32(unchecked(c.SP + 128), c.S0);
        // Vertex base at SP+76 = word at offset 8 of entry (byte S4+4) in the 16-byte-entry table
        // at H+4, plus H's first halfword × byte S4+5 × 8; e.g. a first halfword of 20 and S4+5 =
        // 2 skip 320 bytes, i.e. 40 eight-byte vertices.
        c.A0 = m.ReadU32(c.S4);
        c.V0 = m.ReadU8((uint)(c.S4 + 5));
        c.V1 = m.ReadU16(c.A0);
        {
            long p = unchecked((long)(int)c.V1 * (int)c.V0);
            c.LO = unchecked((uint)p);
            c.HI = unchecked((uint)(p >> 32));
        }
        // S5 is the output cursor taken from GP+2216; it moves 40 bytes per written record and is
        // stored back only on the normal exit path.
        c.S5 = m.ReadU32(unchecked(c.GP + 2216));
        // SP+80 walks the 8-byte index entries that start at word H+12: three halfword vertex
        // indices at offsets 0, 2 and 4, and a byte at offset 6.
        c.T0 = m.ReadU32(unchecked((uint)(c.A0 + 12)));
        m.WriteU32(unchecked(c.SP + 80), c.T0);
        c.V0 = m.ReadU8((uint)(c.S4 + 4));
        c.V1 = m.ReadU32(unchecked((uint)(c.A0 + 4)));
        c.V0 = unchecked((uint)(c.V0 << 4));
        c.V0 = unchecked(c.V0 + c.V1);
        c.V0 = m.ReadU32(unchecked((uint)(c.V0 + 8)));
        c.T0 = c.LO;
        c.V1 = unchecked((uint)(c.T0 << 3));
        // Byte S4+48 becomes the flag at SP+104: when nonzero, the halfword at SP+88 is looked up
        // again for each entry from that entry's byte 6; when zero, it is read once from byte
        // S4+10.
        c.T0 = m.ReadU8((uint)(c.S4 + 48));
        c.V0 = unchecked(c.V0 + c.V1);
        m.WriteU32(unchecked(c.SP + 76), c.V0);
        if (c.T0 == 0) {
            m.WriteU8(unchecked(c.SP + 104), unchecked((byte)c.T0));
        }
        else {
            m.WriteU8(unchecked(c.SP + 104), unchecked((byte)c.T0));
            c.V0 = m.ReadU16(unchecked((uint)(c.A0 + 32)));
            // The halfword count at H+32 is checked against 9: eight words fill SP+16..SP+47, and
            // a ninth would reach SP+48, the first projected-coordinate slot. A count of 9 or more
            // calls func_800324B8 with three addresses and the constant 635.
            c.V0 = unchecked((uint)((c.V0 < 9u) ? 1 : 0));
            if (c.V0 != 0) {
                c.A0 = 0x800A0000u;
            }
            else {
                c.A0 = 0x800A0000u;
                c.A0 = unchecked(c.A0 - 26992);
                c.A1 = 0x800B0000u;
                c.A1 = unchecked(c.A1 - 22160);
                c.A2 = 0x800A0000u;
                c.A2 = unchecked(c.A2 - 26904);
                c.A3 = 635;
                c.RA = 0x80055EC0;
                func_800324B8(c, m);
            }
            c.V1 = m.ReadU32(c.S4);
            c.V0 = m.ReadU16(unchecked((uint)(c.V1 + 32)));
            if (c.V0 == 0) {
                c.S3 = 0u;
            }
            else {
                c.S3 = 0u;
                c.A1 = unchecked(c.SP + 16);
                c.A0 = c.S3;
                // Word i at SP+16 becomes (word at offset 8 of entry byte S4+6 in table H+20) +
                // halfword H+8 × 6i. A0 steps by 6 so the multiply produces 6i directly; e.g. H+8
                // = 10 and i = 2 give 120.
                do {
                    c.V0 = m.ReadU16(unchecked((uint)(c.V1 + 8)));
                    {
                        long p = unchecked((long)(int)c.V0 * (int)c.A0);
                        c.LO = unchecked((uint)p);
                        c.HI = unchecked((uint)(p >> 32));
                    }
                    c.S3 = unchecked(c.S3 + 1);
                    c.V0 = m.ReadU8((uint)(c.S4 + 6));
                    c.V1 = m.ReadU32(unchecked((uint)(c.V1 + 20)));
                    c.V0 = unchecked((uint)(c.V0 << 4));
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = m.ReadU32(unchecked((uint)(c.V0 + 8)));
                    c.T0 = c.LO;
                    c.V0 = unchecked(c.V0 + c.T0);
                    m.WriteU32(c.A1, c.V0);
                    c.V1 = m.ReadU32(c.S4);
                    c.A0 = unchecked(c.A0 + 6);
                    c.V0 = m.ReadU16(unchecked((uint)(c.V1 + 32)));
                    // The signed test on a zero-extended halfword makes the loop run exactly the
                    // count at H+32 times; a count of 0 was already skipped above.
                    c.V0 = unchecked((uint)(((int)c.S3 < (int)c.V0) ? 1 : 0));
                    if (c.V0 == 0) {
                        break;
                    }
                    c.A1 = unchecked(c.A1 + 4);
                } while (true);
                c.A1 = unchecked(c.A1 + 4);
            }
        }
        // Color base at SP+84 = word at offset 8 of entry byte S4+8 in table H+28, plus halfword
        // H+8 × byte S4+9 × 9. The product is formed as x·8 + x because color entries are 9 bytes;
        // e.g. 10 × 1 gives 90.
        c.A1 = m.ReadU32(c.S4);
        c.V0 = m.ReadU8((uint)(c.S4 + 9));
        c.A0 = m.ReadU16(unchecked((uint)(c.A1 + 8)));
        {
            long p = unchecked((long)(int)c.A0 * (int)c.V0);
            c.LO = unchecked((uint)p);
            c.HI = unchecked((uint)(p >> 32));
        }
        c.V1 = m.ReadU8((uint)(c.S4 + 8));
        c.V0 = m.ReadU32(unchecked((uint)(c.A1 + 28)));
        c.V1 = unchecked((uint)(c.V1 << 4));
        c.V1 = unchecked(c.V1 + c.V0);
        c.V1 = m.ReadU32(unchecked((uint)(c.V1 + 8)));
        c.A0 = c.LO;
        c.V0 = unchecked((uint)(c.A0 << 3));
        c.V0 = unchecked(c.V0 + c.A0);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V0 = m.ReadU8(unchecked(c.SP + 104));
        if (c.V0 != 0) {
            m.WriteU32(unchecked(c.SP + 84), c.V1);
        }
        else {
            m.WriteU32(unchecked(c.SP + 84), c.V1);
            // With the per-entry flag clear, a single halfword is read from offset 10 of entry
            // byte S4+10 in table H+36 and reused for every record.
            c.V0 = m.ReadU8((uint)(c.S4 + 10));
            c.V1 = m.ReadU32(unchecked((uint)(c.A1 + 36)));
            c.V0 = unchecked((uint)(c.V0 << 4));
            c.V0 = unchecked(c.V0 + c.V1);
            c.V0 = m.ReadU16(unchecked((uint)(c.V0 + 10)));
            m.WriteU16(unchecked(c.SP + 88), unchecked((ushort)c.V0));
        }
        // Copies per-object bytes into locals: S4+36 to SP+90 (the SetSemiTrans and func_800556A8
        // input), S4+38, S4+40 and S4+42 as the three color bytes or scale factors (SP+91, FP,
        // S7), S4+44 to SP+92, halfword S4+46 to SP+96, and header byte H+40 to SP+93.
        c.T0 = m.ReadU8((uint)(c.S4 + 36));
        c.V0 = m.ReadU32(unchecked(c.GP + 2240));
        m.WriteU8(unchecked(c.SP + 90), unchecked((byte)c.T0));
        c.T0 = m.ReadU8((uint)(c.S4 + 38));
        m.WriteU8(unchecked(c.SP + 91), unchecked((byte)c.T0));
        c.T0 = m.ReadU8((uint)(c.S4 + 44));
        c.FP = m.ReadU8((uint)(c.S4 + 40));
        c.S7 = m.ReadU8((uint)(c.S4 + 42));
        m.WriteU8(unchecked(c.SP + 92), unchecked((byte)c.T0));
        c.T0 = m.ReadU16((uint)(c.S4 + 46));
        m.WriteU16(unchecked(c.SP + 96), unchecked((ushort)c.T0));
        c.A1 = m.ReadU8((uint)(c.A1 + 40));
        // GP+2240 selects the buffer base kept at SP+112: the word at GP+2248 when GP+2240 is
        // nonzero, the word at GP+2244 when it is zero. The buffer is treated as 38000 bytes long
        // from that base.
        if (c.V0 == 0) {
            m.WriteU8(unchecked(c.SP + 93), unchecked((byte)c.A1));
        }
        else {
            m.WriteU8(unchecked(c.SP + 93), unchecked((byte)c.A1));
            c.T0 = m.ReadU32(unchecked(c.GP + 2248));
            m.WriteU32(unchecked(c.SP + 112), c.T0);
            goto L0;
        }
        c.T0 = m.ReadU32(unchecked(c.GP + 2244));
        m.WriteU32(unchecked(c.SP + 112), c.T0);
    L0:
        c.V1 = m.ReadU32(c.S4);
        c.V0 = m.ReadU16(unchecked((uint)(c.V1 + 8)));
        // Main loop over the halfword count at H+8, consuming one index entry and one 9-byte color
        // entry per pass. A count of 0 writes no records but still stores the cursor and updates
        // GP+3804.
        if (c.V0 == 0) {
            c.S3 = 0u;
        }
        else {
            c.S3 = 0u;
            // The three scale factors are kept as zero-extended bytes at SP+116, SP+120 and
            // SP+124, ready to multiply color bytes.
            c.T0 = m.ReadU8(unchecked(c.SP + 91));
            m.WriteU32(unchecked(c.SP + 116), c.T0);
            c.T0 = unchecked(c.FP & 255u);
            m.WriteU32(unchecked(c.SP + 120), c.T0);
            c.T0 = unchecked(c.S7 & 255u);
            m.WriteU32(unchecked(c.SP + 124), c.T0);
            c.T0 = m.ReadU32(unchecked(c.SP + 84));
            // S2 points at the last byte of the current color entry, S0 at offset 26 of the
            // current record, and S6 at offset 4 of the current index entry. Fixed negative and
            // positive displacements from these reach the other fields.
            c.S2 = unchecked(c.T0 + 8);
            c.T0 = m.ReadU32(unchecked(c.SP + 80));
            c.S0 = unchecked(c.S5 + 26);
            c.S6 = unchecked(c.T0 + 4);
            do {
                // Checked before each record: once the cursor reaches base + 38000 (unsigned
                // compare), control jumps straight to the epilogue. In that case the cursor is not
                // stored to GP+2216 and GP+3804 is not updated for this call.
                c.T0 = m.ReadU32(unchecked(c.SP + 112));
                c.V0 = 38000u;
                c.V0 = unchecked(c.T0 + c.V0);
                c.V0 = unchecked((uint)((c.S5 < c.V0) ? 1 : 0));
                if (c.V0 == 0) {
                    goto L4;
                }
                c.V0 = m.ReadU8(unchecked(c.SP + 104));
                if (c.V0 != 0) {
                    c.V0 = m.ReadU8(unchecked((uint)(c.S6 + 2)));
                    c.V1 = m.ReadU32(unchecked((uint)(c.V1 + 36)));
                    c.V0 = unchecked((uint)(c.V0 << 4));
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = m.ReadU16(unchecked((uint)(c.V0 + 10)));
                    m.WriteU16(unchecked(c.SP + 88), unchecked((ushort)c.V0));
                }
                c.T0 = m.ReadU32(unchecked(c.SP + 80));
                // Each vertex index is scaled by 8, the size of one vertex, and added to the
                // vertex base; e.g. index 5 lands 40 bytes in.
                c.V1 = m.ReadU16(unchecked((uint)(c.S6 + -2)));
                c.V0 = m.ReadU16((uint)(c.S6 + 0));
                c.V1 = unchecked((uint)(c.V1 << 3));
                c.V0 = unchecked((uint)(c.V0 << 3));
                c.A0 = m.ReadU16(unchecked((uint)(c.T0 + 0)));
                c.T0 = m.ReadU32(unchecked(c.SP + 76));
                c.A0 = unchecked((uint)(c.A0 << 3));
                c.A0 = unchecked(c.T0 + c.A0);
                c.V1 = unchecked(c.T0 + c.V1);
                c.V0 = unchecked(c.T0 + c.V0);
                // Two words per vertex load GTE data registers 0–5, and one command then processes
                // all three vertices. The results are saved as follows: data registers 12–14 to
                // SP+48, SP+52 and SP+56 (each later split into low and high halfwords), register
                // 8 to SP+60, control register 31 to SP+64, and register 19 shifted right by 2 to
                // SP+68.
                Gte.LoadWord(0, m.ReadU32(unchecked((uint)(c.A0 + 0))));
                Gte.LoadWord(1, m.ReadU32(unchecked((uint)(c.A0 + 4))));
                Gte.LoadWord(2, m.ReadU32(unchecked((uint)(c.V1 + 0))));
                Gte.LoadWord(3, m.ReadU32(unchecked((uint)(c.V1 + 4))));
                Gte.LoadWord(4, m.ReadU32(unchecked((uint)(c.V0 + 0))));
                Gte.LoadWord(5, m.ReadU32(unchecked((uint)(c.V0 + 4))));
                Gte.Execute(0b01001010001010000000000000110000u);
                c.A0 = unchecked(c.SP + 48);
                c.V1 = unchecked(c.SP + 52);
                c.V0 = unchecked(c.SP + 56);
                m.WriteU32(unchecked((uint)(c.A0 + 0)), Gte.StoreWord(12));
                m.WriteU32(unchecked((uint)(c.V1 + 0)), Gte.StoreWord(13));
                m.WriteU32(unchecked((uint)(c.V0 + 0)), Gte.StoreWord(14));
                c.V0 = unchecked(c.SP + 60);
                m.WriteU32(unchecked((uint)(c.V0 + 0)), Gte.StoreWord(8));
                c.V0 = unchecked(c.SP + 64);
                c.T4 = Gte.ReadControl(31);
                m.WriteU32(unchecked((uint)(c.V0 + 0)), c.T4);
                c.V0 = unchecked(c.SP + 68);
                c.T4 = Gte.Read(19);
                c.T4 = unchecked((uint)(((int)c.T4) >> 2));
                m.WriteU32(unchecked((uint)(c.V0 + 0)), c.T4);
                // When SP+92 is nonzero, SP+72 is forced to 1, so every entry produces a record.
                // Otherwise a second GTE command runs and its data register 24 decides; only a
                // positive value lets the record be written.
                c.V0 = m.ReadU8(unchecked(c.SP + 92));
                if (c.V0 != 0) {
                    c.V0 = 1u;
                }
                else {
                    c.V0 = 1u;
                    Gte.Execute(0b01001011010000000000000000000110u);
                    c.V0 = unchecked(c.SP + 72);
                    m.WriteU32(unchecked((uint)(c.V0 + 0)), Gte.StoreWord(24));
                    goto L1;
                }
                m.WriteU32(unchecked(c.SP + 72), c.V0);
            L1:
                c.V0 = m.ReadU32(unchecked(c.SP + 72));
                if ((int)c.V0 > 0) {
                    // A further GTE command replaces SP+68 with data register 7. That value, plus
                    // the offset from SP+96, is later passed to func_8008049C together with the
                    // finished record.
                    Gte.Execute(0b01001011010110000000000000101101u);
                    c.V0 = unchecked(c.SP + 68);
                    m.WriteU32(unchecked((uint)(c.V0 + 0)), Gte.StoreWord(7));
                    c.V0 = 9u;
                    // Offsets are relative to the cursor S5, with S0 = S5+26. Bytes 3 and 7
                    // receive the constants 9 and 52, and the three projected words go to offsets
                    // 8, 20 and 32, a 12-byte stride per vertex.
                    m.WriteU8(unchecked((uint)(c.S0 + -23)), unchecked((byte)c.V0));
                    c.V0 = 52u;
                    m.WriteU8(unchecked((uint)(c.S0 + -19)), unchecked((byte)c.V0));
                    c.V0 = m.ReadU32(unchecked(c.SP + 48));
                    m.WriteU32(unchecked((uint)(c.S0 + -18)), c.V0);
                    c.V0 = m.ReadU32(unchecked(c.SP + 52));
                    m.WriteU32(unchecked((uint)(c.S0 + -6)), c.V0);
                    c.V0 = m.ReadU32(unchecked(c.SP + 56));
                    m.WriteU32(unchecked((uint)(c.S0 + 6)), c.V0);
                    c.V0 = m.ReadU8(unchecked(c.SP + 93));
                    // With header byte H+40 set, the nine color-entry bytes become per-vertex
                    // colors at record offsets 4–6, 16–18 and 28–30. Each is computed as byte ×
                    // factor >> 8, with factors cycling SP+116, SP+120, SP+124; e.g. 200 × 128 =
                    // 25600, and >> 8 gives 100.
                    if (c.V0 != 0) {
                        c.T0 = m.ReadU32(unchecked(c.SP + 84));
                        c.V0 = m.ReadU8((uint)(c.T0 + 0));
                        c.T0 = m.ReadU32(unchecked(c.SP + 116));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -22)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -7)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 120));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -21)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -6)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 124));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -20)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -5)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 116));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -10)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -4)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 120));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -9)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -3)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 124));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + -8)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -2)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 116));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + 2)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8(unchecked((uint)(c.S2 + -1)));
                        c.T0 = m.ReadU32(unchecked(c.SP + 120));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + 3)), unchecked((byte)c.V0));
                        c.V0 = m.ReadU8((uint)(c.S2 + 0));
                        c.T0 = m.ReadU32(unchecked(c.SP + 124));
                        {
                            long p = unchecked((long)(int)c.V0 * (int)c.T0);
                            c.LO = unchecked((uint)p);
                            c.HI = unchecked((uint)(p >> 32));
                        }
                        c.T0 = c.LO;
                        c.V0 = unchecked((uint)(((int)c.T0) >> 8));
                        m.WriteU8(unchecked((uint)(c.S0 + 4)), unchecked((byte)c.V0));
                    }
                    else {
                        // Flat case: the same three bytes (SP+91, FP, S7) go unscaled into all
                        // three color slots.
                        c.T0 = m.ReadU8(unchecked(c.SP + 91));
                        m.WriteU8(unchecked((uint)(c.S0 + -21)), unchecked((byte)c.FP));
                        m.WriteU8(unchecked((uint)(c.S0 + -20)), unchecked((byte)c.S7));
                        m.WriteU8(unchecked((uint)(c.S0 + -9)), unchecked((byte)c.FP));
                        m.WriteU8(unchecked((uint)(c.S0 + -8)), unchecked((byte)c.S7));
                        m.WriteU8(unchecked((uint)(c.S0 + 3)), unchecked((byte)c.FP));
                        m.WriteU8(unchecked((uint)(c.S0 + 4)), unchecked((byte)c.S7));
                        m.WriteU8(unchecked((uint)(c.S0 + -22)), unchecked((byte)c.T0));
                        m.WriteU8(unchecked((uint)(c.S0 + -10)), unchecked((byte)c.T0));
                        m.WriteU8(unchecked((uint)(c.S0 + 2)), unchecked((byte)c.T0));
                    }
                    // The column comes from the first vertex's low halfword, read zero-extended:
                    // (x + 256) >> 6, minus 1, clamped at 0, then × 64. E.g. x = 100 gives 356 >>
                    // 6 = 5, minus 1 is 4, so S1 = 256.
                    c.V0 = m.ReadU16(unchecked(c.SP + 48));
                    c.V0 = unchecked(c.V0 + 256);
                    c.V0 = unchecked((uint)(((int)c.V0) >> 6));
                    c.V0 = unchecked(c.V0 - 1);
                    if ((int)c.V0 >= 0) {
                        c.S1 = c.V0;
                    }
                    else {
                        c.S1 = c.V0;
                        c.S1 = 0u;
                    }
                    c.A2 = unchecked((uint)(c.S1 << 6));
                    // GetTPage receives 2, 0, the sign-extended column, and a fourth argument of
                    // 256 when GP+2240 is nonzero or 0 when it is zero. Its result is stored as
                    // the halfword at record offset 26.
                    c.V0 = m.ReadU32(unchecked(c.GP + 2240));
                    if (c.V0 != 0) {
                        c.S1 = c.A2;
                    }
                    else {
                        c.S1 = c.A2;
                        c.A0 = 2u;
                        c.A1 = 0u;
                        c.A2 = unchecked(c.A2 << 16);
                        c.A2 = unchecked((uint)(((int)c.A2) >> 16));
                        c.A3 = c.A1;
                        goto L2;
                    }
                    c.A0 = 2u;
                    c.A1 = 0u;
                    c.A2 = unchecked(c.A2 << 16);
                    c.A2 = unchecked((uint)(((int)c.A2) >> 16));
                    c.A3 = 256u;
                L2:
                    c.RA = 0x8005633C;
                    GetTPage(c, m);
                    c.V1 = c.V0;
                    c.V0 = m.ReadU32(unchecked(c.SP + 48));
                    m.WriteU16(unchecked((uint)(c.S0 + 0)), unchecked((ushort)c.V1));
                    // The halfword from SP+88 is written to record offset 14 on both branches
                    // below.
                    c.T0 = m.ReadU16(unchecked(c.SP + 88));
                    // High-half byte of each vertex: y − ((y >> 3) − 120), using arithmetic
                    // shifts; e.g. y = 80 gives 80 − (10 − 120) = 190, and y = 200 gives 295. A
                    // negative low halfword becomes 0 and 256 or more becomes 255, so 295 is
                    // stored as 255 at offset 13.
                    c.V1 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)(((int)c.V0) >> 19));
                    c.V0 = unchecked(c.V0 - 120);
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.A0 = c.V1;
                    c.V1 = unchecked(c.V1 << 16);
                    if ((int)c.V1 >= 0) {
                        m.WriteU16(unchecked((uint)(c.S0 + -12)), unchecked((ushort)c.T0));
                    }
                    else {
                        m.WriteU16(unchecked((uint)(c.S0 + -12)), unchecked((ushort)c.T0));
                        c.A0 = 0u;
                    }
                    c.V0 = unchecked(c.A0 << 16);
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + -13)), unchecked((byte)c.A0));
                    c.V1 = m.ReadU32(unchecked(c.SP + 48));
                    // A1 = S1 − 256 is computed once from the first vertex's column and reused for
                    // all three vertices, so they share one column offset.
                    c.A1 = unchecked(c.S1 - 256);
                    // Low-half byte: SP+48 is rewritten as the sign-extended low halfword. Then x
                    // − (S1 − 256) − (x >> 3) is clamped the same way and stored at offset 12;
                    // e.g. x = 100 with S1 = 256 gives 100 − 0 − 12 = 88.
                    c.V1 = unchecked(c.V1 << 16);
                    c.V0 = unchecked((uint)(((int)c.V1) >> 16));
                    m.WriteU32(unchecked(c.SP + 48), c.V0);
                    c.V0 = m.ReadU16(unchecked(c.SP + 48));
                    c.V1 = unchecked((uint)(((int)c.V1) >> 19));
                    c.V0 = unchecked(c.V0 - c.A1);
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.A0 = c.V0;
                    c.V0 = unchecked(c.V0 << 16);
                    if ((int)c.V0 >= 0) {
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    else {
                        c.V0 = unchecked(c.A0 << 16);
                        c.A0 = 0u;
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + -14)), unchecked((byte)c.A0));
                    // Second vertex: the same two computations from SP+52, stored at record
                    // offsets 25 (high half) and 24 (low half).
                    c.V0 = m.ReadU32(unchecked(c.SP + 52));
                    c.V1 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)(((int)c.V0) >> 19));
                    c.V0 = unchecked(c.V0 - 120);
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.A0 = c.V1;
                    c.V1 = unchecked(c.V1 << 16);
                    if ((int)c.V1 >= 0) {
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    else {
                        c.V0 = unchecked(c.A0 << 16);
                        c.A0 = 0u;
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + -1)), unchecked((byte)c.A0));
                    c.V1 = m.ReadU32(unchecked(c.SP + 52));
                    c.V1 = unchecked(c.V1 << 16);
                    c.V0 = unchecked((uint)(((int)c.V1) >> 16));
                    m.WriteU32(unchecked(c.SP + 52), c.V0);
                    c.V0 = m.ReadU16(unchecked(c.SP + 52));
                    c.V1 = unchecked((uint)(((int)c.V1) >> 19));
                    c.V0 = unchecked(c.V0 - c.A1);
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.A0 = c.V0;
                    c.V0 = unchecked(c.V0 << 16);
                    if ((int)c.V0 >= 0) {
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    else {
                        c.V0 = unchecked(c.A0 << 16);
                        c.A0 = 0u;
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + -2)), unchecked((byte)c.A0));
                    // Third vertex: the same computations from SP+56, stored at record offsets 37
                    // and 36.
                    c.V0 = m.ReadU32(unchecked(c.SP + 56));
                    c.V1 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)(((int)c.V0) >> 19));
                    c.V0 = unchecked(c.V0 - 120);
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.A0 = c.V1;
                    c.V1 = unchecked(c.V1 << 16);
                    if ((int)c.V1 >= 0) {
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    else {
                        c.V0 = unchecked(c.A0 << 16);
                        c.A0 = 0u;
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + 11)), unchecked((byte)c.A0));
                    c.V1 = m.ReadU32(unchecked(c.SP + 56));
                    c.V1 = unchecked(c.V1 << 16);
                    c.V0 = unchecked((uint)(((int)c.V1) >> 16));
                    m.WriteU32(unchecked(c.SP + 56), c.V0);
                    c.V0 = m.ReadU16(unchecked(c.SP + 56));
                    c.V1 = unchecked((uint)(((int)c.V1) >> 19));
                    c.V0 = unchecked(c.V0 - c.A1);
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.A0 = c.V0;
                    c.V0 = unchecked(c.V0 << 16);
                    if ((int)c.V0 >= 0) {
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    else {
                        c.V0 = unchecked(c.A0 << 16);
                        c.A0 = 0u;
                        c.V0 = unchecked(c.A0 << 16);
                    }
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.V0 = unchecked((uint)((c.V0 < 256u) ? 1 : 0));
                    if (c.V0 == 0) {
                        c.A0 = 255u;
                    }
                    m.WriteU8(unchecked((uint)(c.S0 + 10)), unchecked((byte)c.A0));
                    // SetSemiTrans gets the record and 1 when byte SP+90 is nonzero, else 0. A
                    // nonzero value also calls func_800556A8 with S0 (record offset 26) and that
                    // value minus 1.
                    c.V0 = m.ReadU8(unchecked(c.SP + 90));
                    if (c.V0 == 0) {
                        c.A0 = c.S5;
                    }
                    else {
                        c.A0 = c.S5;
                        c.A1 = 1u;
                        goto L3;
                    }
                    c.A1 = 0u;
                L3:
                    c.RA = 0x8005653C;
                    SetSemiTrans(c, m);
                    c.A1 = m.ReadU8(unchecked(c.SP + 90));
                    if (c.A1 == 0) {
                        c.A0 = c.S0;
                    }
                    else {
                        c.A0 = c.S0;
                        c.A1 = unchecked(c.A1 - 1);
                        c.RA = 0x80056554;
                        func_800556A8(c, m);
                    }
                    // The finished record's address is kept in A0 before both S0 and S5 step 40
                    // bytes to the next record.
                    c.A0 = c.S5;
                    c.S0 = unchecked(c.S0 + 40);
                    c.S5 = unchecked(c.S5 + 40);
                    // The sign-extended halfword from SP+96 is added to SP+68. Because SP+68 is
                    // rewritten by the GTE for every record, the offset applies once per record,
                    // not cumulatively.
                    c.T0 = m.ReadU16(unchecked(c.SP + 96));
                    c.A1 = m.ReadU32(unchecked(c.SP + 68));
                    c.V0 = unchecked(c.T0 << 16);
                    c.V0 = unchecked((uint)(((int)c.V0) >> 16));
                    c.A1 = unchecked(c.A1 + c.V0);
                    m.WriteU32(unchecked(c.SP + 68), c.A1);
                    c.RA = 0x8005657C;
                    func_8008049C(c, m);
                }
                // Entries advance whether or not a record was written: 8 bytes per index entry and
                // 9 per color entry. The signed loop test re-reads the count at H+8 through the
                // header pointer.
                c.S6 = unchecked(c.S6 + 8);
                c.T0 = m.ReadU32(unchecked(c.SP + 80));
                c.T0 = unchecked(c.T0 + 8);
                m.WriteU32(unchecked(c.SP + 80), c.T0);
                c.T0 = m.ReadU32(unchecked(c.SP + 84));
                c.V1 = m.ReadU32(c.S4);
                c.T0 = unchecked(c.T0 + 9);
                m.WriteU32(unchecked(c.SP + 84), c.T0);
                c.V0 = m.ReadU16(unchecked((uint)(c.V1 + 8)));
                c.S3 = unchecked(c.S3 + 1);
                c.V0 = unchecked((uint)(((int)c.S3 < (int)c.V0) ? 1 : 0));
                if (c.V0 == 0) {
                    break;
                }
                c.S2 = unchecked(c.S2 + 9);
            } while (true);
            c.S2 = unchecked(c.S2 + 9);
        }
        // Normal exit: the cursor is stored back to GP+2216, and the buffer base is chosen again
        // from GP+2240.
        c.V0 = m.ReadU32(unchecked(c.GP + 2240));
        m.WriteU32(unchecked(c.GP + 2216), c.S5);
        if (c.V0 != 0) {
            c.T0 = m.ReadU32(unchecked(c.GP + 2248));
            m.WriteU32(unchecked(c.SP + 112), c.T0);
        }
        else {
            c.T0 = m.ReadU32(unchecked(c.GP + 2244));
            m.WriteU32(unchecked(c.SP + 112), c.T0);
        }
        // If the stored cursor has reached base + 38000, func_800324B8 is called with three
        // addresses and the constant 871.
        c.V0 = 38000u;
        c.T0 = m.ReadU32(unchecked(c.SP + 112));
        c.V1 = m.ReadU32(unchecked(c.GP + 2216));
        c.V0 = unchecked(c.T0 + c.V0);
        c.V1 = unchecked((uint)((c.V1 < c.V0) ? 1 : 0));
        if (c.V1 != 0) {
            c.A0 = 0x800A0000u;
        }
        else {
            c.A0 = 0x800A0000u;
            c.A0 = unchecked(c.A0 - 26944);
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 22160);
            c.A2 = 0x800A0000u;
            c.A2 = unchecked(c.A2 - 26904);
            c.A3 = 871;
            c.RA = 0x80056614;
            func_800324B8(c, m);
        }
        // GP+3804 keeps the largest number of bytes used from the base, compared signed. E.g. a
        // cursor 4000 bytes past the base raises a stored 3600 to 4000 but leaves 4200 unchanged.
        c.V1 = m.ReadU32(unchecked(c.GP + 2216));
        c.T0 = m.ReadU32(unchecked(c.SP + 112));
        c.V0 = m.ReadU32(unchecked(c.GP + 3804));
        c.V1 = unchecked(c.V1 - c.T0);
        c.V0 = unchecked((uint)(((int)c.V0 < (int)c.V1) ? 1 : 0));
        if (c.V0 != 0) {
            m.WriteU32(unchecked(c.GP + 3804), c.V1);
        }
    L4:
        c.RA = m.ReadU32(unchecked(c.SP + 164));
        c.FP = m.ReadU32(unchecked(c.SP + 160));
        c.S7 = m.ReadU32(unchecked(c.SP + 156));
        c.S6 = m.ReadU32(unchecked(c.SP + 152));
        c.S5 = m.ReadU32(unchecked(c.SP + 148));
        c.S4 = m.ReadU32(unchecked(c.SP + 144));
        c.S3 = m.ReadU32(unchecked(c.SP + 140));
        c.S2 = m.ReadU32(unchecked(c.SP + 136));
        c.S1 = m.ReadU32(unchecked(c.SP + 132));
        c.S0 = m.ReadU32(unchecked(c.SP + 128));
        c.SP = unchecked(c.SP + 168);
    }

    // 80056664
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80056664(CpuContext c, IMemory m) {
        // Stores the low byte of A1 at A0+4. When A0 is the object func_80055E0C receives, this
        // byte picks the vertex-table entry at H+4.
        CallRing.Enter(0x80056664u);
        m.WriteU8(unchecked(c.A0 + 4), unchecked((byte)c.A1));
    }

    // 8005666C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005666C(CpuContext c, IMemory m) {
        // Stores the low byte of A1 at A0+5. func_80055E0C multiplies this byte by the header's
        // first halfword to skip whole vertex blocks; e.g. 2 × 20 skips 40 vertices.
        CallRing.Enter(0x8005666Cu);
        m.WriteU8(unchecked(c.A0 + 5), unchecked((byte)c.A1));
    }

    // 80056674
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80056674(CpuContext c, IMemory m) {
        // Stores the low byte of A1 at A0+6, which func_80055E0C uses to pick the entry in table
        // H+20 when its flag byte at offset 48 is nonzero.
        CallRing.Enter(0x80056674u);
        m.WriteU8(unchecked(c.A0 + 6), unchecked((byte)c.A1));
    }

    // 8005667C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005667C(CpuContext c, IMemory m) {
        // Stores only the low 8 bits of A1 at A0+7, so 0x1FF is written as 0xFF.
        CallRing.Enter(0x8005667Cu);
        m.WriteU8(unchecked(c.A0 + 7), unchecked((byte)c.A1));
    }

    // 80056684
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80056684(CpuContext c, IMemory m) {
        // Stores the low byte of A1 at A0+10, which func_80055E0C uses to pick the lookup entry in
        // table H+36 when its flag byte at offset 48 is zero.
        CallRing.Enter(0x80056684u);
        m.WriteU8(unchecked(c.A0 + 10), unchecked((byte)c.A1));
    }

    // 8005668C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005668C(CpuContext c, IMemory m) {
        // Writes the low 16 bits of A1, A2 and A3 to consecutive halfwords at A0+12, A0+14 and
        // A0+16; e.g. A1 = 0x12345 stores 0x2345.
        CallRing.Enter(0x8005668Cu);
        m.WriteU16(unchecked(c.A0 + 12), unchecked((ushort)c.A1));
        m.WriteU16(unchecked(c.A0 + 14), unchecked((ushort)c.A2));
        m.WriteU16(unchecked(c.A0 + 16), unchecked((ushort)c.A3));
    }
}
