/*
 * Writes one fixed-layout record into an output buffer from a source object and returns the buffer
 * position just past the bytes it wrote. The kind of record comes from an index looked up in a
 * seven-entry address table. Each of the five record kinds follows the same steps. It clears its
 * area, fills fields from the source, and sets a length byte and a code byte. It then stores a
 * second identical copy directly after the first, followed by three or four pointers derived from
 * 16-bit indices in the source. An index of -1 returns the buffer position unchanged, and any
 * other index without a builder calls func_8001F130 and halts.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 is the source object, A1 the buffer position to write at, and A2 a destination for four
    /// halfwords that only one kind uses. A3 is the table index, and the fifth to eighth arguments
    /// come from the caller's stack. On the normal path V0 returns the position after the written
    /// record, so a caller can chain records by passing the result back in as A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80071BE8(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives this routine's own address before the frame is built or any
        // argument is read.
        CallRing.Enter(0x80071BE8u);
        // Reserves a 56-byte frame. S0–S7 and RA are saved at offsets 16–48 and reloaded from the
        // same slots at the end, so on the normal path the caller sees those registers unchanged.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 24u, c.S2);
        // After the 56-byte drop, SP+72..84 is the caller's SP+16..28, which holds the fifth to
        // eighth arguments under the MIPS o32 convention. S2, V0, S7 and S6 receive them in that
        // order.
        c.S2 = m.ReadU32(c.SP + 72u);
        c.V0 = m.ReadU32(c.SP + 76u);
        m.WriteU32(c.SP + 44u, c.S7);
        c.S7 = m.ReadU32(c.SP + 80u);
        m.WriteU32(c.SP + 40u, c.S6);
        c.S6 = m.ReadU32(c.SP + 84u);
        m.WriteU32(c.SP + 20u, c.S1);
        // The register arguments move into saved registers because the memset and SetShadeTex
        // calls below reuse A0–A2. S1 stays the source object, S3 the write position and S5 the
        // halfword destination for the rest of the method.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 16u, c.S0);
        // S4 is the fifth argument shifted right by 6 (arithmetic shift), plus 16 when bit 0x100
        // of the sixth argument is set. For example, fifth = 320 and sixth = 0x100 give 5 + 16 =
        // 21. S4 is later added to the halfword at source+0x14 in the three larger kinds.
        c.S4 = (uint)(((int)c.S2) >> 6);
        c.V0 = c.V0 & 0x100u;
        c.V0 = (uint)(((int)c.V0) >> 4);
        c.S4 = c.S4 + c.V0;
        // S2 becomes (fifth << 1) & 0x7F, a value from 0 to 127 that is added to the first byte of
        // every coordinate pair. For example, fifth = 100 gives 200 & 127 = 72, while fifth = 320
        // gives 640 & 127 = 0.
        c.S2 = c.S2 << 1;
        // The comparison is unsigned, so only indices 0–6 use the table. Index 7 and above,
        // including -1 seen as 0xFFFFFFFF, skip the switch and go straight to the check after it.
        c.V0 = (uint)(c.A3 < 0x7u ? 1 : 0);
        bool checkIndex = c.V0 == 0u;
        c.S2 = c.S2 & 0x7Fu;
        if (!checkIndex)
        {
            // The table base is 0x80090000 − 22768 = 0x8008A710, and entry n is the word at base +
            // 4n. For example, index 3 reads the word at 0x8008A71C.
            c.V0 = 0x80090000u;
            c.V0 = c.V0 - 22768u;
            c.V1 = c.A3 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The loaded word is matched against the addresses of the five builder blocks and the
            // check block, so several indices can share one block. A word that matches none of
            // them goes to the dispatcher.
            switch (c.V0)
            {
                // This kind builds a 20-byte record. It clears 64 bytes, places three pointers at
                // 40, 44 and 48, copies source bytes 4–6, sets the header, and duplicates bytes
                // 0–19 at offset 20.
                case 2147949676u:
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = 64u;
                    c.S0 = c.S3;
                    c.RA = 0x80071C80u;
                    // Clears 64 bytes from the record start. S0 keeps that start for every field
                    // write below, because A0 is handed to the call as an argument.
                    memset(c, m);
                    // Every pointer slot in all five kinds is derived from a 16-bit index by one
                    // rule. An index below 0x80 gives 0x1F800000 + index*8. Otherwise the result
                    // is the word at source+0x60 plus index*8, with no 0x80 subtracted first. For
                    // example, index 5 gives 0x1F800028 and index 0x90 gives that word + 0x480.
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    // The first pointer goes right after the two 20-byte copies. The next two come
                    // from the indices at 0x6A and 0x6C by the same rule.
                    m.WriteU32(c.S0 + 40u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 44u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 48u, c.V0);
                    // Bytes 4–6 come straight from source bytes 4–6. Bytes 0–2 and 8–19 keep the
                    // zeros left by the clear, and the duplicate below carries those zeros too.
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x4u);
                    m.WriteU8(c.S0 + 4u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x5u);
                    m.WriteU8(c.S0 + 5u, (byte)c.V0);
                    c.V1 = (uint)m.ReadU8(c.S1 + 0x6u);
                    // Byte 3 holds the number of 32-bit words after the first word: 4 words plus
                    // the 4-byte first word give the 20 bytes duplicated below. Byte 7 holds this
                    // kind's code byte.
                    c.V0 = 4u;
                    m.WriteU8(c.S0 + 3u, (byte)c.V0);
                    c.V0 = 0x20u;
                    m.WriteU8(c.S0 + 7u, (byte)c.V0);
                    m.WriteU8(c.S0 + 6u, (byte)c.V1);
                    // Copies bytes 0–19 to 20–39 in two groups of 16 and 4 bytes. The copy runs
                    // after every field write, so both copies end up identical.
                    c.T0 = m.ReadU32(c.S0);
                    c.T1 = m.ReadU32(c.S0 + 4u);
                    c.T2 = m.ReadU32(c.S0 + 8u);
                    c.T3 = m.ReadU32(c.S0 + 12u);
                    m.WriteU32(c.S0 + 20u, c.T0);
                    m.WriteU32(c.S0 + 24u, c.T1);
                    m.WriteU32(c.S0 + 28u, c.T2);
                    m.WriteU32(c.S0 + 32u, c.T3);
                    c.T0 = m.ReadU32(c.S0 + 16u);
                    m.WriteU32(c.S0 + 36u, c.T0);
                    // The returned position is 52 bytes further on: two 20-byte copies plus three
                    // 4-byte pointers. The clear covered 64 bytes, more than this advance.
                    c.S3 = c.S3 + 52u;
                    break;
                // This kind builds a 28-byte record, since 6 words plus 4 bytes is 28. It clears
                // 80 bytes and places pointers at 56, 60 and 64. Apart from the header and the
                // pointers, every byte stays zero.
                case 2147949952u:
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = 80u;
                    c.S0 = c.S3;
                    c.RA = 0x80071D94u;
                    memset(c, m);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    // This first pointer sits right after the two 28-byte copies, and each of the
                    // others follows at 4-byte steps.
                    m.WriteU32(c.S0 + 56u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 60u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 64u, c.V0);
                    c.V0 = 6u;
                    m.WriteU8(c.S0 + 3u, (byte)c.V0);
                    c.V0 = 0x30u;
                    m.WriteU8(c.S0 + 7u, (byte)c.V0);
                    // Copies bytes 0–27 to 28–55, first as 16 bytes and then as 12.
                    c.T0 = m.ReadU32(c.S0);
                    c.T1 = m.ReadU32(c.S0 + 4u);
                    c.T2 = m.ReadU32(c.S0 + 8u);
                    c.T3 = m.ReadU32(c.S0 + 12u);
                    m.WriteU32(c.S0 + 28u, c.T0);
                    m.WriteU32(c.S0 + 32u, c.T1);
                    m.WriteU32(c.S0 + 36u, c.T2);
                    m.WriteU32(c.S0 + 40u, c.T3);
                    c.T0 = m.ReadU32(c.S0 + 16u);
                    c.T1 = m.ReadU32(c.S0 + 20u);
                    c.T2 = m.ReadU32(c.S0 + 24u);
                    m.WriteU32(c.S0 + 44u, c.T0);
                    m.WriteU32(c.S0 + 48u, c.T1);
                    m.WriteU32(c.S0 + 52u, c.T2);
                    // The advance is 68 = 2*28 + 3*4, while the clear covered 80 bytes.
                    c.S3 = c.S3 + 68u;
                    break;
                // This kind builds a 32-byte record. It clears 88 bytes and places pointers at 64,
                // 68 and 72. It also fills a combined halfword, an offset halfword, three 0x80
                // bytes and three coordinate pairs.
                case 2147950208u:
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = 88u;
                    c.S0 = c.S3;
                    c.RA = 0x80071E94u;
                    memset(c, m);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 64u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 68u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 72u, c.V0);
                    // The halfword at 14 is the source halfword at 0x16 plus (eighth << 6) plus
                    // ((seventh >> 4) & 0x3F), truncated to 16 bits. For example, 0 + (480 << 6) +
                    // (320 >> 4) = 30720 + 20 = 30740.
                    c.V1 = (uint)m.ReadU16(c.S1 + 0x16u);
                    c.V0 = c.S6 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)(((int)c.S7) >> 4);
                    c.V0 = c.V0 & 0x3Fu;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 14u, (ushort)c.V1);
                    // The halfword at 22 becomes the source halfword at 0x14 plus S4. For example,
                    // 100 + 21 gives 121.
                    c.V1 = (uint)m.ReadU16(c.S1 + 0x14u);
                    c.V0 = 0x80u;
                    m.WriteU8(c.S0 + 4u, (byte)c.V0);
                    m.WriteU8(c.S0 + 5u, (byte)c.V0);
                    m.WriteU8(c.S0 + 6u, (byte)c.V0);
                    c.V1 = c.V1 + c.S4;
                    m.WriteU16(c.S0 + 22u, (ushort)c.V1);
                    // In each coordinate pair the first byte is the source byte plus S2, wrapping
                    // at 256, and the second byte is copied unchanged. For example, 200 + 72 = 272
                    // stores 16. The pairs land at 12/13, 20/21 and 28/29 from source bytes
                    // 0x18–0x1D.
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x18u);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 12u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x19u);
                    m.WriteU8(c.S0 + 13u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Au);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 20u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Bu);
                    m.WriteU8(c.S0 + 21u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Cu);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 28u, (byte)c.V0);
                    c.V1 = (uint)m.ReadU8(c.S1 + 0x1Du);
                    c.V0 = 7u;
                    // The header is 7 words plus 4 bytes, 32 bytes in all. It is written before
                    // the copy so that the duplicate carries it.
                    m.WriteU8(c.S0 + 3u, (byte)c.V0);
                    c.V0 = 0x24u;
                    m.WriteU8(c.S0 + 7u, (byte)c.V0);
                    m.WriteU8(c.S0 + 29u, (byte)c.V1);
                    // Copies bytes 0–31 to 32–63 in two groups of 16.
                    c.T0 = m.ReadU32(c.S0);
                    c.T1 = m.ReadU32(c.S0 + 4u);
                    c.T2 = m.ReadU32(c.S0 + 8u);
                    c.T3 = m.ReadU32(c.S0 + 12u);
                    m.WriteU32(c.S0 + 32u, c.T0);
                    m.WriteU32(c.S0 + 36u, c.T1);
                    m.WriteU32(c.S0 + 40u, c.T2);
                    m.WriteU32(c.S0 + 44u, c.T3);
                    c.T0 = m.ReadU32(c.S0 + 16u);
                    c.T1 = m.ReadU32(c.S0 + 20u);
                    c.T2 = m.ReadU32(c.S0 + 24u);
                    c.T3 = m.ReadU32(c.S0 + 28u);
                    m.WriteU32(c.S0 + 48u, c.T0);
                    m.WriteU32(c.S0 + 52u, c.T1);
                    m.WriteU32(c.S0 + 56u, c.T2);
                    m.WriteU32(c.S0 + 60u, c.T3);
                    // The advance is 76 = 2*32 + 3*4, while the clear covered 88 bytes.
                    c.S3 = c.S3 + 76u;
                    break;
                // This kind builds a 40-byte record. It clears 104 bytes and places pointers at
                // 80, 84 and 88. Its colour bytes can be rescaled from source halfwords when the
                // word at GP+4156 is nonzero. It is the only kind that writes the A2 destination.
                case 2147950608u:
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = 104u;
                    c.S0 = c.S3;
                    c.RA = 0x80072024u;
                    memset(c, m);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 80u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 84u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    // A0 is set to record+26 as the first argument of the SetShadeTex call below,
                    // while S0 still addresses the record start.
                    c.A0 = c.S0 + 26u;
                    m.WriteU32(c.S0 + 88u, c.V0);
                    c.V1 = (uint)m.ReadU16(c.S1 + 0x16u);
                    c.V0 = c.S6 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)(((int)c.S7) >> 4);
                    c.V0 = c.V0 & 0x3Fu;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 14u, (ushort)c.V1);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x14u);
                    c.A1 = 1u;
                    c.V0 = c.V0 + c.S4;
                    // The halfword at 26 becomes the source halfword at 0x14 plus S4, which is the
                    // same value the 32-byte kind stores at 22.
                    m.WriteU16(c.S0 + 26u, (ushort)c.V0);
                    c.RA = 0x800720F4u;
                    // SetShadeTex is called with A0 = record+26 and A1 = 1. The colour bytes below
                    // are written after it returns.
                    SetShadeTex(c, m);
                    // By default, all nine colour bytes at 4–6, 16–18 and 28–30 are set to 0x80.
                    // The nonzero-flag branch below overwrites them.
                    c.V0 = 0x80u;
                    m.WriteU8(c.S0 + 4u, (byte)c.V0);
                    m.WriteU8(c.S0 + 5u, (byte)c.V0);
                    m.WriteU8(c.S0 + 6u, (byte)c.V0);
                    m.WriteU8(c.S0 + 16u, (byte)c.V0);
                    m.WriteU8(c.S0 + 17u, (byte)c.V0);
                    m.WriteU8(c.S0 + 18u, (byte)c.V0);
                    m.WriteU8(c.S0 + 28u, (byte)c.V0);
                    m.WriteU8(c.S0 + 29u, (byte)c.V0);
                    m.WriteU8(c.S0 + 30u, (byte)c.V0);
                    // The coordinate pairs land at 12/13, 24/25 and 36/37, with the same S2
                    // addition and wrap as in the 32-byte kind.
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x18u);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 12u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x19u);
                    m.WriteU8(c.S0 + 13u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Au);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 24u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Bu);
                    m.WriteU8(c.S0 + 25u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Cu);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 36u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Du);
                    m.WriteU8(c.S0 + 37u, (byte)c.V0);
                    // Halfwords 0, 2 and 4 of the A2 destination get the source halfwords at 0x70,
                    // 0x72 and 0x74 multiplied by 4 and truncated to 16 bits. For example, 0x1000
                    // becomes 0x4000 and 0x4000 becomes 0. Halfword 6 is zero.
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x70u);
                    c.V0 = c.V0 << 2;
                    m.WriteU16(c.S5, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x72u);
                    // The whole word at GP+4156 is read as a flag. Each scaled colour below
                    // instead adds the single byte read at that same address.
                    c.V1 = m.ReadU32(c.GP + 4156u);
                    c.V0 = c.V0 << 2;
                    m.WriteU16(c.S5 + 2u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x74u);
                    m.WriteU16(c.S5 + 6u, (ushort)0);
                    c.V0 = c.V0 << 2;
                    // Both branches store halfword 4, but only the nonzero branch rewrites the
                    // nine colour bytes.
                    if (c.V1 == 0u)
                    {
                        m.WriteU16(c.S5 + 4u, (ushort)c.V0);
                    }
                    else
                    {
                        m.WriteU16(c.S5 + 4u, (ushort)c.V0);
                        // Each colour is the base byte plus the signed source halfword × 255 /
                        // 4096, rounded toward zero. The rounding comes from adding 4095 before
                        // the arithmetic shift when the product is negative. For example, 2048
                        // gives 522240 >> 12 = 127, while −2048 gives (−522240 + 4095) >> 12 =
                        // −127. The sum is stored as a byte, wrapping mod 256.
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x40u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 4u, (byte)c.V0);
                        // The same scaling maps the source halfwords at 0x42 and 0x44 to bytes 5
                        // and 6, at 0x48–0x4C to bytes 16–18, and at 0x50–0x54 to bytes 28–30. The
                        // halfwords at 0x46 and 0x4E are not read.
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x42u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 5u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x44u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 6u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x48u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 16u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x4Au);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 17u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x4Cu);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 18u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x50u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 28u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x52u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 29u, (byte)c.V0);
                        c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x54u);
                        c.V0 = c.V1 << 8;
                        c.V1 = c.V0 - c.V1;
                        if ((int)c.V1 < 0)
                        {
                            c.V1 = c.V1 + 4095u;
                        }
                        c.V0 = (uint)m.ReadU8(c.GP + 4156u);
                        c.V1 = (uint)(((int)c.V1) >> 12);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0 + 30u, (byte)c.V0);
                    }
                    // The header is 9 words plus 4 bytes, 40 bytes in all. The loop below copies
                    // bytes 0–39 to 40–79, with A1 = start+32 as the loop's end mark.
                    c.V1 = c.S0 + 40u;
                    c.A0 = c.S0;
                    c.A1 = c.A0 + 32u;
                    c.V0 = 9u;
                    m.WriteU8(c.A0 + 3u, (byte)c.V0);
                    c.V0 = 0x34u;
                    m.WriteU8(c.A0 + 7u, (byte)c.V0);
                    // The first pass copies 0–15 to 40–55. The second copies 16–31 to 56–71 and
                    // stops when A0 reaches start+32, leaving V1 at start+56.
                    while (true)
                    {
                        c.T0 = m.ReadU32(c.A0);
                        c.T1 = m.ReadU32(c.A0 + 4u);
                        c.T2 = m.ReadU32(c.A0 + 8u);
                        c.T3 = m.ReadU32(c.A0 + 12u);
                        m.WriteU32(c.V1, c.T0);
                        m.WriteU32(c.V1 + 4u, c.T1);
                        m.WriteU32(c.V1 + 8u, c.T2);
                        m.WriteU32(c.V1 + 12u, c.T3);
                        c.A0 = c.A0 + 16u;
                        if (c.A0 == c.A1)
                        {
                            break;
                        }
                        c.V1 = c.V1 + 16u;
                    }
                    // V1 steps to start+72 so the last 8 bytes, 32–39, complete the 40-byte
                    // duplicate.
                    c.V1 = c.V1 + 16u;
                    c.T0 = m.ReadU32(c.A0);
                    c.T1 = m.ReadU32(c.A0 + 4u);
                    m.WriteU32(c.V1, c.T0);
                    m.WriteU32(c.V1 + 4u, c.T1);
                    // The advance is 92 = 2*40 + 3*4, while the clear covered 104 bytes.
                    c.S3 = c.S3 + 92u;
                    break;
                // This kind builds a 52-byte record. It clears 136 bytes and places four pointers
                // at 104–116 from the indices at 0x68–0x6E. It also fills twelve 0x80 colour bytes
                // and four coordinate pairs.
                case 2147951504u:
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = 136u;
                    c.S0 = c.S3;
                    c.RA = 0x800723A4u;
                    memset(c, m);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x68u);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 104u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Au);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 108u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Cu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 112u, c.V0);
                    // The fourth index at 0x6E follows the same pointer rule. This is the only
                    // kind with a fourth pointer slot.
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x6Eu);
                    c.V0 = (uint)(c.V0 < 0x80u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Eu);
                        c.V1 = m.ReadU32(c.S1 + 0x60u);
                        c.V0 = c.V0 << 3;
                    }
                    else
                    {
                        c.V1 = 0x1F800000u;
                        c.V0 = (uint)m.ReadU16(c.S1 + 0x6Eu);
                        c.V0 = c.V0 << 3;
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + 116u, c.V0);
                    // The halfword at 14 uses the same combined formula as the 32- and 40-byte
                    // kinds, and the halfword at 26 gets the source halfword at 0x14 plus S4.
                    c.V1 = (uint)m.ReadU16(c.S1 + 0x16u);
                    c.V0 = c.S6 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)(((int)c.S7) >> 4);
                    c.V0 = c.V0 & 0x3Fu;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 14u, (ushort)c.V1);
                    c.V0 = (uint)m.ReadU16(c.S1 + 0x14u);
                    // V1 holds 0x80 for all twelve colour bytes at 4–6, 16–18, 28–30 and 40–42.
                    // These writes are interleaved with the pair writes, but the two sets never
                    // share an offset.
                    c.V1 = 0x80u;
                    m.WriteU8(c.S0 + 4u, (byte)c.V1);
                    m.WriteU8(c.S0 + 5u, (byte)c.V1);
                    m.WriteU8(c.S0 + 6u, (byte)c.V1);
                    c.V0 = c.V0 + c.S4;
                    m.WriteU16(c.S0 + 26u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x18u);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 12u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x19u);
                    m.WriteU8(c.S0 + 16u, (byte)c.V1);
                    m.WriteU8(c.S0 + 17u, (byte)c.V1);
                    m.WriteU8(c.S0 + 18u, (byte)c.V1);
                    m.WriteU8(c.S0 + 13u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Au);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 24u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Bu);
                    m.WriteU8(c.S0 + 28u, (byte)c.V1);
                    m.WriteU8(c.S0 + 29u, (byte)c.V1);
                    m.WriteU8(c.S0 + 30u, (byte)c.V1);
                    m.WriteU8(c.S0 + 25u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Cu);
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.S0 + 36u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Du);
                    c.A0 = c.S0 + 52u;
                    m.WriteU8(c.S0 + 40u, (byte)c.V1);
                    m.WriteU8(c.S0 + 41u, (byte)c.V1);
                    m.WriteU8(c.S0 + 42u, (byte)c.V1);
                    m.WriteU8(c.S0 + 37u, (byte)c.V0);
                    // The fourth pair lands at 48/49 from source bytes 0x1E/0x1F. V1 then becomes
                    // the loop's read pointer at the record start, with A1 = start+48 as its end.
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Eu);
                    c.V0 = c.V0 + c.S2;
                    c.V1 = c.S0;
                    m.WriteU8(c.V1 + 48u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.S1 + 0x1Fu);
                    c.A1 = c.V1 + 48u;
                    m.WriteU8(c.V1 + 49u, (byte)c.V0);
                    // The header is 12 words plus 4 bytes, matching the 52 bytes duplicated below.
                    c.V0 = 12u;
                    m.WriteU8(c.V1 + 3u, (byte)c.V0);
                    c.V0 = 0x3Cu;
                    m.WriteU8(c.V1 + 7u, (byte)c.V0);
                    // Three passes copy bytes 0–47 to 52–99. After the third pass V1 equals
                    // start+48 and the loop exits with A0 at start+84.
                    while (true)
                    {
                        c.T0 = m.ReadU32(c.V1);
                        c.T1 = m.ReadU32(c.V1 + 4u);
                        c.T2 = m.ReadU32(c.V1 + 8u);
                        c.T3 = m.ReadU32(c.V1 + 12u);
                        m.WriteU32(c.A0, c.T0);
                        m.WriteU32(c.A0 + 4u, c.T1);
                        m.WriteU32(c.A0 + 8u, c.T2);
                        m.WriteU32(c.A0 + 12u, c.T3);
                        c.V1 = c.V1 + 16u;
                        if (c.V1 == c.A1)
                        {
                            break;
                        }
                        c.A0 = c.A0 + 16u;
                    }
                    // A0 steps to start+100, and the last word, bytes 48–51, is stored there to
                    // finish the copy.
                    c.A0 = c.A0 + 16u;
                    c.T0 = m.ReadU32(c.V1);
                    m.WriteU32(c.A0, c.T0);
                    // Advance 120: two 52-byte copies plus 16 bytes of pointers. The clear reaches
                    // 16 bytes past the returned position.
                    c.S3 = c.S3 + 120u;
                    break;
                // This block builds nothing. It sends any index whose table entry points here to
                // the same check as out-of-range indices.
                case 2147952004u:
                    checkIndex = true;
                    break;
                // A table word that names none of the blocks is passed to Dispatcher.Call, and
                // this method then returns at once without running the register restore or setting
                // the return value below.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // This check is reached for an index of 7 or more (unsigned) or through the check block.
        if (checkIndex)
        {
            c.V0 = uint.MaxValue;
            // An index of -1 only loads A0 and falls through, so V0 becomes S3, the untouched A1,
            // and nothing is written.
            if (c.A3 == c.V0)
            {
                c.A0 = 0x80090000u;
            }
            else
            {
                // Any other index calls func_8001F130 with three addresses below 0x80090000 and
                // the value 5628. Bios.Break then repeats forever, so this path never returns.
                c.A0 = 0x80090000u;
                c.A0 = c.A0 - 23752u;
                c.A1 = 0x80090000u;
                c.A1 = c.A1 - 23044u;
                c.A2 = 0x80090000u;
                c.A2 = c.A2 - 23688u;
                c.A3 = 5628u;
                c.RA = 0x800725ACu;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
        }
        // V0 returns the position after the last record byte, or A1 unchanged for -1. The saved
        // registers are then reloaded from their prologue slots.
        c.V0 = c.S3;
        c.RA = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        // Releases the 56-byte frame, putting SP back to the caller's value.
        c.SP = c.SP + 56u;
    }
}
