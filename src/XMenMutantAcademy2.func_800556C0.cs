/*
 * Builds a run of 40-byte records, one per entry in an object's index list, and links each one
 * into a slot of a table chosen by depth. func_800556C0 reads the object record passed in A0,
 * finds its vertex, texture and colour tables through a shared header, and then loops over the
 * index list. For each entry it sends three vertices to Gte, fills the record from Gte results and
 * per-entry data, and splices it into a linked table. The write cursor at GP+2216 is shared state:
 * it is read at entry, advanced by 40 per record and written back after the loop. The record at A0
 * must have a valid header pointer at offset 0 before the call.
 */
using System.IO.Compression;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes the object record in A0; S6 holds that pointer for the whole routine. Every
    /// callee-saved register, plus RA and FP, is kept in the 184-byte frame and restored at
    /// loc_80055ED8. Every exit, the early one included, passes through that restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800556C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800556C0u);
        // The frame is laid out as follows: SP+16..47 holds up to eight table pointers, SP+48..64
        // holds Gte results, SP+68..116 holds loop constants, SP+120..136 holds the temporaries
        // kept across func_800556A8, and SP+144..180 holds the saved registers.
        c.SP -= 184U;
        m.WriteU32(c.SP + 168U, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 180U, c.RA);
        m.WriteU32(c.SP + 176U, c.FP);
        m.WriteU32(c.SP + 172U, c.S7);
        m.WriteU32(c.SP + 164U, c.S5);
        m.WriteU32(c.SP + 160U, c.S4);
        m.WriteU32(c.SP + 156U, c.S3);
        m.WriteU32(c.SP + 152U, c.S2);
        m.WriteU32(c.SP + 148U, c.S1);
        m.WriteU32(c.SP + 144U, c.S0);
        // A nonzero byte at +49 hands all the work to func_80055E0C, and none of the code below
        // runs.
        c.V0 = m.ReadU8(c.S6 + 49U);
        if (c.V0 != 0)
        {
            c.RA = 0x80055708u;
            func_80055E0C(c, m);
            goto loc_80055ED8;
        }
        // The vertex base is the word at +8 of the 16-byte entry chosen by byte +4 in the header's
        // table at +4, plus (header u16 at +0 × byte +5) × 8. For example, 10 × 2 gives 160 bytes.
        c.A0 = m.ReadU32(c.S6);
        c.V0 = m.ReadU8(c.S6 + 5U);
        c.V1 = m.ReadU16(c.A0 + 0U);
        c.LO = unchecked((uint)((int)c.V1 * (int)c.V0));
        c.HI = (uint)(((long)(int)c.V1 * (int)c.V0) >> 32);
        // T2 is the output cursor. Each accepted entry consumes 40 bytes from here.
        c.T2 = m.ReadU32(c.GP + 2216U);
        // SP+72 steps through the index list. Each entry is 8 bytes: three u16 vertex indices,
        // then a group byte at +6.
        c.T7 = m.ReadU32(c.A0 + 12U);
        m.WriteU32(c.SP + 72U, c.T7);
        c.V0 = m.ReadU8(c.S6 + 4U);
        c.V1 = m.ReadU32(c.A0 + 4U);
        c.V0 = unchecked((uint)((int)c.V0 << 4));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V0 = m.ReadU32(c.V0 + 8U);
        c.T7 = c.LO;
        c.V1 = unchecked((uint)((int)c.T7 << 3));
        // The byte at +48 picks between two ways of finding each entry's six texture bytes. It is
        // cached at SP+104 because T7 is reused.
        c.T7 = m.ReadU8(c.S6 + 48U);
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        m.WriteU32(c.SP + 68U, c.V0);
        m.WriteU8(c.SP + 104U, (byte)c.T7);
        if (c.T7 != 0) goto loc_80055A0C;
        // With that byte clear, S2 starts at the table word chosen by byte +6, plus header u16 at
        // +8 × (byte +10 × 6). It then advances 6 bytes per entry. For example, count 20 and byte
        // 2 give an offset of 240.
        c.V1 = m.ReadU8(c.S6 + 10U);
        c.V0 = unchecked((uint)((int)c.V1 << 1));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V1 = m.ReadU16(c.A0 + 8U);
        c.V0 = unchecked((uint)((int)c.V0 << 1));
        c.LO = unchecked((uint)((int)c.V1 * (int)c.V0));
        c.HI = (uint)(((long)(int)c.V1 * (int)c.V0) >> 32);
        c.V0 = m.ReadU8(c.S6 + 6U);
        c.V1 = m.ReadU32(c.A0 + 20U);
        c.V0 = unchecked((uint)((int)c.V0 << 4));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V0 = m.ReadU32(c.V0 + 8U);
        c.T7 = c.LO;
        c.S2 = unchecked((uint)((int)c.V0 + (int)c.T7));
        goto loc_80055BCC;
    // When the byte at +48 is set, the group count at header +32 must be below 9, because
    // SP+16..47 holds only eight words before SP+48. Otherwise func_800324B8 is called with code
    // 0xA7, and the code below still runs.
    loc_80055A0C:
        c.V0 = m.ReadU16(c.A0 + 32U);
        c.V0 = (uint)(((int)c.V0 < 9) ? 1 : 0);
        c.A0 = 0x800A0000u;
        if (c.V0 != 0) goto loc_80055A40;
        c.A0 = unchecked(c.A0 - 26992);
        c.A1 = 0x800B0000u;
        c.A1 = unchecked(c.A1 - 22160);
        c.A2 = 0x800A0000u;
        c.A2 = unchecked(c.A2 - 26960);
        c.A3 = 0xA7;
        // T2 is caller-saved, so it is kept at SP+124 across the call.
        m.WriteU32(c.SP + 124U, c.T2);
        c.RA = 0x800557D4u;
        func_800324B8(c, m);
        c.T2 = m.ReadU32(c.SP + 124U);
    // Fills SP+16 with one pointer per group. Pointer i is the table word plus i × 6 × (header u16
    // at +8), so each group spans six bytes for every entry. If the group count is zero, the array
    // is left unfilled.
    loc_80055A40:
        c.V1 = m.ReadU32(c.S6);
        c.V0 = m.ReadU16(c.V1 + 32U);
        c.S3 = 0;
        if (c.V0 == 0) goto loc_80055BCC;
        c.A1 = unchecked(c.SP + 16);
        c.A0 = c.S3;
    loc_80055A5C:
        c.V0 = m.ReadU16(c.V1 + 8U);
        c.LO = unchecked((uint)((int)c.V0 * (int)c.A0));
        c.HI = (uint)(((long)(int)c.V0 * (int)c.A0) >> 32);
        c.S3 = unchecked(c.S3 + 1U);
        c.V0 = m.ReadU8(c.S6 + 6U);
        c.V1 = m.ReadU32(c.V1 + 20U);
        c.V0 = unchecked((uint)((int)c.V0 << 4));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.V0 = m.ReadU32(c.V0 + 8U);
        c.T7 = c.LO;
        c.S2 = unchecked((uint)((int)c.V0 + (int)c.T7));
        m.WriteU32(c.A1 + 0U, c.S2);
        c.V1 = m.ReadU32(c.S6);
        c.A0 = unchecked(c.A0 + 6U);
        c.V0 = m.ReadU16(c.V1 + 32U);
        c.V0 = (uint)(((int)c.S3 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0) goto loc_80055B14;
        c.A1 = unchecked(c.A1 + 4U);
        goto loc_80055A5C;
    loc_80055B14:
        c.A1 = unchecked(c.A1 + 4U);
    // T3 points to the colour records. It starts at the table word chosen by byte +8 in the header
    // table at +28, plus (u16 at +8 × byte +9) × 9. Each record is 9 bytes, three bytes per
    // vertex.
    loc_80055BCC:
        c.A1 = m.ReadU32(c.S6);
        c.V0 = m.ReadU8(c.S6 + 9U);
        c.A0 = m.ReadU16(c.A1 + 8U);
        c.LO = unchecked((uint)((int)c.A0 * (int)c.V0));
        c.HI = (uint)(((long)(int)c.A0 * (int)c.V0) >> 32);
        c.V1 = m.ReadU8(c.S6 + 8U);
        c.V0 = m.ReadU32(c.A1 + 28U);
        c.V1 = unchecked((uint)((int)c.V1 << 4));
        c.V1 = unchecked((uint)((int)c.V1 + (int)c.V0));
        c.V1 = m.ReadU32(c.V1 + 8U);
        c.A0 = c.LO;
        c.V0 = unchecked((uint)((int)c.A0 << 3));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
        c.T3 = unchecked((uint)((int)c.V1 + (int)c.V0));
        // With the byte at +48 clear, a single pair of halfwords from the header table at +36
        // (picked by byte +10) is used for every entry. With it set, the pair is reloaded per
        // entry inside the loop.
        c.V0 = m.ReadU8(c.SP + 104U);
        if (c.V0 != 0) goto loc_80055CB4;
        c.V0 = m.ReadU8(c.S6 + 10U);
        c.V1 = m.ReadU32(c.A1 + 36U);
        c.V0 = unchecked((uint)((int)c.V0 << 4));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        c.T7 = m.ReadU16(c.V0 + 8U);
        m.WriteU16(c.SP + 76U, (ushort)c.T7);
        c.V0 = m.ReadU16(c.V0 + 10U);
        m.WriteU16(c.SP + 78U, (ushort)c.V0);
    // Byte +36 chooses the high byte that is later ORed into the colour word. It is also kept at
    // SP+80 as a count passed to func_800556A8.
    loc_80055CB4:
        c.T7 = m.ReadU8(c.S6 + 36U);
        c.T6 = 0x34000000u;
        m.WriteU8(c.SP + 80U, (byte)c.T7);
        if (c.T7 == 0) goto loc_80055CD8;
        c.T6 = 0x36000000u;
    loc_80055CD8:
        c.T7 = m.ReadU8(c.S6 + 44U);
        c.A2 = m.ReadU8(c.S6 + 38U);
        c.A3 = m.ReadU8(c.S6 + 40U);
        c.V1 = m.ReadU8(c.S6 + 42U);
        // The flag at GP+2240 chooses GP+2248 or GP+2244 as the limit base kept at SP+112. The
        // cursor may run up to 38000 bytes past that base.
        c.V0 = m.ReadU32(c.GP + 2240U);
        m.WriteU8(c.SP + 88U, (byte)c.T7);
        c.T7 = m.ReadU16(c.S6 + 46U);
        m.WriteU16(c.SP + 96U, (ushort)c.T7);
        c.A1 = m.ReadU8(c.A1 + 40U);
        if (c.V0 == 0) goto loc_80055D58;
        m.WriteU8(c.SP + 89U, (byte)c.A1);
        c.T7 = m.ReadU32(c.GP + 2248U);
        m.WriteU32(c.SP + 112U, c.T7);
        goto loc_80055D74;
    loc_80055D58:
        c.T7 = m.ReadU32(c.GP + 2244U);
        m.WriteU8(c.SP + 89U, (byte)c.A1);
        m.WriteU32(c.SP + 112U, c.T7);
    // No entries means no records are built, but the cursor is still written back at loc_80055E08.
    loc_80055D74:
        c.A0 = m.ReadU32(c.S6);
        c.V0 = m.ReadU16(c.A0 + 8U);
        c.S3 = 0;
        if (c.V0 == 0) goto loc_80055E08;
        // Bytes +38, +40 and +42 are kept as separate scale factors (T1, FP, S7) and packed as
        // byte0 | byte1<<8 | byte2<<16 at SP+116. For example, 0x10, 0x20 and 0x30 give 0x302010.
        c.T1 = c.A2 & 0xFF;
        c.FP = c.A3 & 0xFF;
        c.S7 = c.V1 & 0xFF;
        c.V0 = unchecked((uint)((int)c.FP << 8));
        c.V0 = unchecked((uint)((int)c.T1 + (int)c.V0));
        c.V1 = unchecked((uint)((int)c.S7 << 16));
        c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
        // T5 is the entry index × 6. S1 walks the colour records with a +8 bias. S0 sits at T2+26,
        // so the negative offsets below reach back into the current record. S5 points 4 bytes into
        // the current index entry.
        c.T5 = c.S3;
        c.S1 = unchecked((uint)((int)c.T3 + 8));
        c.T7 = m.ReadU32(c.SP + 72U);
        c.S0 = unchecked((uint)((int)c.T2 + 26));
        m.WriteU32(c.SP + 116U, c.V0);
        c.S5 = unchecked((uint)((int)c.T7 + 4));
    // Before each entry, the loop stops if the cursor has reached the limit base plus 38000,
    // compared unsigned. That exit jumps straight to the restore and skips the write-back of
    // GP+2216.
    loc_80055DDC:
        c.T7 = m.ReadU32(c.SP + 112U);
        c.V0 = 38000U;
        c.V0 = unchecked((uint)((int)c.T7 + (int)c.V0));
        c.V0 = (uint)(((uint)c.T2 < (uint)c.V0) ? 1 : 0);
        if (c.V0 == 0) goto loc_80055ED8;
        // In per-group mode, the group byte at index entry +6 selects both the halfword pair from
        // the header table at +36 and the SP+16 pointer. S2 is then that pointer plus T5.
        c.V0 = m.ReadU8(c.SP + 104U);
        if (c.V0 != 0)
        {
            c.V0 = m.ReadU8(c.S5 + 2U);
            c.A0 = m.ReadU32(c.A0 + 36U);
            c.V1 = unchecked((uint)((int)c.V0 << 4));
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.A0));
            c.V0 = unchecked((uint)((int)c.V0 << 2));
            c.T7 = m.ReadU16(c.V1 + 8U);
            c.V0 = unchecked((uint)((int)c.SP + (int)c.V0));
            m.WriteU16(c.SP + 76U, (ushort)c.T7);
            c.V0 = m.ReadU32(c.V0 + 16U);
            c.V1 = m.ReadU16(c.V1 + 10U);
            c.S2 = unchecked((uint)((int)c.V0 + (int)c.T5));
            m.WriteU16(c.SP + 78U, (ushort)c.V1);
        }
        // Each index is multiplied by 8 to reach an 8-byte vertex. The three vertices' two words
        // each fill Gte data registers 0 to 5.
        c.T7 = m.ReadU32(c.SP + 72U);
        c.V1 = m.ReadU16(c.S5 - 2U);
        c.V0 = m.ReadU16(c.S5 + 0U);
        c.V1 = unchecked((uint)((int)c.V1 << 3));
        c.V0 = unchecked((uint)((int)c.V0 << 3));
        c.A0 = m.ReadU16(c.T7 + 0U);
        c.T7 = m.ReadU32(c.SP + 68U);
        c.A0 = unchecked((uint)((int)c.A0 << 3));
        c.A0 = unchecked((uint)((int)c.T7 + (int)c.A0));
        c.V1 = unchecked((uint)((int)c.T7 + (int)c.V1));
        c.V0 = unchecked((uint)((int)c.T7 + (int)c.V0));
        Gte.LoadWord(0, m.ReadU32(c.A0 + 0U));
        Gte.LoadWord(1, m.ReadU32(c.A0 + 4U));
        Gte.LoadWord(2, m.ReadU32(c.V1 + 0U));
        Gte.LoadWord(3, m.ReadU32(c.V1 + 4U));
        Gte.LoadWord(4, m.ReadU32(c.V0 + 0U));
        Gte.LoadWord(5, m.ReadU32(c.V0 + 4U));
        Gte.Execute(0x4A280030u);
        // Results are copied out of Gte into the frame. SP+60 first receives register 8 and is
        // then overwritten with register 19 shifted right by 2.
        c.A0 = unchecked(c.SP + 48U);
        c.V1 = unchecked(c.SP + 52U);
        c.V0 = unchecked(c.SP + 56U);
        m.WriteU32(c.A0 + 0U, Gte.StoreWord(12));
        m.WriteU32(c.V1 + 0U, Gte.StoreWord(13));
        m.WriteU32(c.V0 + 0U, Gte.StoreWord(14));
        c.V1 = unchecked(c.SP + 60U);
        m.WriteU32(c.V1 + 0U, Gte.StoreWord(8));
        c.V0 = unchecked(c.SP + 64U);
        c.T4 = Gte.ReadControl(31);
        m.WriteU32(c.V0 + 0U, c.T4);
        c.T4 = Gte.Read(19);
        c.T4 = unchecked((uint)((int)c.T4 >> 2));
        m.WriteU32(c.V1 + 0U, c.T4);
        // If SP+88 (byte +44) is zero, a second Gte command runs and register 24 decides the
        // entry. If it is set, V0 is forced to 1, so the entry is always accepted. A result of
        // zero or below means no record is built and the cursor does not move.
        c.V0 = m.ReadU8(c.SP + 88U);
        if (c.V0 == 0)
        {
            c.V0 = 1U;
            Gte.Execute(0x4B400006u);
            c.V0 = Gte.Read(24);
        }
        else
        {
            c.V0 = 1U;
        }
        if ((int)c.V0 > 0)
        {
            // S4 takes register 7 after a third command. It is the depth value that picks the
            // table slot below.
            Gte.Execute(0x4B58002Du);
            c.S4 = Gte.Read(7);
            c.V0 = m.ReadU32(c.SP + 48U);
            // The three result words land at record offsets 8, 20 and 32, twelve bytes apart.
            m.WriteU32(c.S0 - 18U, c.V0);
            c.V0 = m.ReadU32(c.SP + 52U);
            m.WriteU32(c.S0 - 6U, c.V0);
            c.V0 = m.ReadU32(c.SP + 56U);
            m.WriteU32(c.S0 + 6U, c.V0);
            c.V0 = m.ReadU8(c.SP + 89U);
            // If header byte +40 is clear, all three vertices share the packed colour plus the T6
            // high byte, written at offsets 4, 16 and 28. Byte 9 is written at offset 3.
            if (c.V0 == 0)
            {
                c.V0 = 9U;
                c.T7 = m.ReadU32(c.SP + 116U);
                m.WriteU8(c.S0 - 23U, (byte)c.V0);
                c.V1 = unchecked((uint)((int)c.T7 + (int)c.T6));
                m.WriteU32(c.S0 - 22U, c.V1);
                m.WriteU32(c.S0 - 10U, c.V1);
                m.WriteU32(c.S0 + 2U, c.V1);
            }
            else
            {
                // Otherwise each vertex colour byte from the 9-byte record is scaled as (src ×
                // factor) >> 8. For example, 200 × 128 >> 8 = 100. Only the word at offset 4 then
                // gets T6 in its top byte.
                c.V0 = 9U;
                c.V0 = m.ReadU8(c.T3 + 0U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.T1));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.T1) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 22U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 7U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.FP));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.FP) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 21U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 6U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.S7));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.S7) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 20U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 5U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.T1));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.T1) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 10U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 4U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.FP));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.FP) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 9U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 3U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.S7));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.S7) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 - 8U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 2U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.T1));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.T1) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 + 2U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 - 1U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.FP));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.FP) >> 32);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 + 3U, (byte)c.V0);
                c.V0 = m.ReadU8(c.S1 + 0U);
                c.LO = unchecked((uint)((int)c.V0 * (int)c.S7));
                c.HI = (uint)(((long)(int)c.V0 * (int)c.S7) >> 32);
                // Masking with 0xFFFFFF keeps the three scaled bytes and clears the top byte
                // before T6 is ORed in.
                c.V1 = m.ReadU32(c.S0 - 22U);
                c.V0 = 0x00FF0000u;
                c.V0 = c.V0 | 0xFFFFu;
                c.V1 = c.V1 & c.V0;
                c.V1 = c.V1 | c.T6;
                c.V0 = 9U;
                m.WriteU8(c.S0 - 23U, (byte)c.V0);
                m.WriteU32(c.S0 - 22U, c.V1);
                c.T7 = c.LO;
                c.V0 = unchecked((uint)((int)c.T7 >> 8));
                m.WriteU8(c.S0 + 4U, (byte)c.V0);
            }
            // The halfword pair goes to record offsets 26 and 14. Six bytes from S2 fill offsets
            // 12, 13, 24, 25, 36 and 37.
            c.T7 = m.ReadU16(c.SP + 76U);
            m.WriteU16(c.S0 + 0U, (ushort)c.T7);
            c.T7 = m.ReadU16(c.SP + 78U);
            m.WriteU16(c.S0 - 12U, (ushort)c.T7);
            c.V0 = m.ReadU8(c.S2 + 0U);
            m.WriteU8(c.S0 - 14U, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 1U);
            m.WriteU8(c.S0 - 13U, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 2U);
            m.WriteU8(c.S0 - 2U, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 3U);
            m.WriteU8(c.S0 - 1U, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 4U);
            m.WriteU8(c.S0 + 10U, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 5U);
            m.WriteU8(c.S0 + 11U, (byte)c.V0);
            // A nonzero count from byte +36 calls func_800556A8 with the record (A0 = S0) and that
            // count minus 1. T1, T2, T3, T5 and T6 are caller-saved, so they are parked in the
            // frame around the call.
            c.A1 = m.ReadU8(c.SP + 80U);
            c.A0 = c.S0;
            if (c.A1 != 0)
            {
                c.A1 = unchecked(c.A1 - 1U);
                m.WriteU32(c.SP + 120U, c.T1);
                m.WriteU32(c.SP + 124U, c.T2);
                m.WriteU32(c.SP + 128U, c.T3);
                m.WriteU32(c.SP + 132U, c.T5);
                m.WriteU32(c.SP + 136U, c.T6);
                c.RA = 0x80055C54u;
                func_800556A8(c, m);
                c.T6 = m.ReadU32(c.SP + 136U);
                c.T5 = m.ReadU32(c.SP + 132U);
                c.T3 = m.ReadU32(c.SP + 128U);
                c.T2 = m.ReadU32(c.SP + 124U);
                c.T1 = m.ReadU32(c.SP + 120U);
            }
            // The record's address, masked to 24 bits, is the link value stored into the chosen
            // slot.
            c.A1 = 0x00FF0000u;
            c.A1 = c.A1 | 0xFFFFu;
            c.V1 = 0x800F0000u;
            c.V1 = unchecked(c.V1 + 2872U);
            c.T0 = 0x09000000u;
            c.A1 = c.T2 & c.A1;
            // The slot array comes from the word at +4 of a 20-byte entry in the table at
            // 0x800F0B38. The entry is picked by the word at 0x800AB39C (index × 5 × 4).
            c.T7 = m.ReadU16(c.SP + 96U);
            c.A0 = 0x800B0000u;
            c.A0 = m.ReadU32(c.A0 - 19556U);
            c.V0 = unchecked((uint)((int)c.T7 << 16));
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            // The depth is S4 plus the sign-extended bias at SP+96 (header halfword +46). It is
            // shifted by 3 when GP+3820 is nonzero, and by the stored amount otherwise.
            c.A2 = unchecked((uint)((int)c.S4 + (int)c.V0));
            c.V0 = unchecked((uint)((int)c.A0 << 2));
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.A0));
            c.V0 = unchecked((uint)((int)c.V0 << 2));
            c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1));
            c.V1 = m.ReadU32(c.V0 + 4U);
            c.V0 = m.ReadU32(c.GP + 3820U);
            c.A0 = unchecked((uint)((int)c.V1 + 8184));
            c.A3 = unchecked((uint)((int)c.V1 + 8));
            if (c.V0 != 0)
            {
                c.A2 = unchecked((uint)((int)c.A2 >> 3));
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 21816U);
                c.A2 = unchecked((uint)((int)c.A2 >> ((int)c.V0 & 31)));
            }
            // The slot offset is the shifted depth × 4. The result is clamped to at most
            // base+8184, and base+8 is used when it falls at or below base+8 or when the shifted
            // depth is below 2. For example, depth 100 with shift 3 gives 12, so the slot is
            // base+48.
            c.A2 = unchecked((uint)((int)c.A2 << 2));
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.A2));
            c.V0 = (uint)(((uint)c.V1 < (uint)c.A0) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V1 = c.A0;
            }
            c.V0 = (uint)(((uint)c.A3 < (uint)c.V1) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (uint)(((int)c.A2 < 2) ? 1 : 0);
                c.V1 = c.A3;
            }
            else
            {
                c.V0 = (uint)(((int)c.A2 < 2) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V1 = c.A3;
                }
            }
            // The record is spliced into the list: the slot's old value, ORed with 0x09000000,
            // goes into the record's first word, and the slot now holds this record. After that
            // the cursor and S0 advance by 40.
            c.S0 = unchecked(c.S0 + 40U);
            c.V0 = m.ReadU32(c.V1 + 0U);
            c.T2 = unchecked(c.T2 + 40U);
            m.WriteU32(c.V1 + 0U, c.A1);
            c.V0 = c.V0 | c.T0;
            m.WriteU32(c.A1 + 0U, c.V0);
        }
        // The index pointer, colour pointers and T5 advance for every entry, whether or not a
        // record was built. S2 moves by 6 only in shared-table mode.
        c.S5 = unchecked(c.S5 + 8U);
        c.T7 = m.ReadU32(c.SP + 72U);
        c.V0 = m.ReadU8(c.SP + 104U);
        c.T7 = unchecked(c.T7 + 8U);
        m.WriteU32(c.SP + 72U, c.T7);
        if (c.V0 == 0)
        {
            c.S2 = unchecked(c.S2 + 6U);
        }
        c.S1 = unchecked(c.S1 + 9U);
        c.T3 = unchecked(c.T3 + 9U);
        c.A0 = m.ReadU32(c.S6);
        c.V0 = m.ReadU16(c.A0 + 8U);
        // The entry count is read again from the header on each pass, not cached.
        c.S3 = unchecked(c.S3 + 1U);
        c.V0 = (uint)(((int)c.S3 < (int)c.V0) ? 1 : 0);
        if (c.V0 != 0)
        {
            c.T5 = unchecked(c.T5 + 6U);
            goto loc_80055DDC;
        }
        c.T5 = unchecked(c.T5 + 6U);
    // The cursor is saved back to GP+2216 so the next caller continues after these records.
    loc_80055E08:
        c.V0 = m.ReadU32(c.GP + 2240U);
        m.WriteU32(c.GP + 2216U, c.T2);
        if (c.V0 == 0) goto loc_80055E30;
        c.T7 = m.ReadU32(c.GP + 2248U);
        m.WriteU32(c.SP + 112U, c.T7);
        goto loc_80055E3C;
    loc_80055E30:
        c.T7 = m.ReadU32(c.GP + 2244U);
        m.WriteU32(c.SP + 112U, c.T7);
    // If the saved cursor has reached the limit base plus 38000, func_800324B8 is called with code
    // 0x15A. Execution then continues below.
    loc_80055E3C:
        c.V0 = 38000U;
        c.T7 = m.ReadU32(c.SP + 112U);
        c.V1 = m.ReadU32(c.GP + 2216U);
        c.V0 = unchecked((uint)((int)c.T7 + (int)c.V0));
        c.V1 = (uint)(((uint)c.V1 < (uint)c.V0) ? 1 : 0);
        c.A0 = 0x800A0000u;
        if (c.V1 != 0) goto loc_80055EAC;
        c.A0 = unchecked(c.A0 - 26944);
        c.A1 = 0x800B0000u;
        c.A1 = unchecked(c.A1 - 22160);
        c.A2 = 0x800A0000u;
        c.A2 = unchecked(c.A2 - 26960);
        c.A3 = 0x15A;
        c.RA = 0x80055DBCu;
        func_800324B8(c, m);
    // The bytes used are the cursor minus the limit base. GP+3804 keeps the largest such value
    // seen, compared signed. For example, a stored 1200 against a new 1600 becomes 1600.
    loc_80055EAC:
        c.V1 = m.ReadU32(c.GP + 2216U);
        c.T7 = m.ReadU32(c.SP + 112U);
        c.V0 = m.ReadU32(c.GP + 3804U);
        c.V1 = unchecked((uint)((int)c.V1 - (int)c.T7));
        c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
        if (c.V0 == 0) goto loc_80055ED8;
        m.WriteU32(c.GP + 3804U, c.V1);
    // Restores the saved registers in the reverse layout of the prologue and releases the 184-byte
    // frame.
    loc_80055ED8:
        c.RA = m.ReadU32(c.SP + 180U);
        c.FP = m.ReadU32(c.SP + 176U);
        c.S7 = m.ReadU32(c.SP + 172U);
        c.S6 = m.ReadU32(c.SP + 168U);
        c.S5 = m.ReadU32(c.SP + 164U);
        c.S4 = m.ReadU32(c.SP + 160U);
        c.S3 = m.ReadU32(c.SP + 156U);
        c.S2 = m.ReadU32(c.SP + 152U);
        c.S1 = m.ReadU32(c.SP + 148U);
        c.S0 = m.ReadU32(c.SP + 144U);
        c.SP += 184U;
    }
}
