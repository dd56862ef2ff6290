/*
 * Copies a variable-layout source record at A0 into a fixed 120-byte destination record at A1,
 * working on the emulated MIPS registers in CpuContext and on memory through IMemory. The
 * destination is first cleared with memset. The source's first word is then masked with 0xFDFFFFFF
 * and classified: an exact match with 0x2D030709 goes straight to case 14, and any other value
 * goes through the SelectHandler comparison tree, which yields 0 to 15, or 16 for an unknown word.
 * Each case copies byte triples and halfwords into fixed destination slots and returns a byte
 * count in V0; an unknown word returns 0xFFFFFFFF. S0, S1 and RA are saved in a 32-byte stack
 * frame and restored before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes the source pointer in A0 and the destination pointer in A1. V0 returns either the
    /// case's byte count or 0xFFFFFFFF. The byte count runs from 16 to 44 and is the smallest
    /// multiple of 4 not below the end of the last source field the case reads. The destination
    /// must have room for 120 bytes, since all of them are cleared, and slots a case does not write
    /// stay zero. S0 and S1 carry the two pointers across the calls to memset, GetGraphDebug and
    /// func_8001F130, which is why the caller's values are spilled first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80086848(CpuContext c, IMemory m) {
        // Passes this function's own address to CallRing.Enter before any register or memory is
        // changed.
        CallRing.Enter(0x80086848u);
        // Opens a 32-byte frame. Offsets 16, 20 and 24 hold S0, S1 and RA, and the epilogue reads
        // them back from the same slots, so the frame size and these offsets must change together.
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 16u, c.S0);
        // S0 keeps the source pointer, because A0 is reused below for memset's destination and
        // then for the comparison pivot. Every later source read goes through S0.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 keeps the destination pointer for the same reason. It is memset's target and the base
        // of every write below.
        c.S1 = c.A1;
        // Arguments for memset(dest, 0, 120): A0 is the destination, A1 is the fill byte 0, and
        // A2, set three lines later, is the 120-byte length. RA is spilled before it is
        // overwritten with the call's return address.
        c.A0 = c.S1;
        c.A1 = 0u;
        m.WriteU32(c.SP + 24u, c.RA);
        c.A2 = 120u;
        // RA gets 0x80086870, 40 bytes past this function's start, so the callee sees the return
        // address a call from that spot would leave. Every later RA load follows the same scheme
        // for its own call site.
        c.RA = 2148034672u;
        memset(c, m);
        // Builds the mask 0xFDFF0000 | 0xFFFF = 0xFDFFFFFF, which clears only bit 25 of the header
        // word. Two words that differ only in that bit therefore select the same case; for
        // example, 0x2F030709 masks to 0x2D030709.
        c.V1 = 4261347328u;
        c.V1 = c.V1 | 65535u;
        // A0 becomes 0x2D030000 | 0x709 = 0x2D030709. It is used twice: as the fast-path value
        // tested below, and as the root pivot that SelectHandler compares against first.
        // SelectHandler must therefore be entered with A0 still holding it.
        c.A0 = 755171328u;
        c.V0 = m.ReadU32(c.S0);
        c.A0 = c.A0 | 1801u;
        // V1 now holds the masked header, which is the key SelectHandler reads, while V0 still
        // holds the unmasked word.
        c.V1 = c.V0 & c.V1;
        int handler;
        // A masked header equal to the root pivot picks case 14 without walking the tree.
        if (c.V1 == c.A0) {
            // Both branches store the raw, unmasked header at destination offset 0. Bit 25
            // therefore survives in the output even though classification ignores it, and the
            // default case reads this word back.
            m.WriteU32(c.S1, c.V0);
            handler = 14;
        } else {
            m.WriteU32(c.S1, c.V0);
            // Walks the comparison tree with V1 as the key and A0 as the root pivot. On a return
            // of 16 it leaves the mask 0xFDFFFFFF in V0, and the default case depends on that.
            handler = SelectHandler(c);
        }

        // The case number encodes the copy layout. Bit 3 gives four entries instead of three. Bit
        // 1 adds the block at offsets 20 to 31. With bit 2 clear, a halfword group is written at
        // 112, from one shared source halfword when bit 0 is clear or one per entry when it is
        // set. In that branch the triples at 4 copy source bytes 4..6 when bit 1 is clear and stay
        // zero when it is set. With bit 2 set there is no group at 112, and bit 0 chooses one
        // repeated triple or a separate triple per slot.
        switch (handler) {
            case 0:
                // Every case begins the same way: it calls GetGraphDebug and, only when V0 comes
                // back as 2, calls func_8001F130 with a per-case address in A0 (here 0x800A0000
                // minus 20620). Any other result skips that call, and the copy runs either way.
                c.RA = 2148035396u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20620u;
                    c.RA = 2148035420u;
                    func_8001F130(c, m);
                }
                // Case 0 copies the single source triple at bytes 4..6 into three destination
                // slots at 4, 8 and 12. The fourth byte of each slot stays zero from the memset.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                // Source halfwords 10, 12 and 14 go to 104, 106 and 108 in order. Source halfword
                // 8 then fills all three slots 112..116.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 14u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 8u);
                // Returns 16: the last source field read is the halfword at 14, which ends at byte
                // 16, already a multiple of 4.
                c.V0 = 16u;
                m.WriteU16(c.S1 + 116u, (ushort)c.V1);
                break;
            case 1:
                c.RA = 2148035612u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20612u;
                    c.RA = 2148035636u;
                    func_8001F130(c, m);
                }
                // Case 1 uses the same triple copying as case 0; only the halfword groups differ.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                // The two halfword groups interleave in the source with a stride of 4. Halfwords
                // 10, 14 and 18 go to 104..108, and halfwords 8, 12 and 16 go to 112..116.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 14u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 16u);
                // Returns 20: the halfword at 16 ends at byte 18, which rounds up to 20.
                c.V0 = 20u;
                m.WriteU16(c.S1 + 116u, (ushort)c.V1);
                break;
            case 2:
                c.RA = 2148035828u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20604u;
                    c.RA = 2148035852u;
                    func_8001F130(c, m);
                }
                // Case 2 writes no byte triples, so destination 4..18 stay zero. Source halfword
                // 10 goes to 20 and source halfword 6 goes to 22. Byte pairs 4/5, 8/9 and 12/13
                // then go to 24..29. The region at 4..7 is read as two bytes and one halfword.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                // Halfwords 18, 20 and 22 go to 104..108, and source halfword 16 fills all of
                // 112..116.
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 16u);
                // Returns 24: the halfword at 22 ends at byte 24.
                c.V0 = 24u;
                m.WriteU16(c.S1 + 116u, (ushort)c.V1);
                break;
            case 3:
                c.RA = 2148036032u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20596u;
                    c.RA = 2148036056u;
                    func_8001F130(c, m);
                }
                // Case 3 has the same block at 20..29 as case 2; only the halfword groups change.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                // Stride-4 interleave: halfwords 18, 22 and 26 go to 104..108, and halfwords 16,
                // 20 and 24 go to 112..116.
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 26u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 24u);
                // Returns 28: the halfword at 26 ends at byte 28.
                c.V0 = 28u;
                m.WriteU16(c.S1 + 116u, (ushort)c.V1);
                break;
            case 4:
                c.RA = 2148036236u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20588u;
                    c.RA = 2148036260u;
                    func_8001F130(c, m);
                }
                // Case 4 repeats source bytes 4..6 into the triples at 4, 8 and 12, as case 0
                // does, but writes no group at 112.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                // Consecutive source halfwords 8, 10 and 12 go to 104..108.
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 12u);
                // Returns 16 even though the last read ends at byte 14, because 14 rounded up to a
                // multiple of 4 is 16.
                c.V0 = 16u;
                m.WriteU16(c.S1 + 108u, (ushort)c.V1);
                break;
            case 5:
                c.RA = 2148036416u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20584u;
                    c.RA = 2148036440u;
                    func_8001F130(c, m);
                }
                // Case 5 reads three separate triples at source 4, 8 and 12 and writes each to the
                // same destination offset, instead of repeating one.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 10u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 14u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                // Halfwords 16, 18 and 20 go to 104..108.
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 20u);
                // Returns 24: the halfword at 20 ends at byte 22, which rounds up to 24.
                c.V0 = 24u;
                m.WriteU16(c.S1 + 108u, (ushort)c.V1);
                break;
            case 6:
                c.RA = 2148036596u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20580u;
                    c.RA = 2148036620u;
                    func_8001F130(c, m);
                }
                // Case 6 begins with the same block at 20..29 as case 2.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                // Source bytes 16..18 are then repeated into the triples at 4, 8 and 12.
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 18u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 18u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 18u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                // Halfwords 20, 22 and 24 go to 104..108.
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 24u);
                // Returns 28: the halfword at 24 ends at byte 26, which rounds up to 28.
                c.V0 = 28u;
                m.WriteU16(c.S1 + 108u, (ushort)c.V1);
                break;
            case 7:
                c.RA = 2148036872u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20572u;
                    c.RA = 2148036896u;
                    func_8001F130(c, m);
                }
                // Case 7 has the same block at 20..29 as case 2.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                // Halfwords 28, 30 and 32 go to 104..108. This group is read before the triples,
                // which sit earlier in the source.
                c.V0 = (uint)m.ReadU16(c.S0 + 28u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 30u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 32u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                // Separate triples from source 16, 20 and 24 fill destination 4, 8 and 12.
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 18u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 24u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 25u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V1 = (uint)m.ReadU8(c.S0 + 26u);
                // Returns 36: the halfword at 32 ends at byte 34, which rounds up to 36.
                c.V0 = 36u;
                m.WriteU8(c.S1 + 14u, (byte)c.V1);
                break;
            case 8:
                c.RA = 2148037148u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20564u;
                    c.RA = 2148037172u;
                    func_8001F130(c, m);
                }
                // Case 8 is case 0 with a fourth entry: source bytes 4..6 go into the triples at
                // 4, 8, 12 and 16.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 18u, (byte)c.V0);
                // Halfwords 10, 12, 14 and 16 go to 104..110, and source halfword 8 fills all four
                // slots 112..118.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 14u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 110u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 116u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 8u);
                // Returns 20: the halfword at 16 ends at byte 18, which rounds up to 20.
                c.V0 = 20u;
                m.WriteU16(c.S1 + 118u, (ushort)c.V1);
                break;
            case 9:
                c.RA = 2148037424u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20556u;
                    c.RA = 2148037448u;
                    func_8001F130(c, m);
                }
                // Case 9 is case 1 with a fourth entry: four copies of source bytes 4..6.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 18u, (byte)c.V0);
                // Stride-4 interleave over four entries: halfwords 10, 14, 18 and 22 go to
                // 104..110, and halfwords 8, 12, 16 and 20 go to 112..118.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 14u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 110u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                m.WriteU16(c.S1 + 116u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 20u);
                // Returns 24: the halfword at 22 ends at byte 24.
                c.V0 = 24u;
                m.WriteU16(c.S1 + 118u, (ushort)c.V1);
                break;
            case 10:
                c.RA = 2148037700u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20548u;
                    c.RA = 2148037724u;
                    func_8001F130(c, m);
                }
                // Case 10 writes the block at 20 with a fourth byte pair, source 16/17 to
                // destination 30/31. The triples at 4..18 stay zero.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 30u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 31u, (byte)c.V0);
                // Halfwords 22, 24, 26 and 28 go to 104..110, and source halfword 20 fills
                // 112..118.
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 24u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 26u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 28u);
                m.WriteU16(c.S1 + 110u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 116u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 20u);
                // Returns 32: the halfword at 28 ends at byte 30, which rounds up to 32.
                c.V0 = 32u;
                m.WriteU16(c.S1 + 118u, (ushort)c.V1);
                break;
            case 11:
                c.RA = 2148037952u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20540u;
                    c.RA = 2148037976u;
                    func_8001F130(c, m);
                }
                // Case 11 has the same four-pair block as case 10.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 30u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 31u, (byte)c.V0);
                // Stride-4 interleave: halfwords 22, 26, 30 and 34 go to 104..110, and halfwords
                // 20, 24, 28 and 32 go to 112..118.
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 26u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 30u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 34u);
                m.WriteU16(c.S1 + 110u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 112u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 24u);
                m.WriteU16(c.S1 + 114u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 28u);
                m.WriteU16(c.S1 + 116u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 32u);
                // Returns 36: the halfword at 34 ends at byte 36.
                c.V0 = 36u;
                m.WriteU16(c.S1 + 118u, (ushort)c.V1);
                break;
            case 12:
                c.RA = 2148038204u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20532u;
                    c.RA = 2148038228u;
                    func_8001F130(c, m);
                }
                // Case 12 is case 4 with a fourth slot: source bytes 4..6 are repeated into 4, 8,
                // 12 and 16, and no group is written at 112.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 18u, (byte)c.V0);
                // Consecutive halfwords 8, 10, 12 and 14 go to 104..110.
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 14u);
                // Returns 16: the halfword at 14 ends at byte 16.
                c.V0 = 16u;
                m.WriteU16(c.S1 + 110u, (ushort)c.V1);
                break;
            case 13:
                c.RA = 2148038432u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20528u;
                    c.RA = 2148038456u;
                    func_8001F130(c, m);
                }
                // Case 13 is case 5 with a fourth entry: separate triples at source 4, 8, 12 and
                // 16 go to the same destination offsets.
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 10u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 14u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 18u);
                m.WriteU8(c.S1 + 18u, (byte)c.V0);
                // Halfwords 20, 22, 24 and 26 go to 104..110.
                c.V0 = (uint)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 24u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 26u);
                // Returns 28: the halfword at 26 ends at byte 28.
                c.V0 = 28u;
                m.WriteU16(c.S1 + 110u, (ushort)c.V1);
                break;
            case 14:
                c.RA = 2148038660u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20524u;
                    c.RA = 2148038684u;
                    func_8001F130(c, m);
                }
                // Case 14, also reached through the fast path, starts with the four-pair block of
                // case 10.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 30u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 31u, (byte)c.V0);
                // Source bytes 20..22 are repeated into all four triples at 4, 8, 12 and 16.
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 18u, (byte)c.V0);
                // Halfwords 24, 26, 28 and 30 go to 104..110.
                c.V0 = (uint)m.ReadU16(c.S0 + 24u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 26u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 28u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S0 + 30u);
                // Returns 32: the halfword at 30 ends at byte 32.
                c.V0 = 32u;
                m.WriteU16(c.S1 + 110u, (ushort)c.V1);
                break;
            case 15:
                c.RA = 2148039008u;
                GetGraphDebug(c, m);
                c.V1 = 2u;
                if (c.V0 == c.V1) {
                    c.A0 = 2148139008u;
                    c.A0 = c.A0 - 20516u;
                    c.RA = 2148039032u;
                    func_8001F130(c, m);
                }
                // Case 15 starts with the four-pair block of case 10.
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                m.WriteU16(c.S1 + 20u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.S1 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 4u);
                m.WriteU8(c.S1 + 24u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 5u);
                m.WriteU8(c.S1 + 25u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                m.WriteU8(c.S1 + 26u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 9u);
                m.WriteU8(c.S1 + 27u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 12u);
                m.WriteU8(c.S1 + 28u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 13u);
                m.WriteU8(c.S1 + 29u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 16u);
                m.WriteU8(c.S1 + 30u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 17u);
                m.WriteU8(c.S1 + 31u, (byte)c.V0);
                // Halfwords 36, 38, 40 and 42 go to 104..110. They are read before the triples,
                // which sit earlier in the source.
                c.V0 = (uint)m.ReadU16(c.S0 + 36u);
                m.WriteU16(c.S1 + 104u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 38u);
                m.WriteU16(c.S1 + 106u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 40u);
                m.WriteU16(c.S1 + 108u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 42u);
                m.WriteU16(c.S1 + 110u, (ushort)c.V0);
                // Separate triples from source 20, 24, 28 and 32 fill destination 4, 8, 12 and 16.
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                m.WriteU8(c.S1 + 4u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 21u);
                m.WriteU8(c.S1 + 5u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 22u);
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 24u);
                m.WriteU8(c.S1 + 8u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 25u);
                m.WriteU8(c.S1 + 9u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 26u);
                m.WriteU8(c.S1 + 10u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 28u);
                m.WriteU8(c.S1 + 12u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 29u);
                m.WriteU8(c.S1 + 13u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 30u);
                m.WriteU8(c.S1 + 14u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 32u);
                m.WriteU8(c.S1 + 16u, (byte)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 33u);
                m.WriteU8(c.S1 + 17u, (byte)c.V0);
                c.V1 = (uint)m.ReadU8(c.S0 + 34u);
                // Returns 44, the largest count of any case: the halfword at 42 ends at byte 44.
                c.V0 = 44u;
                m.WriteU8(c.S1 + 18u, (byte)c.V1);
                break;
            default:
                // This case is reached only when SelectHandler returns 16. The raw header is read
                // back from destination offset 0 and ANDed with V0. SelectHandler leaves V0 at
                // 0xFDFFFFFF on every path that returns 16, so A1 ends up as the masked header.
                c.A1 = m.ReadU32(c.S1);
                // Here func_8001F130 is called without the GetGraphDebug check, with its own
                // address, 0x800A0000 minus 20508.
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 20508u;
                c.A1 = c.A1 & c.V0;
                c.RA = 2148039368u;
                func_8001F130(c, m);
                // Returns 0xFFFFFFFF, which is -1 read as signed. The destination stays all zero
                // except for the raw header at offset 0.
                c.V0 = uint.MaxValue;
                break;
        }

        // Restores RA, S1 and S0 from the offsets the prologue used and releases the 32 bytes, so
        // the caller's S0 and S1 come back unchanged while V0 carries the result.
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;

        // Maps 31 masked header values onto cases 0 to 15; the 32nd value, the root pivot
        // 0x2D030709, is tested by the caller. Each node tests its pivot for equality, then uses
        // an unsigned less-than on V1 to choose a branch. Each pivot is built in V0: the upper
        // half is loaded on one branch, and the low half is ORed in where the branches join. Each
        // case has exactly two accepted values. The method reads only A0 and V1, and V0 is the
        // only register it writes.
        static int SelectHandler(CpuContext c) {
            // Root split: keys above 0x2D030709 descend into the half holding cases 1, 3, 5, 7, 9,
            // 11, 13 and 15. Keys at or below it go to the half holding cases 0, 2, 4, 6, 8, 10,
            // 12 and 14.
            c.V0 = (uint)(c.A0 < c.V1 ? 1 : 0);
            if (c.V0 != 0u) {
                // Only the upper half 0x35030000 is loaded here. The low half 0x809 is ORed in
                // after the block, giving the pivot 0x35030809 for case 7.
                c.V0 = 889389056u;
            } else {
                c.V0 = 889389056u;
                // Lower-half root: 0x25030000 | 0x607 = 0x25030607 selects case 6.
                c.V0 = 620953600u;
                c.V0 = c.V0 | 1543u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 6;
                }
                // Keys above 0x25030607 continue at the 0x29030305 node after this block; others
                // go to the 0x21030304 node.
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 688062464u;
                } else {
                    c.V0 = 688062464u;
                    // The pivot 0x21030304 selects case 4.
                    c.V0 = 553844736u;
                    c.V0 = c.V0 | 772u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        return 4;
                    }
                    // Keys above 0x21030304 go to the 0x24020507 node; others go to the 0x20020304
                    // node.
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = 604110848u;
                    } else {
                        c.V0 = 604110848u;
                        // The pivot 0x20020304 selects case 0.
                        c.V0 = 537001984u;
                        c.V0 = c.V0 | 772u;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                            return 0;
                        }
                        // Keys above 0x20020304 take V0 = 0x21010000, and the join ORs in 0x304 to
                        // test 0x21010304 for case 4. Others fall to the leaf that tests
                        // 0x20000304 for case 0.
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = 553713664u;
                        } else {
                            c.V0 = 553713664u;
                            c.V0 = 536870912u;
                            c.V0 = c.V0 | 772u;
                            if (c.V1 == c.V0) {
                                c.V0 = 4261347328u;
                                return 0;
                            }
                            // No match at this leaf, so V0 is set to the mask 0xFDFFFFFF and 16 is
                            // returned. Every return of 16 does the same, and the default case
                            // relies on it.
                            c.V0 = 4261347328u;
                            c.V0 = c.V0 | 65535u;
                            return 16;
                        }
                        // The pivot 0x21010304 selects case 4.
                        c.V0 = c.V0 | 772u;
                        if (c.V1 == c.V0) {
                            c.V0 = 4261347328u;
                            return 4;
                        }
                        c.V0 = 4261347328u;
                        c.V0 = c.V0 | 65535u;
                        return 16;
                    }
                    // The pivot 0x24020507 selects case 2. Keys above it try 0x25010607 (case 6);
                    // others try 0x24000507 (case 2).
                    c.V0 = c.V0 | 1287u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        return 2;
                    }
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = 620822528u;
                    } else {
                        c.V0 = 620822528u;
                        c.V0 = 603979776u;
                        c.V0 = c.V0 | 1287u;
                        if (c.V1 == c.V0) {
                            c.V0 = 4261347328u;
                            return 2;
                        }
                        c.V0 = 4261347328u;
                        c.V0 = c.V0 | 65535u;
                        return 16;
                    }
                    c.V0 = c.V0 | 1543u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 6;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                // The pivot 0x29030305 selects case 12. Keys above it go to the 0x2C020709 node;
                // others go to the 0x28020405 node.
                c.V0 = c.V0 | 773u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 12;
                }
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 738328576u;
                } else {
                    c.V0 = 738328576u;
                    c.V0 = 671219712u;
                    // The pivot 0x28020405 selects case 8. Keys above it try 0x29010305 (case 12);
                    // others try 0x28000405 (case 8).
                    c.V0 = c.V0 | 1029u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        return 8;
                    }
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = 687931392u;
                    } else {
                        c.V0 = 687931392u;
                        c.V0 = 671088640u;
                        c.V0 = c.V0 | 1029u;
                        if (c.V1 == c.V0) {
                            c.V0 = 4261347328u;
                            return 8;
                        }
                        c.V0 = 4261347328u;
                        c.V0 = c.V0 | 65535u;
                        return 16;
                    }
                    c.V0 = c.V0 | 773u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 12;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                // The pivot 0x2C020709 selects case 10. Keys above it try 0x2D010709 (case 14);
                // others try 0x2C000709 (case 10).
                c.V0 = c.V0 | 1801u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 10;
                }
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 755040256u;
                } else {
                    c.V0 = 755040256u;
                    c.V0 = 738197504u;
                    c.V0 = c.V0 | 1801u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 10;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                c.V0 = c.V0 | 1801u;
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    return 14;
                }
                c.V0 = 4261347328u;
                c.V0 = c.V0 | 65535u;
                return 16;
            }
            // Upper-half root: 0x35030809 selects case 7. Keys above it go to the 0x39030608 node;
            // others go to the 0x31030506 node.
            c.V0 = c.V0 | 2057u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                return 7;
            }
            c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = 956497920u;
            } else {
                c.V0 = 956497920u;
                c.V0 = 822280192u;
                // The pivot 0x31030506 selects case 5. Keys above it go to the 0x34020609 node;
                // others go to the 0x30020406 node.
                c.V0 = c.V0 | 1286u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 5;
                }
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 872546304u;
                } else {
                    c.V0 = 872546304u;
                    c.V0 = 805437440u;
                    // The pivot 0x30020406 selects case 1. Keys above it try 0x31010506 (case 5);
                    // others try 0x30000406 (case 1). Example: key 0x31010506 is above the root,
                    // below 0x35030809, below 0x31030506 and above 0x30020406, so it reaches the
                    // 0x31010506 test after the join and returns 5.
                    c.V0 = c.V0 | 1030u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        return 1;
                    }
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = 822149120u;
                    } else {
                        c.V0 = 822149120u;
                        c.V0 = 805306368u;
                        c.V0 = c.V0 | 1030u;
                        if (c.V1 == c.V0) {
                            c.V0 = 4261347328u;
                            return 1;
                        }
                        c.V0 = 4261347328u;
                        c.V0 = c.V0 | 65535u;
                        return 16;
                    }
                    c.V0 = c.V0 | 1286u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 5;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                // The pivot 0x34020609 selects case 3. Keys above it try 0x35010809 (case 7);
                // others try 0x34000609 (case 3).
                c.V0 = c.V0 | 1545u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 3;
                }
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 889257984u;
                } else {
                    c.V0 = 889257984u;
                    c.V0 = 872415232u;
                    c.V0 = c.V0 | 1545u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 3;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                c.V0 = c.V0 | 2057u;
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    return 7;
                }
                c.V0 = 4261347328u;
                c.V0 = c.V0 | 65535u;
                return 16;
            }
            // The pivot 0x39030608 selects case 13. Keys above it go to the 0x3C02080C node;
            // others go to the 0x38020508 node.
            c.V0 = c.V0 | 1544u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                return 13;
            }
            c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = 1006764032u;
            } else {
                c.V0 = 1006764032u;
                c.V0 = 939655168u;
                // The pivot 0x38020508 selects case 9. Keys above it try 0x39010608 (case 13);
                // others try 0x38000508 (case 9).
                c.V0 = c.V0 | 1288u;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                    return 9;
                }
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 956366848u;
                } else {
                    c.V0 = 956366848u;
                    c.V0 = 939524096u;
                    c.V0 = c.V0 | 1288u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4261347328u;
                        return 9;
                    }
                    c.V0 = 4261347328u;
                    c.V0 = c.V0 | 65535u;
                    return 16;
                }
                c.V0 = c.V0 | 1544u;
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    return 13;
                }
                c.V0 = 4261347328u;
                c.V0 = c.V0 | 65535u;
                return 16;
            }
            // The pivot 0x3C02080C selects case 11. Keys above it reach the last two tests; others
            // try 0x3C00080C (case 11).
            c.V0 = c.V0 | 2060u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                return 11;
            }
            c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = 1023475712u;
            } else {
                c.V0 = 1023475712u;
                c.V0 = 1006632960u;
                c.V0 = c.V0 | 2060u;
                if (c.V1 == c.V0) {
                    c.V0 = 4261347328u;
                    return 11;
                }
                c.V0 = 4261347328u;
                c.V0 = c.V0 | 65535u;
                return 16;
            }
            // Keys above 0x3C02080C get two plain equality tests, 0x3D010A0C and then 0x3D030A0C,
            // both for case 15. Anything else, including every key above 0x3D030A0C, returns 16.
            c.V0 = c.V0 | 2572u;
            if (c.V1 == c.V0) {
                c.V0 = 1023606784u;
                return 15;
            }
            c.V0 = 1023606784u;
            c.V0 = c.V0 | 2572u;
            if (c.V1 == c.V0) {
                c.V0 = 4261347328u;
                return 15;
            }
            c.V0 = 4261347328u;
            c.V0 = c.V0 | 65535u;
            return 16;
        }
    }
}
