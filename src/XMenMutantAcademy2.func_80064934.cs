using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
  /// <summary>
  /// Reads no argument registers, since A0–A3 are each written before they are first read, so all
  /// input comes from memory at fixed bases and from the records themselves. The saved registers
  /// S0–S7, FP and RA are restored from the frame before SP is raised again, so a caller sees them
  /// unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void func_80064934(CpuContext c, IMemory m)
  {
    // Passes this routine's own address to CallRing.Enter before any register or memory is
    // touched.
    CallRing.Enter(0x80064934);
    // Opens a 304-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of
    // func_8007FB10. SP+24 and SP+88 are its output buffers, and SP+152..SP+216 are scratch
    // vectors. SP+224..SP+260 hold loop state that must survive calls, and SP+264..SP+300 keep the
    // callee-saved registers.
    c.SP = c.SP - 304u;
    // T4 is the group index. It runs 0 then 1 in the outermost loop and picks table rows and the
    // 1620-byte block passed to func_8007FB10.
    c.T4 = 0u; // 0
    c.V0 = unchecked((uint)((int)(0x800E << 16)));
    m.WriteU32((uint)((int)(uint)(c.SP + 296u)), (uint)c.FP);
    // FP becomes the base of the record array. It is set only after the caller's FP has been
    // stored at SP+296, and that order matters because the caller's FP would otherwise be lost.
    c.FP = c.V0 - 3720u;
    m.WriteU32((uint)((int)(uint)(c.SP + 284u)), (uint)c.S5);
    // S5 is the byte offset of the current group from FP. It starts at 0 and grows by 3912 (two
    // records of 1956) per group.
    c.S5 = c.T4; // 0
    m.WriteU32((uint)((int)(uint)(c.SP + 300u)), (uint)c.RA);
    m.WriteU32((uint)((int)(uint)(c.SP + 292u)), (uint)c.S7);
    m.WriteU32((uint)((int)(uint)(c.SP + 288u)), (uint)c.S6);
    m.WriteU32((uint)((int)(uint)(c.SP + 280u)), (uint)c.S4);
    m.WriteU32((uint)((int)(uint)(c.SP + 276u)), (uint)c.S3);
    m.WriteU32((uint)((int)(uint)(c.SP + 272u)), (uint)c.S2);
    m.WriteU32((uint)((int)(uint)(c.SP + 268u)), (uint)c.S1);
    m.WriteU32((uint)((int)(uint)(c.SP + 264u)), (uint)c.S0);
    // SP+236 is T4·1620, the offset of this group's block from the table base used for
    // func_8007FB10. It is kept on the stack because no free saved register is left for it.
    m.WriteU32((uint)((int)(uint)(c.SP + 236u)), 0u); // 0
    while (true)
    {
      // SP+224 counts records within the group (0 or 1), and SP+232 is the record's offset inside
      // the group (0 or 1956). SP+228 is S5 plus that offset, so SP+228 + FP addresses the record
      // itself.
      m.WriteU32((uint)((int)(uint)(c.SP + 224u)), 0u); // 0
      m.WriteU32((uint)((int)(uint)(c.SP + 228u)), (uint)c.S5);
      m.WriteU32((uint)((int)(uint)(c.SP + 232u)), 0u); // 0
      while (true)
      {
        // A2 is the record base. Header fields sit at +0..+35, and element i occupies +36+96i ..
        // +131+96i.
        c.T5 = m.ReadU32((uint)((int)(uint)(c.SP + 228u)));
        c.A2 = c.T5 + c.FP;
        c.V0 = m.ReadU8(unchecked((uint)((int)(c.A2 + 32u))));
        // A zero byte at +32 means the record is inactive. The whole body is skipped, but the loop
        // counters below still advance.
        if (c.V0 != 0u)
        {
          // Six signed halfwords at +14..+24 become the scalar arguments of the two func_8007FB10
          // calls: +14, +16, +18 for the first, and +20, +22, +24 for the second.
          c.A3 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 14u)))));
          c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 2u)))));
          c.S4 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 20u)))));
          c.T0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 16u)))));
          c.T1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 18u)))));
          c.S6 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 22u)))));
          // The +2 counter is bumped on every active call and stored back as 16 bits, so 0xFFFF
          // wraps to 0. The limit at +0 and the thresholds below compare against this new value.
          c.V0 = c.V0 + 1u;
          m.WriteU16(unchecked((uint)((int)(c.A2 + 2u))), (ushort)((uint)c.V0));
          // Byte +12 chooses how the two indices at +10 and +11 are used. When it is nonzero they
          // go to func_8007FB10 directly; when it is zero they index a word table, optionally
          // after passing through a second table.
          c.V0 = m.ReadU8(unchecked((uint)((int)(c.A2 + 12u))));
          c.S7 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 24u)))));
          // Records whether V1 and S3 came from the word table at 0x800A<<16 + 1792 rather than
          // straight from bytes +10 and +11.
          bool fromLookupTable = false;
          if (c.V0 != 0u)
          {
            c.A0 = unchecked((uint)((int)(0x800B << 16)));
          }
          else
          {
            c.A0 = unchecked((uint)((int)(0x800B << 16)));
            c.A0 = c.A0 - 11472u;
            // The shifts and subtractions compute (T4+1)·1620: 7x, then 27x, then 405x, then
            // 1620x. For T4 = 0 this gives 1620. Because 11472 − 1620 = 9852, the byte read at +6
            // belongs to the same block that is later passed to func_8007FB10 (base − 9852 +
            // T4·1620).
            c.V0 = c.T4 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU8(unchecked((uint)((int)(c.V0 + 6u))));
            // When that block's byte at +6 is zero, the indices stay as the raw bytes +10 and +11,
            // and the sign of the +14 and +20 arguments is left unchanged.
            if (c.V0 == 0u)
            {
              c.A0 = unchecked((uint)((int)(0x800A << 16)));
            }
            else
            {
              c.A0 = unchecked((uint)((int)(0x800A << 16)));
              // With the block's +6 byte set, the +14 argument (A3) and the +20 argument (S4) are
              // negated. Both func_8007FB10 calls then receive mirrored values.
              c.A3 = 0u - c.A3;
              c.A0 = c.A0 + 1792u;
              // Bytes +10 and +11 are scaled by 4 and used to fetch whole words from the table at
              // 0x800A<<16 + 1792. Index 3, for example, reads the word 12 bytes in. Those words
              // replace the raw indices in V1 and S3.
              c.V1 = m.ReadU8(unchecked((uint)((int)(c.A2 + 10u))));
              c.V0 = m.ReadU8(unchecked((uint)((int)(c.A2 + 11u))));
              c.V1 = c.V1 << 2;
              c.V1 = c.V1 + c.A0;
              c.V0 = c.V0 << 2;
              c.V0 = c.V0 + c.A0;
              c.V1 = m.ReadU32(unchecked((uint)((int)(c.V1 + 0u))));
              c.S3 = m.ReadU32(unchecked((uint)((int)(c.V0 + 0u))));
              c.S4 = 0u - c.S4;
              fromLookupTable = true;
            }
          }
          // Fallback for the other two paths: V1 and S3 take the bytes at +10 and +11 unchanged.
          if (!fromLookupTable)
          {
            c.V1 = m.ReadU8(unchecked((uint)((int)(c.A2 + 10u))));
            c.S3 = m.ReadU8(unchecked((uint)((int)(c.A2 + 11u))));
          }
          // Byte +12 is read again through the saved record offset, because A2 and V0 were reused
          // above.
          c.T7 = m.ReadU32((uint)((int)(uint)(c.SP + 228u)));
          c.V0 = c.T7 + c.FP;
          c.V0 = m.ReadU8(unchecked((uint)((int)(c.V0 + 12u))));
          if (c.V0 != 0u)
          {
            // S0 = (0x800B<<16) − 9852 + T4·1620 is this group's block. It is kept in a saved
            // register so it can serve as A0 for both calls.
            c.S0 = unchecked((uint)((int)(0x800B << 16)));
            c.S0 = c.S0 - 9852u;
            // The first call gets A1 = SP+24 as its output buffer, A2 = the index from +10, and A3
            // = the possibly negated +14 halfword. The +16 and +18 halfwords go through SP+16 and
            // SP+20.
            c.A1 = (uint)((int)(uint)((int)(c.SP + 24u)));
            c.T9 = m.ReadU32((uint)((int)(uint)(c.SP + 236u)));
            c.A2 = c.V1;
            m.WriteU32((uint)((int)(uint)(c.SP + 16u)), (uint)c.T0);
            m.WriteU32((uint)((int)(uint)(c.SP + 20u)), (uint)c.T1);
            // T4 is spilled because the callee shares this context and may overwrite temporary
            // registers. It is reloaded right after the second call.
            m.WriteU32((uint)((int)(uint)(c.SP + 240u)), (uint)c.T4);
            c.S0 = c.T9 + c.S0;
            c.A0 = (uint)((int)(uint)((int)((int)(uint)((int)c.S0)) + 0));
            c.RA = 2147896052u;
            func_8007FB10(c, m);
            // The second call reuses the block pointer from S0 and fills SP+88. It receives the
            // +11 index, the possibly negated +20 halfword in A3, and +22 and +24 on the stack.
            c.A0 = (uint)((int)(uint)((int)((int)(uint)((int)c.S0)) + 0));
            c.A1 = (uint)((int)(uint)((int)(c.SP + 88u)));
            c.A2 = c.S3;
            c.A3 = c.S4;
            m.WriteU32((uint)((int)(uint)(c.SP + 16u)), (uint)c.S6);
            m.WriteU32((uint)((int)(uint)(c.SP + 20u)), (uint)c.S7);
          }
          else
          {
            // When byte +12 is zero, both indices select words from a second table at 0x800D<<16 +
            // 25072. That table is laid out as 20 words (80 bytes) per group. S1 holds the block
            // pointer in this branch.
            c.S0 = unchecked((uint)((int)(0x800B << 16)));
            c.S1 = unchecked((uint)((int)(0x800B << 16)));
            c.S1 = c.S1 - 9852u;
            c.S2 = unchecked((uint)((int)(0x800D << 16)));
            c.S2 = c.S2 + 25072u;
            c.V0 = c.V1 << 2;
            // S0 = ((T4<<2) + T4)<<4 = T4·80. For T4 = 1 this is (4+1)·16 = 80, so the group's row
            // starts 80 bytes in. Index V1 then adds V1·4.
            c.S0 = c.T4 << 2;
            c.S0 = c.S0 + c.T4;
            c.S0 = c.S0 << 4;
            c.V0 = c.V0 + c.S0;
            c.T8 = m.ReadU32((uint)((int)(uint)(c.SP + 236u)));
            c.V0 = c.V0 + c.S2;
            m.WriteU32((uint)((int)(uint)(c.SP + 16u)), (uint)c.T0);
            m.WriteU32((uint)((int)(uint)(c.SP + 20u)), (uint)c.T1);
            // The word fetched at row + V1·4 becomes the first call's third argument, in place of
            // the raw index.
            c.A2 = m.ReadU32((uint)((int)(uint)(c.V0 + 0u)));
            c.A1 = (uint)((int)(uint)((int)(c.SP + 24u)));
            m.WriteU32((uint)((int)(uint)(c.SP + 240u)), (uint)c.T4);
            c.S1 = c.T8 + c.S1;
            c.A0 = (uint)((int)(uint)((int)((int)(uint)((int)c.S1)) + 0));
            c.RA = 2147895972u;
            func_8007FB10(c, m);
            c.A0 = (uint)((int)(uint)((int)((int)(uint)((int)c.S1)) + 0));
            c.A1 = (uint)((int)(uint)((int)(c.SP + 88u)));
            // Same lookup for the second call: row + S3·4, with S0 still holding T4·80.
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 + c.S2;
            m.WriteU32((uint)((int)(uint)(c.SP + 16u)), (uint)c.S6);
            m.WriteU32((uint)((int)(uint)(c.SP + 20u)), (uint)c.S7);
            c.A2 = m.ReadU32((uint)((int)(uint)(c.V0 + 0u)));
            c.A3 = c.S4;
          }
          // S6 is the index of the first element in the pair handled by each pass. It steps 0, 2,
          // 4, …
          c.S6 = 0u; // 0
          c.RA = 2147896084u;
          // The second func_8007FB10 call is shared by both branches. A0, A1, A2, A3 and the stack
          // slots have already been set for it.
          func_8007FB10(c, m);
          // Restores the group index saved before the calls.
          c.T4 = m.ReadU32((uint)((int)(uint)(c.SP + 240u)));
          // T6 = 96 and SP+260 = −96 (4294967200 is 2³² − 96) are offsets from S4 of the next and
          // the previous element. SP+256 = 0 is the offset of the current element. All three
          // advance by 192 per pass, so they stay one element ahead, one element behind, and level
          // with S7.
          c.T6 = (uint)((int)0 + 96);
          c.T5 = (uint)((int)0 + 4294967200);
          // S7 starts at the record's offset in its group and moves 192 per pass. S4 keeps the
          // start value, so S7 + S5 + FP is the current element. S2 is the record base, which
          // equals element 0's base.
          c.S7 = m.ReadU32((uint)((int)(uint)(c.SP + 232u)));
          c.T7 = m.ReadU32((uint)((int)(uint)(c.SP + 228u)));
          m.WriteU32((uint)((int)(uint)(c.SP + 256u)), 0u); // 0
          m.WriteU32((uint)((int)(uint)(c.SP + 260u)), (uint)c.T5);
          c.S2 = c.T7 + c.FP;
          // The pass count comes from byte +33 halved. With +33 = 8, the limit is 4, S6 takes 0
          // and 2, and elements 0–3 are visited. A value of 0 or 1 skips the element loop
          // entirely.
          c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
          c.V0 = c.V0 >> 1;
          if (c.V0 == 0u)
          {
            c.S4 = c.S7;
          }
          else
          {
            c.S4 = c.S7;
            while (true)
            {
              // Counter below the limit at +0 (signed halfwords) means the geometry below is
              // rebuilt this call. Otherwise only the decay code after this block runs for the
              // pass.
              c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u)))));
              c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 0u)))));
              c.V1 = (uint)((int)(c.V1) < (int)(c.V0) ? 1 : 0);
              if (c.V1 == 0u)
              {
                c.V0 = c.S7 + c.S5;
              }
              else
              {
                // Each ReadWordLeft/ReadWordRight pair on offsets n+3 and n assembles the word at
                // n, and the matching write pair stores it, so six pairs move 12 bytes. This first
                // group copies the current element's +36..+59 over its +60..+83, keeping the
                // previous contents one slot back.
                c.V0 = c.S7 + c.S5;
                c.A0 = c.V0 + c.FP;
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.A0 + 39u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.A0 + 36u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.A0 + 43u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.A0 + 40u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.A0 + 47u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.A0 + 44u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 63u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 60u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 67u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 64u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 71u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 68u))), c.T5);
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.A0 + 51u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.A0 + 48u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.A0 + 55u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.A0 + 52u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.A0 + 59u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.A0 + 56u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 75u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 72u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 79u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 76u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 83u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.A0 + 80u))), c.T5);
                // After the first pass, blocks A and B of the current element come from another
                // element rather than from func_8007FB10 output.
                if (c.S6 != 0u)
                {
                  // ((S6−2)·2 + (S6−2))<<5 = (S6−2)·96 locates the element two positions back,
                  // which is the first element of the previous pass. For S6 = 2 the offset is 0,
                  // so element 0's +60..+83 are copied into element 2's +36..+59.
                  c.V1 = c.S6 - 2u;
                  c.V0 = c.V1 << 1;
                  c.V0 = c.V0 + c.V1;
                  c.V0 = c.V0 << 5;
                  c.V0 = c.V0 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.V0 = c.V0 + c.FP;
                  c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 63u))));
                  c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 60u))));
                  c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 67u))));
                  c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 64u))));
                  c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 71u))));
                  c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 68u))));
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 39u))), c.T8);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 36u))), c.T8);
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 43u))), c.T9);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 40u))), c.T9);
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 47u))), c.T5);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 44u))), c.T5);
                  c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 75u))));
                  c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 72u))));
                  c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 79u))));
                  c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 76u))));
                  c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 83u))));
                  c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 80u))));
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 51u))), c.T8);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 48u))), c.T8);
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 55u))), c.T9);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 52u))), c.T9);
                  m.WriteWordLeft(unchecked((uint)((int)(c.A0 + 59u))), c.T5);
                  m.WriteWordRight(unchecked((uint)((int)(c.A0 + 56u))), c.T5);
                }
                else
                {
                  // On the first pass, element 0's +36, +38, +40 receive the halfwords at offsets
                  // 8, 10, 12 of the SP+24 buffer. Its +48, +50 receive offsets 8 and 10 of the
                  // SP+88 buffer, and +52 receives offset 12 of that buffer.
                  c.V1 = c.S6 - 2u;
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 32u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 36u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 34u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 38u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 36u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 40u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 96u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 48u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 98u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 50u))), (ushort)((uint)c.V0));
                  // A counter below 2 after the increment means that, for a counter that started
                  // at 0, this is the first active call. The freshly written blocks are then
                  // spread to seed the history.
                  c.V0 = unchecked((uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u))))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 100u)))));
                  c.V0 = (uint)(((int)(c.V0)) < (int)2u ? 1 : 0);
                  if (c.V0 == 0u)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 52u))), (ushort)((uint)c.V1));
                  }
                  else
                  {
                    // The +52 store happens on both sides so the new value is in place before the
                    // copies below read +48..+59.
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 52u))), (ushort)((uint)c.V1));
                    // Element 0's +36..+59 go to its +60..+83. A0 then counts the elements filled
                    // by the loop that follows.
                    c.A0 = (uint)((int)0 + 0); // 0
                    c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.S2 + 39u))));
                    c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.S2 + 36u))));
                    c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.S2 + 43u))));
                    c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.S2 + 40u))));
                    c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.S2 + 47u))));
                    c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.S2 + 44u))));
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 63u))), c.T8);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 60u))), c.T8);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 67u))), c.T9);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 64u))), c.T9);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 71u))), c.T5);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 68u))), c.T5);
                    c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.S2 + 51u))));
                    c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.S2 + 48u))));
                    c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.S2 + 55u))));
                    c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.S2 + 52u))));
                    c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.S2 + 59u))));
                    c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.S2 + 56u))));
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 75u))), c.T8);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 72u))), c.T8);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 79u))), c.T9);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 76u))), c.T9);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 83u))), c.T5);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 80u))), c.T5);
                    c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
                    // Guard for the fill loop. With byte +33 at 0 there is nothing to fill and A1
                    // just takes S4.
                    c.V0 = (uint)((int)(c.S6) < (int)(c.V0) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                      c.A1 = c.S4;
                    }
                    else
                    {
                      c.A1 = c.S4;
                      // Copies element 0's 48 bytes at +36..+83 into the element at A1. The first
                      // copy is onto element 0 itself, since A1 starts at S4 = S7, and A1 then
                      // advances 96 bytes per copy.
                      while (true)
                      {
                        c.V1 = c.A1 + c.S5;
                        c.V1 = c.V1 + c.FP;
                        c.V0 = c.S7 + c.S5;
                        c.V0 = c.V0 + c.FP;
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 39u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 36u))));
                        c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 43u))));
                        c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 40u))));
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 47u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 44u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 39u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 36u))), c.T8);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 43u))), c.T9);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 40u))), c.T9);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 47u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 44u))), c.T5);
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 51u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 48u))));
                        c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 55u))));
                        c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 52u))));
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 59u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 56u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 51u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 48u))), c.T8);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 55u))), c.T9);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 52u))), c.T9);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 59u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 56u))), c.T5);
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 63u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 60u))));
                        c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 67u))));
                        c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 64u))));
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 71u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 68u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 63u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 60u))), c.T8);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 67u))), c.T9);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 64u))), c.T9);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 71u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 68u))), c.T5);
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 75u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 72u))));
                        c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V0 + 79u))));
                        c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V0 + 76u))));
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 83u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 80u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 75u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 72u))), c.T8);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 79u))), c.T9);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 76u))), c.T9);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 83u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 80u))), c.T5);
                        // Byte +33 is re-read and compared signed against the incremented A0. For
                        // +33 = 3 the loop copies into elements 0, 1 and 2, then stops.
                        c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
                        c.A0 = c.A0 + 1u;
                        c.V0 = (uint)((int)(c.A0) < (int)(c.V0) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                          break;
                        }
                        c.A1 = c.A1 + 96u;
                      }
                      c.A1 = c.A1 + 96u;
                    }
                  }
                }
                // S3 is the current element. Its four triples at +36, +48, +60 and +72 are copied
                // to SP+152, SP+160, SP+168 and SP+176 so the helpers below can take stack
                // pointers.
                c.V0 = c.S7 + c.S5;
                c.S3 = c.V0 + c.FP;
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 36u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 152u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 38u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 154u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 40u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 156u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 48u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 160u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 50u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 162u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 52u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 164u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 60u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 168u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 62u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 170u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 64u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 172u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 72u)))));
                m.WriteU16((uint)((int)(uint)(c.SP + 176u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 74u)))));
                c.A0 = (uint)((int)(uint)((int)(c.SP + 152u)));
                m.WriteU16((uint)((int)(uint)(c.SP + 178u)), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S3 + 76u)))));
                c.A1 = (uint)((int)(uint)((int)(c.SP + 160u)));
                // T4 and T6 are spilled because the three calls that follow share the register
                // context.
                m.WriteU32((uint)((int)(uint)(c.SP + 240u)), (uint)c.T4);
                m.WriteU32((uint)((int)(uint)(c.SP + 248u)), (uint)c.T6);
                m.WriteU16((uint)((int)(uint)(c.SP + 180u)), (ushort)((uint)c.V0));
                c.RA = 2147896988u;
                // func_800648C8 receives two stack triples, (+36 copy, +48 copy) and then (+60
                // copy, +72 copy). The V0 results are kept in S1 and S0 for averaging below.
                func_800648C8(c, m);
                c.A0 = (uint)((int)(uint)((int)(c.SP + 168u)));
                c.A1 = (uint)((int)(uint)((int)(c.SP + 176u)));
                c.S1 = c.V0;
                c.RA = 2147897004u;
                func_800648C8(c, m);
                c.A0 = (uint)((int)(uint)((int)(c.SP + 208u)));
                c.A1 = (uint)((int)(uint)((int)(c.SP + 200u)));
                c.S0 = c.V0;
                // Each component is averaged with an arithmetic shift. SP+184..188 = (SP+152.. +
                // SP+168..)/2, and SP+192..196 = (SP+160.. + SP+176..)/2. For x values 10 and 21
                // this gives 31>>1 = 15.
                c.T3 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 152u))));
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 168u))));
                c.T2 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 154u))));
                c.T1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 156u))));
                c.A3 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 160u))));
                c.A2 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 162u))));
                c.T0 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 180u))));
                c.T3 = c.T3 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 170u))));
                c.T3 = (uint)((int)(c.T3) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 184u)), (ushort)((uint)c.T3));
                c.T2 = c.T2 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 172u))));
                c.T2 = (uint)((int)(c.T2) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 186u)), (ushort)((uint)c.T2));
                c.T1 = c.T1 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 176u))));
                c.T1 = (uint)((int)(c.T1) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 188u)), (ushort)((uint)c.T1));
                c.A3 = c.A3 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 178u))));
                c.A3 = (uint)((int)(c.A3) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 192u)), (ushort)((uint)c.A3));
                // The words at SP+208, SP+212, SP+216 hold the difference of the second midpoint
                // minus the first, which becomes the input vector for VectorNormalS.
                c.A3 = c.A3 - c.T3;
                m.WriteU32((uint)((int)(uint)(c.SP + 208u)), (uint)c.A3);
                c.A2 = c.A2 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 164u))));
                c.A2 = (uint)((int)(c.A2) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 194u)), (ushort)((uint)c.A2));
                c.A2 = c.A2 - c.T2;
                m.WriteU32((uint)((int)(uint)(c.SP + 212u)), (uint)c.A2);
                c.V1 = c.V1 + c.T0;
                c.V1 = (uint)((int)(c.V1) >> 1);
                m.WriteU16((uint)((int)(uint)(c.SP + 196u)), (ushort)((uint)c.V1));
                c.V1 = c.V1 - c.T1;
                m.WriteU32((uint)((int)(uint)(c.SP + 216u)), (uint)c.V1);
                c.RA = 2147897164u;
                // VectorNormalS takes the word vector at SP+208 and leaves signed halfwords at
                // SP+200..SP+204, which are read back below as scale factors.
                VectorNormalS(c, m);
                // S0 becomes the average of the two func_800648C8 results plus the signed halfword
                // at record +8. With results 60 and 40 and +8 = 5, S0 = 50 + 5 = 55.
                c.S0 = c.S0 + c.S1;
                c.S0 = (uint)((int)(c.S0) >> 1);
                c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 8u)))));
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 200u))));
                c.S0 = c.S0 + c.V0;
                // Products are formed in 64 bits and split into LO and HI to match the context's
                // register pair. Only LO, the low 32 bits, is used afterwards.
                long productX = (long)(int)c.V1 * (long)(int)c.S0;
                c.LO = (uint)productX;
                c.HI = (uint)(productX >> 32);
                c.T0 = c.LO;
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 202u))));
                long productY = (long)(int)c.V0 * (long)(int)c.S0;
                c.LO = (uint)productY;
                c.HI = (uint)(productY >> 32);
                c.A0 = c.LO;
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 204u))));
                long productZ = (long)(int)c.V0 * (long)(int)c.S0;
                c.LO = (uint)productZ;
                c.HI = (uint)(productZ >> 32);
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 184u))));
                // The low product is shifted right by 12, so factors from SP+200..204 behave as
                // values scaled by 4096. A factor of 4096 with S0 = 55 gives 225280>>12 = 55,
                // which is added to the first midpoint's x.
                c.V0 = (uint)((int)(c.T0) >> 12);
                c.V0 = c.V0 + c.V1;
                m.WriteU32((uint)((int)(uint)(c.SP + 208u)), (uint)c.V0);
                c.V0 = (uint)((int)(c.A0) >> 12);
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 186u))));
                c.A0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 184u))));
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((int)(uint)(c.SP + 188u))));
                m.WriteU32((uint)((int)(uint)(c.SP + 212u)), (uint)c.V0);
                c.A1 = c.LO;
                c.V0 = (uint)((int)(c.A1) >> 12);
                c.V0 = c.V0 + c.V1;
                m.WriteU32((uint)((int)(uint)(c.SP + 216u)), (uint)c.V0);
                // The current element's +108..+112 receive the first midpoint, and its +120..+124
                // receive the midpoint moved along the normalized direction by S0.
                m.WriteU16(unchecked((uint)((int)(c.S3 + 108u))), (ushort)((uint)c.A0));
                c.V0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 186u))));
                m.WriteU16(unchecked((uint)((int)(c.S3 + 110u))), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 188u))));
                m.WriteU16(unchecked((uint)((int)(c.S3 + 112u))), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 208u))));
                m.WriteU16(unchecked((uint)((int)(c.S3 + 120u))), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 212u))));
                m.WriteU16(unchecked((uint)((int)(c.S3 + 122u))), (ushort)((uint)c.V0));
                c.V0 = (uint)(m.ReadU16((uint)((int)(uint)(c.SP + 216u))));
                m.WriteU16(unchecked((uint)((int)(c.S3 + 124u))), (ushort)((uint)c.V0));
                // Reloads the group index and the next-element offset that the calls may have
                // disturbed.
                c.T4 = m.ReadU32((uint)((int)(uint)(c.SP + 240u)));
                c.T6 = m.ReadU32((uint)((int)(uint)(c.SP + 248u)));
                // Later passes fill blocks E and F from other elements. Element S6−2's +60..+83 go
                // to the current element's +84..+107.
                if (c.S6 != 0u)
                {
                  c.V1 = c.S6 - 2u;
                  c.V0 = c.V1 << 1;
                  c.V0 = c.V0 + c.V1;
                  c.V0 = c.V0 << 5;
                  c.V0 = c.V0 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.V0 = c.V0 + c.FP;
                  c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 63u))));
                  c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 60u))));
                  c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 67u))));
                  c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 64u))));
                  c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 71u))));
                  c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 68u))));
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 87u))), c.T5);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 84u))), c.T5);
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 91u))), c.T7);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 88u))), c.T7);
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 95u))), c.T8);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 92u))), c.T8);
                  c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 75u))));
                  c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 72u))));
                  c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 79u))));
                  c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 76u))));
                  c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 83u))));
                  c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 80u))));
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 99u))), c.T5);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 96u))), c.T5);
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 103u))), c.T7);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 100u))), c.T7);
                  m.WriteWordLeft(unchecked((uint)((int)(c.S3 + 107u))), c.T8);
                  m.WriteWordRight(unchecked((uint)((int)(c.S3 + 104u))), c.T8);
                  // The previous element, at SP+260 + S4 (one element, 96 bytes, back), supplies
                  // +114..+130. Those values go into the current element's +90..+106, replacing
                  // what the block copy just wrote there.
                  c.T5 = m.ReadU32((uint)((int)(uint)(c.SP + 260u)));
                  c.V1 = c.T5 + c.S4;
                  c.V1 = c.V1 + c.S5;
                  c.V1 = c.V1 + c.FP;
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 114u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S3 + 90u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 116u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S3 + 92u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 118u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S3 + 94u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 126u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S3 + 102u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 128u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S3 + 104u))), (ushort)((uint)c.V0));
                  // SP+256 + S4 + S5 + FP is the current element again. The last halfword, from
                  // the previous element's +130, lands at its +106.
                  c.T7 = m.ReadU32((uint)((int)(uint)(c.SP + 256u)));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V1 + 130u)))));
                  c.V0 = c.T7 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.V0 = c.V0 + c.FP;
                  m.WriteU16(unchecked((uint)((int)(c.V0 + 106u))), (ushort)((uint)c.V1));
                }
                else
                {
                  // First pass: element 0's +84..+88 get the SP+24 buffer's offsets 8–12, and its
                  // +96..+100 get the SP+88 buffer's offsets 8–12. This mirrors the +36/+48 stores
                  // above.
                  c.V1 = c.S6 - 2u;
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 32u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 84u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 34u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 86u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 36u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 88u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 96u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 96u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 98u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 98u))), (ushort)((uint)c.V0));
                  c.V0 = unchecked((uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u))))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(uint)(c.SP + 100u)))));
                  c.V0 = (uint)(((int)(c.V0)) < (int)2u ? 1 : 0);
                  if (c.V0 == 0u)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 100u))), (ushort)((uint)c.V1));
                  }
                  else
                  {
                    // When the counter is below 2, element 0's +84..+107 are duplicated into
                    // +108..+131. The loop below then copies +84..+131 to each of the first +33
                    // elements, starting with element 0 itself.
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 100u))), (ushort)((uint)c.V1));
                    c.A0 = (uint)((int)0 + 0); // 0
                    c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.S2 + 87u))));
                    c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.S2 + 84u))));
                    c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.S2 + 91u))));
                    c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.S2 + 88u))));
                    c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.S2 + 95u))));
                    c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.S2 + 92u))));
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 111u))), c.T5);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 108u))), c.T5);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 115u))), c.T7);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 112u))), c.T7);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 119u))), c.T8);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 116u))), c.T8);
                    c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.S2 + 99u))));
                    c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.S2 + 96u))));
                    c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.S2 + 103u))));
                    c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.S2 + 100u))));
                    c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.S2 + 107u))));
                    c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.S2 + 104u))));
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 123u))), c.T5);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 120u))), c.T5);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 127u))), c.T7);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 124u))), c.T7);
                    m.WriteWordLeft(unchecked((uint)((int)(c.S2 + 131u))), c.T8);
                    m.WriteWordRight(unchecked((uint)((int)(c.S2 + 128u))), c.T8);
                    c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
                    // Same signed count check against byte +33 as in the earlier fill loop.
                    c.V0 = (uint)((int)(c.S6) < (int)(c.V0) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                      c.A1 = c.S4;
                    }
                    else
                    {
                      c.A1 = c.S4;
                      while (true)
                      {
                        c.V1 = c.A1 + c.S5;
                        c.V1 = c.V1 + c.FP;
                        c.V0 = c.S7 + c.S5;
                        c.V0 = c.V0 + c.FP;
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 87u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 84u))));
                        c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 91u))));
                        c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 88u))));
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 95u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 92u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 87u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 84u))), c.T5);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 91u))), c.T7);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 88u))), c.T7);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 95u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 92u))), c.T8);
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 99u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 96u))));
                        c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 103u))));
                        c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 100u))));
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 107u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 104u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 99u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 96u))), c.T5);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 103u))), c.T7);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 100u))), c.T7);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 107u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 104u))), c.T8);
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 111u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 108u))));
                        c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 115u))));
                        c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 112u))));
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 119u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 116u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 111u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 108u))), c.T5);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 115u))), c.T7);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 112u))), c.T7);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 119u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 116u))), c.T8);
                        c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V0 + 123u))));
                        c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V0 + 120u))));
                        c.T7 = m.ReadWordLeft(c.T7, unchecked((uint)((int)(c.V0 + 127u))));
                        c.T7 = m.ReadWordRight(c.T7, unchecked((uint)((int)(c.V0 + 124u))));
                        c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V0 + 131u))));
                        c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V0 + 128u))));
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 123u))), c.T5);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 120u))), c.T5);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 127u))), c.T7);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 124u))), c.T7);
                        m.WriteWordLeft(unchecked((uint)((int)(c.V1 + 131u))), c.T8);
                        m.WriteWordRight(unchecked((uint)((int)(c.V1 + 128u))), c.T8);
                        c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
                        c.A0 = c.A0 + 1u;
                        c.V0 = (uint)((int)(c.A0) < (int)(c.V0) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                          break;
                        }
                        c.A1 = c.A1 + 96u;
                      }
                      c.A1 = c.A1 + 96u;
                    }
                  }
                }
                // V0 is the next element (T6 + S4, 96 bytes past the current one) and V1 the
                // current element. The current +60..+83 are copied into the next element's
                // +108..+131.
                c.V0 = c.T6 + c.S4;
                c.V0 = c.V0 + c.S5;
                c.V0 = c.V0 + c.FP;
                c.V1 = c.S7 + c.S5;
                c.V1 = c.V1 + c.FP;
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V1 + 63u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V1 + 60u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V1 + 67u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V1 + 64u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V1 + 71u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V1 + 68u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 111u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 108u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 115u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 112u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 119u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 116u))), c.T5);
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V1 + 75u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V1 + 72u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V1 + 79u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V1 + 76u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V1 + 83u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V1 + 80u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 123u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 120u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 127u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 124u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 131u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 128u))), c.T5);
                // Within the next element, the triples at +90..+94 and +102..+106 are copied one
                // block later, to +114..+118 and +126..+130.
                c.A0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 90u)))));
                c.A1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 92u)))));
                c.A2 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 94u)))));
                c.A3 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 102u)))));
                c.T0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 104u)))));
                c.T1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 106u)))));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 114u))), (ushort)((uint)c.A0));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 116u))), (ushort)((uint)c.A1));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 118u))), (ushort)((uint)c.A2));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 126u))), (ushort)((uint)c.A3));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 128u))), (ushort)((uint)c.T0));
                m.WriteU16(unchecked((uint)((int)(c.V0 + 130u))), (ushort)((uint)c.T1));
                // The current element's +108..+131, the midpoint and offset point written above,
                // become the next element's +84..+107.
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V1 + 111u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V1 + 108u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V1 + 115u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V1 + 112u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V1 + 119u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V1 + 116u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 87u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 84u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 91u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 88u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 95u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 92u))), c.T5);
                c.T8 = m.ReadWordLeft(c.T8, unchecked((uint)((int)(c.V1 + 123u))));
                c.T8 = m.ReadWordRight(c.T8, unchecked((uint)((int)(c.V1 + 120u))));
                c.T9 = m.ReadWordLeft(c.T9, unchecked((uint)((int)(c.V1 + 127u))));
                c.T9 = m.ReadWordRight(c.T9, unchecked((uint)((int)(c.V1 + 124u))));
                c.T5 = m.ReadWordLeft(c.T5, unchecked((uint)((int)(c.V1 + 131u))));
                c.T5 = m.ReadWordRight(c.T5, unchecked((uint)((int)(c.V1 + 128u))));
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 99u))), c.T8);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 96u))), c.T8);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 103u))), c.T9);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 100u))), c.T9);
                m.WriteWordLeft(unchecked((uint)((int)(c.V0 + 107u))), c.T5);
                m.WriteWordRight(unchecked((uint)((int)(c.V0 + 104u))), c.T5);
              }
              // First pass only: element 0's +90..+106 are driven from the six-byte table rather
              // than from a previous element.
              if (c.S6 == 0u)
              {
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u)))));
                c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 0u)))));
                c.V1 = (uint)((int)(c.V1) < (int)(c.V0) ? 1 : 0);
                if (c.V1 == 0u)
                {
                  // Counter at or past the limit: element 0's +90, +92, +94 each lose a table
                  // value shifted right by the halfword at +4. These decrements are not clamped.
                  c.V1 = unchecked((uint)((int)(0x800E << 16)));
                  c.V0 = unchecked((uint)((int)(0x800E << 16)));
                  c.V0 = c.V0 - 3736u;
                  // ((T4<<1) + T4)<<1 = T4·6 selects a row of three halfwords. The table starts 16
                  // bytes below FP (3736 vs 3720).
                  c.A0 = c.T4 << 1;
                  c.A0 = c.A0 + c.T4;
                  c.A0 = c.A0 << 1;
                  c.A1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 6u)))));
                  c.A0 = c.A0 + c.V0;
                  // The halfword at +6 is copied to +4 and becomes the shift amount for this and
                  // every later shift in the record, taking only its low 5 bits.
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 4u))), (ushort)((uint)c.A1));
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A0 + 0u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  // Arithmetic shift of the signed table value. A value of 64 with shift 3
                  // subtracts 8. With shift 0 the full value is subtracted.
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A1) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 90u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A0 + 2u)))));
                  c.A1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A1) & 31));
                  c.A1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 92u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A0 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  // The last table value, shifted, is subtracted from +94. The result is stored
                  // after the branch.
                  c.A0 = (uint)((int)(c.A0) >> ((int)(c.V1) & 31));
                  c.V0 = c.V0 - c.A0;
                }
                else
                {
                  // Below the limit, +90..+94 are loaded straight from the group's table row and
                  // +102..+106 are zeroed. The +94 store is shared with the other branch.
                  c.V1 = unchecked((uint)((int)(0x800E << 16)));
                  c.V1 = c.V1 - 3736u;
                  c.V0 = c.T4 << 1;
                  c.V0 = c.V0 + c.T4;
                  c.V0 = c.V0 << 1;
                  c.V0 = c.V0 + c.V1;
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 0u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 90u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 2u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 92u))), (ushort)((uint)c.V1));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 4u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 102u))), (ushort)0);
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 104u))), (ushort)0);
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 106u))), (ushort)0);
                }
                m.WriteU16(unchecked((uint)((int)(c.S2 + 94u))), (ushort)((uint)c.V0));
                // The six signed halfwords +90..+106 are summed and compared, signed, with byte
                // +34. With all six at 0 and +34 = 1, the sum 0 is below 1, so byte +32 is cleared
                // and the record is skipped from the next call on.
                c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.A0;
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.A0;
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                c.A0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 34u))));
                c.V0 = c.V0 + c.V1;
                c.V0 = (uint)((int)(c.V0) < (int)(c.A0) ? 1 : 0);
                if (c.V0 != 0u)
                {
                  m.WriteU8(unchecked((uint)((int)(c.S2 + 32u))), (byte)0);
                }
                // The limit test is repeated because the stores above do not change +0 or +2. It
                // chooses between unclamped propagation and clamped decay.
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u)))));
                c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 0u)))));
                c.V1 = (uint)((int)(c.V1) < (int)(c.V0) ? 1 : 0);
                if (c.V1 != 0u)
                {
                  // Below the limit: each of element 0's +90..+106 is reduced by itself shifted
                  // right by +4 and stored at +114..+130. With 100 and shift 2: 100 − 25 = 75.
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.A1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.V0) & 31));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.A0 = (uint)((int)(c.A0) >> ((int)(c.A1) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 114u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  c.V0 = c.V0 - c.A0;
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A1) & 31));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 116u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.V0 = c.V0 - c.V1;
                  c.A0 = (uint)((int)(c.A0) >> ((int)(c.A1) & 31));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 118u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.A2 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 118u)))));
                  c.V0 = c.V0 - c.A0;
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A1) & 31));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 126u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.A1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.A3 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 126u)))));
                  c.V0 = c.V0 - c.V1;
                  c.A1 = (uint)((int)(c.A1) >> ((int)(c.A0) & 31));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 128u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 114u)))));
                  c.A0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 116u)))));
                  c.T0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 128u)))));
                  // Offsets +186..+202 are element 1's +90..+106 (96 more). They receive element
                  // 0's freshly computed +114..+130.
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 190u))), (ushort)((uint)c.A2));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 198u))), (ushort)((uint)c.A3));
                  c.V0 = c.V0 - c.A1;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 130u))), (ushort)((uint)c.V0));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 186u))), (ushort)((uint)c.V1));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 188u))), (ushort)((uint)c.A0));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 200u))), (ushort)((uint)c.T0));
                  // Element 1's +114..+130 (+210..+226) are recomputed from element 0's unchanged
                  // +90..+106 with the same shift, so they equal element 0's +114..+130.
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 202u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 210u))), (ushort)((uint)c.V0));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 212u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 214u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 222u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 224u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 226u))), (ushort)((uint)c.V0));
                }
                else
                {
                  // At or past the limit: element 0's +114..+130 each lose the matching +90..+106
                  // value shifted by +4. A result with bit 15 set is forced to 0, which the <<16
                  // sign test detects. For example, 5 − 8 = 0xFFFD becomes 0.
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 114u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 114u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 114u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 116u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 116u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 116u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 118u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 118u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 118u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 126u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 126u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 126u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 128u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 128u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 128u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 130u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 130u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 130u))), (ushort)0);
                  }
                  // Element 1's +90..+106 (+186..+202) then lose element 0's +114..+130 shifted by
                  // +4, again clamped at zero.
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 114u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 186u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 186u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 186u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 116u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 188u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 188u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 188u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 118u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 190u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 190u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 190u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 126u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 198u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 198u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 198u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 128u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 200u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 200u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 200u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 130u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 202u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 202u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 202u))), (ushort)0);
                  }
                  // Element 1's +114..+130 (+210..+226) lose element 0's +90..+106 shifted by +4,
                  // clamped. The shift is read fresh from +4 before each step.
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 90u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 210u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 210u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 210u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 92u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 212u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 212u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 212u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 94u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 214u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 214u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 214u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 102u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 222u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 222u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 222u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 104u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 224u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 224u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 224u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 106u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.S2 + 226u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.S2 + 226u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.S2 + 226u))), (ushort)0);
                  }
                }
              }
              else
              {
                // Later passes chain from the previous element instead of the table. The same
                // limit test picks clamped decay or plain propagation.
                c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 2u)))));
                c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 0u)))));
                c.V1 = (uint)((int)(c.V1) < (int)(c.V0) ? 1 : 0);
                if (c.V1 == 0u)
                {
                  // At or past the limit: A1 is the current element and A2 the previous one
                  // (SP+260 + S4). The current +90..+106 lose the previous +114..+130 shifted by
                  // +4, clamped at zero.
                  c.A2 = c.S7 + c.S5;
                  c.V0 = c.S7 + c.S5;
                  c.A1 = c.V0 + c.FP;
                  c.T9 = m.ReadU32((uint)((int)(uint)(c.SP + 260u)));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = c.T9 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.A2 = c.V0 + c.FP;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 114u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 90u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 90u))), (ushort)((uint)c.V0));
                  c.V0 = c.V0 << 16;
                  if ((int)(c.V0) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 90u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 116u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 92u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 92u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 92u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 118u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 94u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 94u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 94u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 126u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 102u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 102u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 102u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 128u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 104u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 104u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 104u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 130u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 106u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 106u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 106u))), (ushort)0);
                  }
                  // The current element's +114..+118 lose its own +90..+94 shifted by +4, clamped.
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 90u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 114u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 114u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 114u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 92u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 116u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 116u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 116u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 94u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 118u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 118u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 118u))), (ushort)0);
                  }
                  // A1 is re-derived from SP+256 and still points at the current element. Its
                  // +126..+130 lose its +102..+106 shifted by +4, clamped.
                  c.T5 = m.ReadU32((uint)((int)(uint)(c.SP + 256u)));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = c.T5 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.A1 = c.V0 + c.FP;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 102u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 126u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 126u))), (ushort)((uint)c.V0));
                  c.V0 = c.V0 << 16;
                  if ((int)(c.V0) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 126u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 104u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 128u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 128u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 128u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 106u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 130u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 130u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) >= 0)
                  {
                    // A2 moves to the next element (T6 + S4). Both sides of the branch compute it
                    // so the clamp store can happen first.
                    c.V0 = c.T6 + c.S4;
                  }
                  else
                  {
                    c.V0 = c.T6 + c.S4;
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 130u))), (ushort)0);
                  }
                  c.V0 = c.V0 + c.S5;
                  c.A2 = c.V0 + c.FP;
                  // The next element's +90..+106 lose the current element's +114..+130 shifted by
                  // +4, clamped.
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 114u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 90u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 90u))), (ushort)((uint)c.V0));
                  c.V0 = c.V0 << 16;
                  if ((int)(c.V0) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 90u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 116u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 92u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 92u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 92u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 118u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 94u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 94u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 94u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 126u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 102u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 102u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 102u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 128u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 104u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 104u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 104u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 130u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 106u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 106u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 106u))), (ushort)0);
                  }
                  // The next element's +114..+130 lose its own +90..+106 shifted by +4, clamped.
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 90u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 114u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 114u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 114u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 92u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 116u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 116u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) >= 0)
                  {
                    // A1 and A2 name the same next element from here on, so the remaining updates
                    // stay within that element.
                    c.A1 = c.A2;
                  }
                  else
                  {
                    c.A1 = c.A2;
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 116u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 94u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 118u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 118u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 118u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 102u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 126u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 126u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 126u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 104u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 128u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 128u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A1 + 128u))), (ushort)0);
                  }
                  c.V0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 106u)))));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 130u)))));
                  c.V0 = (uint)((int)(c.V0) >> ((int)(c.A0) & 31));
                  c.V1 = c.V1 - c.V0;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 130u))), (ushort)((uint)c.V1));
                  c.V1 = c.V1 << 16;
                  if ((int)(c.V1) < 0)
                  {
                    m.WriteU16(unchecked((uint)((int)(c.A2 + 130u))), (ushort)0);
                  }
                }
                else
                {
                  // Below the limit on a later pass: the current element's +90..+106 are copied
                  // from the previous element's +114..+130, with no clamping.
                  c.A2 = c.S7 + c.S5;
                  c.T8 = m.ReadU32((uint)((int)(uint)(c.SP + 260u)));
                  c.V0 = c.T8 + c.S4;
                  c.V0 = c.V0 + c.S5;
                  c.V0 = c.V0 + c.FP;
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 114u)))));
                  c.A2 = c.A2 + c.FP;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 90u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 116u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 92u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 118u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 94u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 126u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 102u))), (ushort)((uint)c.V1));
                  c.V1 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 128u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 104u))), (ushort)((uint)c.V1));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.V0 + 130u)))));
                  // The current element's +114..+130 become its +90..+106 minus those values
                  // shifted by +4. With 40 and shift 1: 40 − 20 = 20.
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 90u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 106u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 90u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 92u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 114u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 92u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 94u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 116u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 94u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 102u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 118u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 102u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 104u)))));
                  // A1 is built in steps between the stores and ends at the next element (T6 + S4
                  // + S5 + FP).
                  c.A1 = c.T6 + c.S4;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 126u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 104u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A2 + 106u)))));
                  c.A1 = c.A1 + c.S5;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 128u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 106u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.A2 + 130u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 114u)))));
                  c.A1 = c.A1 + c.FP;
                  // The next element's +90..+106 take the current element's new +114..+130,
                  // continuing the chain one element further.
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 90u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 116u)))));
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 90u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 92u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 118u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 94u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 126u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 102u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 128u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 104u))), (ushort)((uint)c.V0));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A2 + 130u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 106u))), (ushort)((uint)c.V0));
                  // The next element's +114..+130 become its +90..+106 minus their shifted values.
                  // Unlike the past-limit path, negative results are kept.
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 90u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 92u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 114u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 92u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 94u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 116u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 94u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 102u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 118u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 102u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 104u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 126u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 104u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  c.V1 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.A1 + 106u)))));
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 128u))), (ushort)((uint)c.V0));
                  c.A0 = (uint)((int)(short)m.ReadU16(unchecked((uint)((int)(c.S2 + 4u)))));
                  c.V0 = (uint)(m.ReadU16(unchecked((uint)((int)(c.A1 + 106u)))));
                  c.V1 = (uint)((int)(c.V1) >> ((int)(c.A0) & 31));
                  c.V0 = c.V0 - c.V1;
                  m.WriteU16(unchecked((uint)((int)(c.A1 + 130u))), (ushort)((uint)c.V0));
                }
              }
              // Moves to the next pair: the next-element offset T6, the current offset SP+256 and
              // the previous offset SP+260 all grow by 192, two elements, matching the S7 step
              // below.
              c.T6 = c.T6 + 192u;
              c.T7 = m.ReadU32((uint)((int)(uint)(c.SP + 256u)));
              c.T8 = m.ReadU32((uint)((int)(uint)(c.SP + 260u)));
              c.T7 = c.T7 + 192u;
              c.T8 = c.T8 + 192u;
              m.WriteU32((uint)((int)(uint)(c.SP + 256u)), (uint)c.T7);
              m.WriteU32((uint)((int)(uint)(c.SP + 260u)), (uint)c.T8);
              c.V0 = m.ReadU8(unchecked((uint)((int)(c.S2 + 33u))));
              // S6 counts elements, so it rises by 2 per pass. The loop ends once S6 reaches byte
              // +33 halved, which is re-read in case the pass changed it.
              c.S6 = c.S6 + 2u;
              c.V0 = c.V0 >> 1;
              c.V0 = (uint)((int)(c.S6) < (int)(c.V0) ? 1 : 0);
              if (c.V0 == 0u)
              {
                break;
              }
              c.S7 = c.S7 + 192u;
            }
            c.S7 = c.S7 + 192u;
          }
        }
        // Moves to the next record in the group: both the absolute offset (SP+228) and the
        // in-group offset (SP+232) grow by 1956.
        c.T9 = m.ReadU32((uint)((int)(uint)(c.SP + 228u)));
        c.T5 = m.ReadU32((uint)((int)(uint)(c.SP + 232u)));
        c.T7 = m.ReadU32((uint)((int)(uint)(c.SP + 224u)));
        c.T9 = c.T9 + 1956u;
        c.T5 = c.T5 + 1956u;
        c.T7 = c.T7 + 1u;
        // Two records per group. The counter leaves the loop after values 0 and 1.
        c.V0 = (uint)(((int)(c.T7)) < (int)2u ? 1 : 0);
        m.WriteU32((uint)((int)(uint)(c.SP + 228u)), (uint)c.T9);
        m.WriteU32((uint)((int)(uint)(c.SP + 232u)), (uint)c.T5);
        if (c.V0 == 0u)
        {
          break;
        }
        m.WriteU32((uint)((int)(uint)(c.SP + 224u)), (uint)c.T7);
      }
      m.WriteU32((uint)((int)(uint)(c.SP + 224u)), (uint)c.T7);
      // Next group: S5 grows by 3912 (two records), T4 by 1, and the block offset at SP+236 by
      // 1620. Two groups are handled, T4 = 0 and 1.
      c.S5 = c.S5 + 3912u;
      c.T4 = c.T4 + 1u;
      c.T8 = m.ReadU32((uint)((int)(uint)(c.SP + 236u)));
      c.V0 = (uint)(((int)(c.T4)) < (int)2u ? 1 : 0);
      c.T8 = c.T8 + 1620u;
      if (c.V0 == 0u)
      {
        break;
      }
      m.WriteU32((uint)((int)(uint)(c.SP + 236u)), (uint)c.T8);
    }
    m.WriteU32((uint)((int)(uint)(c.SP + 236u)), (uint)c.T8);
    // Restores the callee-saved registers and RA from the slots filled on entry. FP is restored
    // here, which is why FP was saved before being repurposed as the record base.
    c.RA = m.ReadU32((uint)((int)(uint)(c.SP + 300u)));
    c.FP = m.ReadU32((uint)((int)(uint)(c.SP + 296u)));
    c.S7 = m.ReadU32((uint)((int)(uint)(c.SP + 292u)));
    c.S6 = m.ReadU32((uint)((int)(uint)(c.SP + 288u)));
    c.S5 = m.ReadU32((uint)((int)(uint)(c.SP + 284u)));
    c.S4 = m.ReadU32((uint)((int)(uint)(c.SP + 280u)));
    c.S3 = m.ReadU32((uint)((int)(uint)(c.SP + 276u)));
    c.S2 = m.ReadU32((uint)((int)(uint)(c.SP + 272u)));
    c.S1 = m.ReadU32((uint)((int)(uint)(c.SP + 268u)));
    c.S0 = m.ReadU32((uint)((int)(uint)(c.SP + 264u)));
    // Releases the 304-byte frame, returning SP to its value on entry.
    c.SP = c.SP + 304u;
  }
}
