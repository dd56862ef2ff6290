/*
 * Loads a packed data block section by section and turns its texture entries into 16-byte
 * descriptors. func_80058018 has func_80010AB8 fill a fixed header buffer with section offsets,
 * copies each section to the address held in a caller-supplied cursor word, and hands it to a
 * per-section handler. Each handler advances that cursor, so the next copy lands after it.
 * func_80057ED0 reserves zeroed scratch slots, runs func_80058138 on each entry to parse a TIM
 * image with GsGetTimInfo, upload its pixels and CLUT with LoadImage, and record texture page,
 * CLUT id, position, size and depth, then moves the slots back into the block. Four small setters
 * store position offsets and fields that these loaders and the range-checked record writers at the
 * end read.
 */
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // FUNCTION: XMEN_MA2 func_80057ED0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057ED0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Records this method's entry address in the diagnostic call ring before any other
            // work is done.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80057ED0u);
            // Opens a 48-byte frame holding RA and S0–S5; the same slots are read back in reverse
            // at the end, so the frame offsets must stay in step.
            c.SP = c.SP - 48u;
            m.WriteU32((c.SP + 36u), c.S5);
            // A1 is the address of a cursor word, not the cursor; S5 keeps it across the calls
            // below so the cursor can be read and moved after each one.
            c.S5 = c.A1;
            m.WriteU32((c.SP + 40u), c.RA);
            m.WriteU32((c.SP + 32u), c.S4);
            m.WriteU32((c.SP + 28u), c.S3);
            m.WriteU32((c.SP + 24u), c.S2);
            m.WriteU32((c.SP + 20u), c.S1);
            m.WriteU32((c.SP + 16u), c.S0);
            // S2 is the cursor's current value, which is where func_80058018 has just copied this
            // section; every offset read later is relative to it.
            c.S2 = m.ReadU32(c.S5);
            c.A0 = c.S2 + c.A0;
            // The cursor first moves past the whole section (A0 is its length), so the scratch
            // space reserved below lies beyond the copied data.
            m.WriteU32(c.S5, c.A0);
            // The first 16-bit word of the section is the entry count, kept at record+32 and
            // re-read from there each time it is needed.
            c.V0 = (uint)m.ReadU16(c.S2);
            c.S3 = c.A2;
            m.WriteU16((c.S3 + 32u), (ushort)(uint)(int)(short)c.V0);
            c.V0 = c.V0 & 65535u;
            // A zero count calls func_800324B8 with fixed arguments and then carries on; the loop
            // below is skipped and nothing is copied.
            if (c.V0 != 0u)
            {
                // A1 is zero on both paths because it is both the memset fill value and, through
                // S1, the loop's starting index.
                c.A1 = 0u;
            }
            else
            {
                c.A1 = 0u;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 26184u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 26156u;
                c.A3 = 397u;
                c.RA = 2147843900u;
                func_800324B8(c, m);
                // Zeroed again after the call because the callee may change A1.
                c.A1 = 0u;
            }
            c.V0 = m.ReadU32(c.S5);
            c.S1 = c.A1;
            // record+36 points at the scratch area that starts at the advanced cursor.
            m.WriteU32((c.S3 + 36u), c.V0);
            c.V0 = (uint)m.ReadU16((c.S3 + 32u));
            c.V1 = m.ReadU32(c.S5);
            // Reserves count*16 bytes, one 16-byte slot per entry; a count of 3 moves the cursor
            // on by 48.
            c.V0 = (uint)(int)((int)((int)c.V0 << 4));
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.S5, c.V1);
            c.A2 = (uint)m.ReadU16((c.S3 + 32u));
            c.A0 = m.ReadU32((c.S3 + 36u));
            c.A2 = (uint)(int)((int)((int)c.A2 << 4));
            c.RA = 2147843952u;
            // Zero-fills the slots, so any slot that func_80058138 leaves untouched (entry header
            // not 16, or no CLUT) ends up with zeros in those fields.
            memset(c, m);
            c.A0 = m.ReadU32((c.S2 + 4u));
            c.A1 = c.S3;
            // func_8005741C receives the section base plus the offset stored at base+4, together
            // with the record.
            c.A0 = c.S2 + c.A0;
            c.RA = 2147843968u;
            func_8005741C(c, m);
            c.V0 = m.ReadU32((c.S2 + 8u));
            c.V1 = (uint)m.ReadU16((c.S3 + 32u));
            if (c.V1 == 0u)
            {
                // S4 is the base plus the first offset in the table at base+8; the finished slots
                // are later copied to this address.
                c.S4 = c.S2 + c.V0;
            }
            else
            {
                c.S4 = c.S2 + c.V0;
                // S0 walks the offset table; entry i's offset is read from base+8+4*i.
                c.S0 = c.S2;
                do
                {
                    c.A0 = m.ReadU32((c.S0 + 8u));
                    c.S0 = c.S0 + 4u;
                    // Slot i is at scratch+i*16; S1 is the index, compared signed, which holds
                    // because the count is at most 65535.
                    c.A1 = (uint)(int)((int)((int)c.S1 << 4));
                    c.V0 = m.ReadU32((c.S3 + 36u));
                    c.A0 = c.S2 + c.A0;
                    c.A1 = c.V0 + c.A1;
                    c.RA = 2147844020u;
                    // Fills slot i from the entry at base plus its table offset.
                    func_80058138(c, m);
                    c.V0 = (uint)m.ReadU16((c.S3 + 32u));
                    c.S1 = c.S1 + 1u;
                    c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.A0 = c.S4;
            c.A2 = (uint)m.ReadU16((c.S3 + 32u));
            c.A1 = m.ReadU32((c.S3 + 36u));
            c.A2 = (uint)(int)((int)((int)c.A2 << 4));
            c.RA = 2147844060u;
            // Copies all count*16 bytes of finished slots from the scratch area down to S4, over
            // the data that starts at the first entry.
            memcpy(c, m);
            c.V0 = (uint)m.ReadU16((c.S3 + 32u));
            c.V0 = (uint)(int)((int)((int)c.V0 << 4));
            c.V0 = c.S4 + c.V0;
            // The cursor ends just past the copied slots, which releases the scratch area; with
            // first offset 0x40 and count 3, slots occupy base+0x40..0x6F and the cursor becomes
            // base+0x70.
            m.WriteU32(c.S5, c.V0);
            // record+36 now points at the slots' final place; with a zero count it is S4 and the
            // cursor is S4 too.
            m.WriteU32((c.S3 + 36u), c.S4);
            c.RA = m.ReadU32((c.SP + 40u));
            c.S5 = m.ReadU32((c.SP + 36u));
            c.S4 = m.ReadU32((c.SP + 32u));
            c.S3 = m.ReadU32((c.SP + 28u));
            c.S2 = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 48u;
        }

        // FUNCTION: XMEN_MA2 func_80058018
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058018(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058018u);
            // 40-byte frame holding RA and S0–S4, restored at the end.
            c.SP = c.SP - 40u;
            m.WriteU32((c.SP + 28u), c.S3);
            // S3 holds the address of the cursor word and S4 the record; both are passed unchanged
            // to every section handler.
            c.S3 = c.A1;
            m.WriteU32((c.SP + 32u), c.S4);
            c.S4 = c.A2;
            m.WriteU32((c.SP + 24u), c.S2);
            // S2 and A1 both hold the same fixed buffer; func_80010AB8 gets the caller's A0
            // unchanged and fills that buffer, whose words are read below as pairs of start and
            // end offsets.
            c.S2 = 2149515264u;
            c.S2 = c.S2 | 40536u;
            c.A1 = 2149515264u;
            c.A1 = c.A1 | 40536u;
            m.WriteU32((c.SP + 36u), c.RA);
            m.WriteU32((c.SP + 20u), c.S1);
            m.WriteU32((c.SP + 16u), c.S0);
            c.RA = 2147844176u;
            func_80010AB8(c, m);
            c.A1 = m.ReadU32(c.S2);
            c.V0 = m.ReadU32((c.S2 + 4u));
            c.A0 = m.ReadU32(c.S3);
            // Section one runs from header word 0 to word 4, both relative to the buffer; the
            // length is end minus start.
            c.S1 = c.V0 - c.A1;
            c.A1 = c.A1 + c.S2;
            c.A2 = c.S1;
            c.RA = 2147844204u;
            // Copies the section to wherever the cursor now points; the cursor is read again
            // before each copy because each handler moves it.
            memcpy(c, m);
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.A2 = c.S4;
            c.RA = 2147844220u;
            // func_80057ED0 gets the section length, which it uses to step the cursor past the
            // copy.
            func_80057ED0(c, m);
            c.A1 = m.ReadU32((c.S2 + 8u));
            c.V0 = m.ReadU32((c.S2 + 12u));
            c.A0 = m.ReadU32(c.S3);
            // Section two uses header words 8 and 12 and is handled by func_80057B78 the same way.
            c.S1 = c.V0 - c.A1;
            c.A1 = c.A1 + c.S2;
            c.A2 = c.S1;
            c.RA = 2147844248u;
            memcpy(c, m);
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.A2 = c.S4;
            c.RA = 2147844264u;
            func_80057B78(c, m);
            c.V1 = m.ReadU32((c.S2 + 16u));
            c.V0 = m.ReadU32((c.S2 + 20u));
            c.A0 = m.ReadU32(c.S3);
            c.S1 = c.V0 - c.V1;
            // Section three (words 16 and 20) keeps its source address in the buffer in S0,
            // because func_80057C5C takes it as a third argument with the record moved to A3.
            c.S0 = c.V1 + c.S2;
            c.A1 = c.S0;
            c.A2 = c.S1;
            c.RA = 2147844296u;
            memcpy(c, m);
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.A2 = c.S0;
            c.A3 = c.S4;
            c.RA = 2147844316u;
            func_80057C5C(c, m);
            // Section four (words 24 and 28) is read, copied and handled only when the byte at
            // record+40 is nonzero.
            c.V0 = (uint)(byte)m.ReadU8((c.S4 + 40u));
            if (c.V0 != 0u)
            {
                c.A1 = m.ReadU32((c.S2 + 24u));
                c.V0 = m.ReadU32((c.S2 + 28u));
                c.A0 = m.ReadU32(c.S3);
                c.S1 = c.V0 - c.A1;
                c.A1 = c.A1 + c.S2;
                c.A2 = c.S1;
                c.RA = 2147844360u;
                memcpy(c, m);
                c.A0 = c.S1;
                c.A1 = c.S3;
                c.A2 = c.S4;
                c.RA = 2147844376u;
                func_80057DEC(c, m);
            }
            c.RA = m.ReadU32((c.SP + 36u));
            c.S4 = m.ReadU32((c.SP + 32u));
            c.S3 = m.ReadU32((c.SP + 28u));
            c.S2 = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 40u;
        }

        // FUNCTION: XMEN_MA2 func_80058138
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058138(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058138u);
            // 48-byte frame holding RA and S0–S4; SP+16..23 is also used as a rectangle passed to
            // LoadImage.
            c.SP = c.SP - 48u;
            m.WriteU32((c.SP + 32u), c.S2);
            // S2 is the 16-byte output slot prepared by func_80057ED0.
            c.S2 = c.A1;
            m.WriteU32((c.SP + 40u), c.S4);
            m.WriteU32((c.SP + 44u), c.RA);
            m.WriteU32((c.SP + 36u), c.S3);
            m.WriteU32((c.SP + 28u), c.S1);
            m.WriteU32((c.SP + 24u), c.S0);
            c.S3 = m.ReadU32(c.A0);
            c.V0 = 16u;
            // Only an entry whose first word is 16 is processed; any other value returns at once
            // and leaves the slot as it was.
            if (c.S3 != c.V0)
            {
                c.S4 = 0u;
            }
            else
            {
                c.S4 = 0u;
                c.A0 = c.A0 + 4u;
                c.S1 = 2148401152u;
                c.S0 = c.S1 - 4000u;
                c.A1 = c.S0;
                c.RA = 2147844476u;
                // GsGetTimInfo parses the data after that word into a fixed global block: mode
                // word at +0, image x/y/w/h at +4..+10, pixel pointer at +12, CLUT x/y/w/h at
                // +16..+22, CLUT pointer at +24.
                GsGetTimInfo(c, m);
                c.V0 = (uint)m.ReadU16((c.S0 + 4u));
                c.V1 = (uint)m.ReadU16((c.GP + 3808u));
                // Adds the image offsets set by func_800583F8 to x and y in the shared block, so
                // those offsets must be set before any load.
                c.V0 = c.V0 + c.V1;
                m.WriteU16((c.S0 + 4u), (ushort)(uint)(int)(short)c.V0);
                c.V0 = (uint)m.ReadU16((c.S0 + 6u));
                c.V1 = (uint)m.ReadU16((c.GP + 3810u));
                c.A0 = m.ReadU32((c.S1 - 4000u));
                c.V0 = c.V0 + c.V1;
                // XOR with 8 flips bit 3: with that bit set, modes 0–3 remain; without it the
                // value is 8 or more and matches no case below.
                c.A0 = c.A0 ^ 8u;
                m.WriteU16((c.S0 + 6u), (ushort)(uint)(int)(short)c.V0);
                c.V0 = 1u;
                // Writes the bit depth to slot+12: mode 0 gives 4, mode 1 gives 8, mode 2 gives 16
                // (the entry's first word), mode 3 gives 24.
                if (c.A0 == c.V0)
                {
                    c.V0 = 8u;
                }
                else
                {
                    c.V0 = 8u;
                    if (c.A0 == 0u)
                    {
                        c.V0 = 2u;
                    }
                    else
                    {
                        c.V0 = 2u;
                        if (c.A0 == c.V0)
                        {
                            c.V0 = 3u;
                            goto L0;
                        }
                        c.V0 = 3u;
                        if (c.A0 == c.V0)
                        {
                            c.S0 = 2148401152u;
                            goto L1;
                        }
                        // Any other mode skips the depth store and goes straight to the upload,
                        // leaving slot+12 unchanged.
                        c.S0 = 2148401152u;
                        c.S1 = c.S0 - 4000u;
                        goto L4;
                    }
                    c.V0 = 4u;
                    goto L2;
                    L0:;
                    m.WriteU16((c.S2 + 12u), (ushort)(uint)(int)(short)c.S3);
                    goto L3;
                    L1:;
                    c.V0 = 24u;
                }
                L2:;
                m.WriteU16((c.S2 + 12u), (ushort)(uint)(int)(short)c.V0);
                L3:;
                c.S0 = 2148401152u;
                c.S1 = c.S0 - 4000u;
                L4:;
                c.V0 = (uint)m.ReadU16((c.S1 + 4u));
                c.V1 = (uint)m.ReadU16((c.S1 + 6u));
                c.A0 = (uint)m.ReadU16((c.S1 + 8u));
                c.A1 = (uint)m.ReadU16((c.S1 + 10u));
                // Copies the image rectangle to the stack so LoadImage gets it as one block.
                m.WriteU16((c.SP + 16u), (ushort)(uint)(int)(short)c.V0);
                // slot+0 is x modulo 64 and slot+2 the low byte of y; x=700, y=300 give 60 and 44.
                // Width and height go to +4 and +6 unchanged.
                c.V0 = c.V0 & 63u;
                m.WriteU16((c.SP + 18u), (ushort)(uint)(int)(short)c.V1);
                m.WriteU16((c.SP + 20u), (ushort)(uint)(int)(short)c.A0);
                m.WriteU16((c.SP + 22u), (ushort)(uint)(int)(short)c.A1);
                m.WriteU16(c.S2, (ushort)(uint)(int)(short)c.V0);
                c.V0 = (uint)(byte)m.ReadU8((c.S1 + 6u));
                m.WriteU16((c.S2 + 2u), (ushort)(uint)(int)(short)c.V0);
                c.V0 = (uint)m.ReadU16((c.S1 + 8u));
                m.WriteU16((c.S2 + 4u), (ushort)(uint)(int)(short)c.V0);
                c.V0 = (uint)m.ReadU16((c.S1 + 10u));
                m.WriteU16((c.S2 + 6u), (ushort)(uint)(int)(short)c.V0);
                c.A1 = m.ReadU32((c.S1 + 12u));
                c.A0 = c.SP + 16u;
                c.RA = 2147844684u;
                // Uploads the pixels from the pointer at +12 to that rectangle.
                LoadImage(c, m);
                c.A1 = 0u;
                c.A0 = m.ReadU32((c.S0 - 4000u));
                c.A2 = (uint)(int)(short)m.ReadU16((c.S1 + 4u));
                c.A3 = (uint)(int)(short)m.ReadU16((c.S1 + 6u));
                c.A0 = c.A0 ^ 8u;
                c.RA = 2147844708u;
                // GetTPage gets the flipped mode word, 0, and the offset image x and y; the result
                // goes to slot+8.
                GetTPage(c, m);
                m.WriteU16((c.S2 + 8u), (ushort)(uint)(int)(short)c.V0);
                c.V0 = m.ReadU32((c.S0 - 4000u));
                c.V0 = c.V0 >> 3;
                c.V0 = c.V0 & 1u;
                // Bit 3 of the unflipped mode word selects CLUT handling; without it slot+10 keeps
                // whatever value it already held.
                if (c.V0 != 0u)
                {
                    c.V1 = (uint)m.ReadU16((c.S1 + 16u));
                    c.V0 = (uint)m.ReadU16((c.GP + 3816u));
                    c.A0 = (uint)m.ReadU16((c.GP + 3818u));
                    c.A1 = (uint)m.ReadU16((c.S1 + 20u));
                    c.A2 = (uint)m.ReadU16((c.S1 + 22u));
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)m.ReadU16((c.S1 + 18u));
                    // Adds the CLUT offsets set by func_80058408 and writes them back into the
                    // shared block, where the upload and GetClut read them.
                    m.WriteU16((c.S1 + 16u), (ushort)(uint)(int)(short)c.V1);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16((c.S1 + 18u), (ushort)(uint)(int)(short)c.V0);
                    m.WriteU16((c.SP + 16u), (ushort)(uint)(int)(short)c.V1);
                    m.WriteU16((c.SP + 18u), (ushort)(uint)(int)(short)c.V0);
                    m.WriteU16((c.SP + 20u), (ushort)(uint)(int)(short)c.A1);
                    m.WriteU16((c.SP + 22u), (ushort)(uint)(int)(short)c.A2);
                    // Depth 4 gives 16 CLUT entries and depth 8 gives 256; any other depth jumps
                    // to L9 and loads the CLUT without the fix-up loop.
                    c.V1 = (uint)m.ReadU16((c.S2 + 12u));
                    c.A0 = 4u;
                    if (c.V1 == c.A0)
                    {
                        c.V0 = 8u;
                    }
                    else
                    {
                        c.V0 = 8u;
                        if (c.V1 != c.V0)
                        {
                            c.S0 = 2148401152u;
                            goto L9;
                        }
                        c.S0 = 2148401152u;
                        c.V1 = (uint)m.ReadU16((c.S2 + 12u));
                    }
                    if (c.V1 == c.A0)
                    {
                        c.V0 = 8u;
                    }
                    else
                    {
                        c.V0 = 8u;
                        if (c.V1 == c.V0)
                        {
                            c.T0 = 0u;
                            goto L5;
                        }
                        c.T0 = 0u;
                        goto L7;
                    }
                    c.S4 = 16u;
                    goto L6;
                    L5:;
                    c.S4 = 256u;
                    L6:;
                    c.T0 = 0u;
                    L7:;
                    if (c.S4 == 0u)
                    {
                        c.V0 = 2148401152u;
                    }
                    else
                    {
                        c.V0 = 2148401152u;
                        c.T1 = c.V0 - 4000u;
                        // T3 replaces zero entries, T2 is the 5-bit maximum for the match, and A1
                        // is the byte offset of the current entry.
                        c.T3 = 1057u;
                        c.T2 = 31u;
                        c.A1 = c.T0;
                        while (true)
                        {
                            c.V0 = m.ReadU32((c.T1 + 24u));
                            c.V1 = c.A1 + c.V0;
                            c.V0 = (uint)(int)(short)m.ReadU16(c.V1);
                            // A zero entry is first replaced by 1057, so it then takes the bit-15
                            // path below and becomes 33825.
                            if (c.V0 == 0u)
                            {
                                m.WriteU16(c.V1, (ushort)(uint)(int)(short)c.T3);
                            }
                            c.V0 = m.ReadU32((c.T1 + 24u));
                            c.A3 = c.A1 + c.V0;
                            c.V0 = (uint)m.ReadU16(c.A3);
                            // Splits the entry into 5-bit fields: A2 is bits 0–4, V1 bits 5–9 and
                            // A0 bits 10–14; bit 15 is ignored.
                            c.A2 = c.V0 & 31u;
                            c.V0 = (uint)(int)((int)((int)c.V0 << 16));
                            c.V1 = (uint)(int)((int)((int)c.V0 >> 21));
                            c.V0 = (uint)(int)((int)((int)c.V0 >> 26));
                            c.V1 = c.V1 & 31u;
                            if (c.V1 != 0u)
                            {
                                c.A0 = c.V0 & 31u;
                            }
                            else
                            {
                                c.A0 = c.V0 & 31u;
                                c.V0 = c.A2;
                                // An entry with fields 31, 0, 31 (for example 31775) is cleared to
                                // 0 rather than given bit 15.
                                if (c.V0 == c.T2 && c.A0 == c.V0)
                                {
                                    m.WriteU16(c.A3, (ushort)0);
                                    goto L8;
                                }
                            }
                            c.V1 = m.ReadU32((c.T1 + 24u));
                            c.V1 = c.A1 + c.V1;
                            c.V0 = (uint)m.ReadU16(c.V1);
                            // Every other entry has bit 15 set in place in the source CLUT data.
                            c.V0 = c.V0 | 32768u;
                            m.WriteU16(c.V1, (ushort)(uint)(int)(short)c.V0);
                            L8:;
                            c.T0 = c.T0 + 1u;
                            c.V0 = (uint)((int)c.T0 < (int)c.S4 ? 1 : 0);
                            // Stops after S4 entries; A1 steps 2 bytes per 16-bit entry.
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.A1 = c.A1 + 2u;
                        }
                        c.A1 = c.A1 + 2u;
                    }
                    c.S0 = 2148401152u;
                    L9:;
                    c.S0 = c.S0 - 4000u;
                    c.A1 = m.ReadU32((c.S0 + 24u));
                    c.A0 = c.SP + 16u;
                    c.RA = 2147845060u;
                    // Uploads the CLUT from its pointer to the offset rectangle left on the stack.
                    LoadImage(c, m);
                    c.A0 = (uint)(int)(short)m.ReadU16((c.S0 + 16u));
                    c.A1 = (uint)(int)(short)m.ReadU16((c.S0 + 18u));
                    c.RA = 2147845076u;
                    GetClut(c, m);
                    // The GetClut id for the offset CLUT position is stored at slot+10.
                    m.WriteU16((c.S2 + 10u), (ushort)(uint)(int)(short)c.V0);
                }
            }
            c.RA = m.ReadU32((c.SP + 44u));
            c.S4 = m.ReadU32((c.SP + 40u));
            c.S3 = m.ReadU32((c.SP + 36u));
            c.S2 = m.ReadU32((c.SP + 32u));
            c.S1 = m.ReadU32((c.SP + 28u));
            c.S0 = m.ReadU32((c.SP + 24u));
            c.SP = c.SP + 48u;
        }

        // FUNCTION: XMEN_MA2 func_800583F8
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800583F8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800583F8u);
            // Sets the image x/y offsets (low 16 bits) that func_80058138 adds to every image it
            // loads after this.
            m.WriteU16((c.GP + 3808u), (ushort)(uint)(int)(short)c.A0);
            m.WriteU16((c.GP + 3810u), (ushort)(uint)(int)(short)c.A1);
        }

        // FUNCTION: XMEN_MA2 func_80058408
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058408(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058408u);
            // Sets the CLUT x/y offsets that func_80058138 adds to every CLUT it loads after this.
            m.WriteU16((c.GP + 3816u), (ushort)(uint)(int)(short)c.A0);
            m.WriteU16((c.GP + 3818u), (ushort)(uint)(int)(short)c.A1);
        }

        // FUNCTION: XMEN_MA2 func_80058418
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058418(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058418u);
            c.SP = c.SP - 32u;
            m.WriteU32((c.SP + 20u), c.S1);
            c.S1 = c.A0;
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = c.A1;
            c.V0 = c.S0 & 65535u;
            // Only 0 and 1 pass the check; 2 or more calls func_800324B8, and the value is stored
            // either way.
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU32((c.SP + 24u), c.RA);
            }
            else
            {
                m.WriteU32((c.SP + 24u), c.RA);
                c.A0 = 2148139008u;
                c.A1 = 2148139008u;
                c.A2 = 2148139008u;
                c.A0 = c.A0 - 26096u;
                c.A1 = c.A1 - 26068u;
                c.A2 = c.A2 - 26056u;
                c.A3 = 5u;
                c.RA = 2147845212u;
                func_800324B8(c, m);
            }
            // The low 16 bits of A1 are written to both +0 and +2.
            m.WriteU16(c.S1, (ushort)(uint)(int)(short)c.S0);
            m.WriteU16((c.S1 + 2u), (ushort)(uint)(int)(short)c.S0);
            c.RA = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 32u;
        }

        // FUNCTION: XMEN_MA2 func_80058478
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058478(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058478u);
            c.SP = c.SP - 32u;
            m.WriteU32((c.SP + 20u), c.S1);
            c.S1 = c.A0;
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = c.A1;
            c.V0 = c.S0 & 65535u;
            // Values 0–5 pass; 6 or more calls func_800324B8 and is stored anyway.
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU32((c.SP + 24u), c.RA);
            }
            else
            {
                m.WriteU32((c.SP + 24u), c.RA);
                c.A0 = 2148139008u;
                c.A1 = 2148139008u;
                c.A2 = 2148139008u;
                c.A0 = c.A0 - 26040u;
                c.A1 = c.A1 - 26068u;
                c.A2 = c.A2 - 26008u;
                c.A3 = 13u;
                c.RA = 2147845308u;
                func_800324B8(c, m);
            }
            // +1208 is the limit that func_80058504 and func_8005857C check their index against.
            m.WriteU16((c.S1 + 1208u), (ushort)(uint)(int)(short)c.S0);
            c.RA = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 32u;
        }

        // FUNCTION: XMEN_MA2 func_800584D4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800584D4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800584D4u);
            // Stores the low 16 bits of A1–A3 at +1492, +1494 and +1496.
            m.WriteU16((c.A0 + 1492u), (ushort)(uint)(int)(short)c.A1);
            m.WriteU16((c.A0 + 1494u), (ushort)(uint)(int)(short)c.A2);
            m.WriteU16((c.A0 + 1496u), (ushort)(uint)(int)(short)c.A3);
        }

        // FUNCTION: XMEN_MA2 func_800584E4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800584E4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800584E4u);
            // The next triple of 16-bit fields, at +1498..+1502.
            m.WriteU16((c.A0 + 1498u), (ushort)(uint)(int)(short)c.A1);
            m.WriteU16((c.A0 + 1500u), (ushort)(uint)(int)(short)c.A2);
            m.WriteU16((c.A0 + 1502u), (ushort)(uint)(int)(short)c.A3);
        }

        // FUNCTION: XMEN_MA2 func_800584F4
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800584F4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800584F4u);
            // The last triple, at +1504..+1508, directly after the one set by func_800584E4.
            m.WriteU16((c.A0 + 1504u), (ushort)(uint)(int)(short)c.A1);
            m.WriteU16((c.A0 + 1506u), (ushort)(uint)(int)(short)c.A2);
            m.WriteU16((c.A0 + 1508u), (ushort)(uint)(int)(short)c.A3);
        }

        // FUNCTION: XMEN_MA2 func_80058504
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80058504(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80058504u);
            c.SP = c.SP - 32u;
            m.WriteU32((c.SP + 20u), c.S1);
            c.S1 = c.A0;
            m.WriteU32((c.SP + 24u), c.S2);
            m.WriteU32((c.SP + 28u), c.RA);
            m.WriteU32((c.SP + 16u), c.S0);
            c.V0 = (uint)m.ReadU16((c.S1 + 1208u));
            c.S0 = c.A1 & 65535u;
            // Unsigned check of the index against the limit at +1208; an index at or past it calls
            // func_800324B8 and still stores.
            c.V0 = (uint)(c.S0 < c.V0 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.S2 = c.A2;
            }
            else
            {
                c.S2 = c.A2;
                c.A0 = 2148139008u;
                c.A1 = 2148139008u;
                c.A2 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = c.A1 - 26068u;
                c.A2 = c.A2 - 25948u;
                c.A3 = 41u;
                c.RA = 2147845456u;
                func_800324B8(c, m);
            }
            // Multiplies the index by 56 as ((i*8)-i)*8; index 2 gives 112, so the word lands at
            // +1324.
            c.V0 = (uint)(int)((int)((int)c.S0 << 3));
            c.V0 = c.V0 - c.S0;
            c.V0 = (uint)(int)((int)((int)c.V0 << 3));
            c.V0 = c.S1 + c.V0;
            m.WriteU32((c.V0 + 1212u), c.S2);
            c.RA = m.ReadU32((c.SP + 28u));
            c.S2 = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 32u;
        }

        // FUNCTION: XMEN_MA2 func_8005857C
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005857C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8005857Cu);
            c.SP = c.SP - 40u;
            m.WriteU32((c.SP + 20u), c.S1);
            // S1 is the object, S3 the index checked against +1208, S2/S0 a record number and S4 a
            // byte value.
            c.S1 = c.A0;
            m.WriteU32((c.SP + 28u), c.S3);
            c.S3 = c.A1;
            m.WriteU32((c.SP + 24u), c.S2);
            c.S2 = c.A2;
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = c.S2;
            m.WriteU32((c.SP + 32u), c.S4);
            m.WriteU32((c.SP + 36u), c.RA);
            c.V1 = (uint)m.ReadU16((c.S1 + 1208u));
            c.V0 = c.S3 & 65535u;
            // Unsigned check of A1's low 16 bits against the limit at +1208; failure calls
            // func_800324B8 with fixed arguments.
            c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.S4 = c.A3;
            }
            else
            {
                c.S4 = c.A3;
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25980u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25924u;
                c.A3 = 50u;
                c.RA = 2147845596u;
                func_800324B8(c, m);
            }
            c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
            c.S0 = c.S0 & 65535u;
            // The record number is compared signed with the signed 16-bit count at +0, so a
            // negative count fails every number.
            c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(int)((int)((int)c.S0 << 2));
            }
            else
            {
                c.V0 = (uint)(int)((int)((int)c.S0 << 2));
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25888u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25924u;
                c.A3 = 51u;
                c.RA = 2147845648u;
                func_800324B8(c, m);
                c.V0 = (uint)(int)((int)((int)c.S0 << 2));
            }
            // Builds 1204*n as ((5n*16-5n)*4+n)*4; record 2 starts at +2408.
            c.V0 = c.V0 + c.S0;
            c.V1 = (uint)(int)((int)((int)c.V0 << 4));
            c.V1 = c.V1 - c.V0;
            c.V1 = (uint)(int)((int)((int)c.V1 << 2));
            c.V1 = c.V1 + c.S0;
            c.V1 = (uint)(int)((int)((int)c.V1 << 2));
            c.A0 = c.S1 + c.V1;
            c.V0 = (uint)m.ReadU16((c.A0 + 6u));
            // The record number goes to the record's +4, and the 16-bit entry count is at +6.
            m.WriteU16((c.A0 + 4u), (ushort)(uint)(int)(short)c.S2);
            // Entry k sits 16*k bytes into the record; it gets 0 at +8, the index at +10 and A3's
            // low byte at +12.
            c.V0 = (uint)(int)((int)((int)c.V0 << 4));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.S1 + c.V0;
            m.WriteU16((c.V0 + 8u), (ushort)0);
            c.V0 = (uint)m.ReadU16((c.A0 + 6u));
            c.V0 = (uint)(int)((int)((int)c.V0 << 4));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.S1 + c.V0;
            m.WriteU16((c.V0 + 10u), (ushort)(uint)(int)(short)c.S3);
            c.V0 = (uint)m.ReadU16((c.A0 + 6u));
            c.V0 = (uint)(int)((int)((int)c.V0 << 4));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.S1 + c.V0;
            c.V1 = c.S4 & 255u;
            m.WriteU16((c.V0 + 12u), (ushort)(uint)(int)(short)c.V1);
            c.V0 = (uint)m.ReadU16((c.A0 + 6u));
            c.V0 = c.V0 + 1u;
            // The count is bumped only after the entry is written, so count 3 fills the entry at
            // record+48 and leaves 4.
            m.WriteU16((c.A0 + 6u), (ushort)(uint)(int)(short)c.V0);
            c.V0 = c.V0 & 65535u;
            // The limit is checked after the increment, so a count that reaches 75 calls
            // func_800324B8 with its entry already written.
            c.V0 = (uint)(c.V0 < 75u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = 2148139008u;
            }
            else
            {
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 25864u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 26068u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 25924u;
                c.A3 = 60u;
                c.RA = 2147845816u;
                func_800324B8(c, m);
            }
            c.RA = m.ReadU32((c.SP + 36u));
            c.S4 = m.ReadU32((c.SP + 32u));
            c.S3 = m.ReadU32((c.SP + 28u));
            c.S2 = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = c.SP + 40u;
        }
    }
}
