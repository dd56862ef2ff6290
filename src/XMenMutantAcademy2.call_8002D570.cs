/*
 * Fills two consecutive records of eight 16-bit fields at 0x800D6F08 with constant values. The
 * first record (offsets 0 to 14) is written the same way on every call; the second (offsets 16 to
 * 30) depends on a signed halfword selector read from 0x800AE3DE. Selectors 0 to 34 index a table
 * of 32-bit code addresses at 0x80095F6C, and the fetched address picks a case label that writes
 * its own values to offsets 16 to 24. Every case then ends with 26 = 0, 28 = 3 and 30 = 500. On
 * these paths the routine returns with V0 holding the record base and V1 holding 500.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using Recompiled;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

#nullable disable
public static partial class XMenMutantAcademy2
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void call_8002D570 (CpuContext c, IMemory m)
  {
    // Reports entry to CallRing under this routine's guest address before any register or memory
    // is touched.
    CallRing.Enter(0x8002d570u);
    c.V0 = 0x800D0000u;
    c.V1 = 4294967292u;
    // 0x800D0000 + 28424 is 0x800D6F08, the base for every store below. Storing (ushort)4294967292
    // writes 0xFFFC, which reads back as -4 when taken as a signed halfword.
    m.WriteU16((0x800D0000u + 28424) + 0, (ushort)c.V1);
    c.V0 = 0x800D0000u + 28424;
    c.V1 = 1u;
    m.WriteU16(c.V0+4, (ushort)c.V1);
    c.V1 = 9u;
    m.WriteU16(c.V0+6, (ushort)c.V1);
    c.V1 = 8u;
    m.WriteU16(c.V0+8, (ushort)c.V1);
    c.V1 = 3u;
    m.WriteU16(c.V0+12, (ushort)c.V1);
    c.V1 = 500u;
    // Offsets 2 and 10 are zeroed directly, so the first record ends as -4, 0, 1, 9, 8, 0, 3, 500
    // across offsets 0 to 14. The 500 loaded into V1 just above is what offset 14 receives.
    m.WriteU16(c.V0+2, (ushort)0);
    m.WriteU16(c.V0+10, (ushort)0);
    m.WriteU16(c.V0+14, (ushort)c.V1);
    c.V0 = 0x800B0000u;
    // 0x800B0000 - 7202 is 0x800AE3DE. The halfword there is sign-extended, so a stored 0xFFFF
    // becomes 0xFFFFFFFF.
    c.V1 = (uint)(short)m.ReadU16(c.V0 - 7202);
    // The comparison is unsigned, so one test rejects both negative selectors and those of 35 or
    // more. For example, -1 becomes 0xFFFFFFFF and fails, while 34 passes.
    c.V0 = (uint)(c.V1 < 35u ? 1 : 0);
    if (c.V0 == 0u)
    {
      // A rejected selector leaves this block and falls into L_8002da80, where V0 is reloaded with
      // the record base.
      c.V0 = 0x80090000u;
    }
    else
    {
      c.V0 = 0x80090000u;
      // Table base is 0x80090000 + 24428 = 0x80095F6C. Each entry is a 4-byte address, so selector
      // 3 reads the word at 0x80095F78.
      c.V0 = c.V0 + 24428;
      c.V1 = c.V1 << 2;
      c.V1 = c.V1 + c.V0;
      c.V0 = m.ReadU32(c.V1+0);
      uint a = c.V0;
      // Nested range comparisons match the fetched address against the 19 known case addresses and
      // jump to the label of the same value.
      if (a <= 0x8002d854u)
      {
        if (a <= 0x8002d748u)
        {
          if (a <= 0x8002d6e0u)
          {
            if (a == 0x8002d6c8u) goto L_8002d6c8;
            if (a == 0x8002d6e0u) goto L_8002d6e0;
          }
          else
          {
            if (a == 0x8002d714u) goto L_8002d714;
            if (a == 0x8002d748u) goto L_8002d748;
          }
        }
        else if (a <= 0x8002d7b4u)
        {
          if (a == 0x8002d784u) goto L_8002d784;
          if (a == 0x8002d7b4u) goto L_8002d7b4;
        }
        else
        {
          if (a == 0x8002d7e8u) goto L_8002d7e8;
          if (a == 0x8002d820u) goto L_8002d820;
          if (a == 0x8002d854u) goto L_8002d854;
        }
      }
      else if (a <= 0x8002d968u)
      {
        if (a <= 0x8002d8c0u)
        {
          if (a == 0x8002d888u) goto L_8002d888;
          if (a == 0x8002d8c0u) goto L_8002d8c0;
        }
        else
        {
          if (a == 0x8002d8f8u) goto L_8002d8f8;
          if (a == 0x8002d930u) goto L_8002d930;
          if (a == 0x8002d968u) goto L_8002d968;
        }
      }
      else if (a <= 0x8002d9d8u)
      {
        if (a == 0x8002d9a0u) goto L_8002d9a0;
        if (a == 0x8002d9d8u) goto L_8002d9d8;
      }
      else
      {
        if (a == 0x8002da10u) goto L_8002da10;
        if (a == 0x8002da48u) goto L_8002da48;
        if (a == 0x8002da80u) goto L_8002da80;
      }
      // An address outside the known set is passed to Dispatcher.Call with the current registers
      // and memory. The routine then returns at once, so this code writes nothing to offsets 16 to
      // 30.
      Dispatcher.Call(c, m, c.V0);
      return;
      // Writes -4 to offset 16 and leaves -5 in V1, which L_8002da94 stores at offset 24. The
      // default case uses the same tail with -8.
      L_8002d6c8:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+16, (ushort)c.V1);
      c.V1 = 4294967291u;
      goto L_8002da94;
      // This case and most that follow set their own values in offsets 16 to 24, zeroing the ones
      // they leave unset, then jump to L_8002dab0. V1 is set to 500 first because that tail stores
      // V1 at offset 30.
      L_8002d6e0:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967289u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+20, (ushort)0);
      goto L_8002dab0;
      L_8002d714:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 2u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 8u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+20, (ushort)0);
      goto L_8002dab0;
      // Writes the whole second record itself and returns without reaching the shared tail. The
      // result is 0, 0, 1, 3, -9, 0, 3, 500 across offsets 16 to 30. A0 is used to hold 3 and
      // keeps that value on return, which no other path does.
      L_8002d748:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      c.A0 = 3u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 4294967287u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+22, (ushort)c.A0);
      m.WriteU16(c.V0+26, (ushort)0);
      m.WriteU16(c.V0+28, (ushort)c.A0);
      m.WriteU16(c.V0+30, (ushort)c.V1);
      return;
      // Offsets 22 and 24 both receive 4 from the same V1 value.
      L_8002d784:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 4u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+20, (ushort)0);
      goto L_8002dab0;
      // Cases from here through 0x8002D854 set offset 20 to 1 and offset 22 to 5, 6, 7 or 8 in
      // turn. Offset 24 is -7 only for 0x8002D7E8 and 0 for the others.
      L_8002d7b4:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 5u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+24, (ushort)0);
      goto L_8002dab0;
      L_8002d7e8:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 6u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967289u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d820:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 7u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+24, (ushort)0);
      goto L_8002dab0;
      L_8002d854:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 8u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      m.WriteU16(c.V0+24, (ushort)0);
      goto L_8002dab0;
      // The nine cases from 0x8002D888 to 0x8002DA48 have separate but identical bodies: 20 = 1,
      // 22 = 9, 24 = -4, 28 = 3, with 16 and 18 zeroed. Editing one leaves the others unchanged.
      L_8002d888:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d8c0:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d8f8:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d930:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d968:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d9a0:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002d9d8:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002da10:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
      L_8002da48:
      c.V0 = 0x800D0000u + 28424;
      c.V0 = c.V0 + 0;
      c.V1 = 1u;
      m.WriteU16(c.V0+20, (ushort)c.V1);
      c.V1 = 9u;
      m.WriteU16(c.V0+22, (ushort)c.V1);
      c.V1 = 4294967292u;
      m.WriteU16(c.V0+24, (ushort)c.V1);
      c.V1 = 3u;
      m.WriteU16(c.V0+28, (ushort)c.V1);
      c.V1 = 500u;
      m.WriteU16(c.V0+16, (ushort)0);
      m.WriteU16(c.V0+18, (ushort)0);
      goto L_8002dab0;
    }
    // Reached both from the table address 0x8002DA80 and by selectors that fail the range test. It
    // sets offset 16 to -4 and carries -8 in V1 to offset 24.
    L_8002da80:
    c.V0 = 0x800D0000u + 28424;
    c.V0 = c.V0 + 0;
    c.V1 = 4294967292u;
    m.WriteU16(c.V0+16, (ushort)c.V1);
    c.V1 = 4294967288u;
    // Shared by L_8002d6c8 and L_8002da80. It stores the V1 each of them chose at offset 24, sets
    // 28 to 3 and zeroes 18, 20 and 22, then leaves V1 at 500 for the final tail.
    L_8002da94:
    m.WriteU16(c.V0+24, (ushort)c.V1);
    c.V1 = 3u;
    m.WriteU16(c.V0+28, (ushort)c.V1);
    c.V1 = 500u;
    m.WriteU16(c.V0+18, (ushort)0);
    m.WriteU16(c.V0+20, (ushort)0);
    m.WriteU16(c.V0+22, (ushort)0);
    // Final tail for every matched case except L_8002d748. It zeroes offset 26 and stores V1,
    // which each path has set to 500, at offset 30.
    L_8002dab0:
    m.WriteU16(c.V0+26, (ushort)0);
    m.WriteU16(c.V0+30, (ushort)c.V1);
  }
}
#nullable restore
