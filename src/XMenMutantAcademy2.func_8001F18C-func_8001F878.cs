/*
 * Keeps per-slot record data in shared globals: a pool of 8-byte records addressed by a counter at
 * 0x800B0000-21064, start and end pointer arrays indexed by slot, a table of list heads at
 * 0x800B0000+21304, and a separate bump cursor for copied bytes. func_8001F61C and func_8001F6F4
 * read a block at the header cursor 0x800B0000-19324 (a section count n, then n+1 offsets, then
 * data) and pass its sections to the other methods. func_8001F2B8 copies records into the pool and
 * func_8001F430 gives the same count back; func_8001F18C fills heads without copying. A table with
 * a 1620-byte stride at 0x800B0000-11472 supplies each entry's slot number at offset 1030, which
 * func_8001F878 also maps to a constant. func_8001F278 and func_8001F7FC zero the slot arrays and
 * the counter.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using Recompiled;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
  /// <summary>
  /// Fills heads for slot A0 without copying. For each index from first (table at 0x800A0000-16140)
  /// to last (table at 0x800A0000-15952, minus one), it reads a word from the list at the header
  /// cursor and stores base + word*8, where base is the pool start 0x800D0000-29800 plus counter*8.
  /// It then walks the last list to its terminator and advances the counter by the records spanned.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F18C(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F18Cu);
    c.V0 = 0x800B0000u;
    c.A2 = m.ReadU32(c.V0 - 19324);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 16140;
    c.A0 = c.A0 << 2;
    c.V0 = c.A0 + c.V0;
    c.A1 = m.ReadU32(c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 15952;
    c.A0 = c.A0 + c.V0;
    c.V0 = m.ReadU32(c.A0);
    c.V1 = 0x800B0000u;
    c.V1 = m.ReadU32(c.V1 - 21064);
    c.A0 = c.V0 - 1;
    c.V1 = c.V1 << 3;
    c.V0 = 0x800D0000u;
    c.V0 = c.V0 - 29800;
    c.A3 = c.V1 + c.V0;
    // Signed compare skips the fill loop when last < first, e.g. first 5 and end 5 give last 4.
    c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0);
    if (c.V0 != 0)
    {
      c.V0 = 0x800B0000u;
    }
    else
    {
      c.V0 = 0x800B0000u;
      c.V0 = c.V0 + 21304;
      c.V1 = c.A1 << 2;
      c.V1 = c.V1 + c.V0;
      while (true)
      {
        c.V0 = m.ReadU32(c.A2);
        c.A2 = c.A2 + 4;
        c.A1 = c.A1 + 1;
        // Each list word is a record index; times 8 gives its byte offset, e.g. word 3 points at
        // base+24.
        c.V0 = c.V0 << 3;
        c.V0 = c.A3 + c.V0;
        m.WriteU32(c.V1, c.V0);
        c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0);
        if (c.V0 != 0)
        {
          break;
        }
        c.V1 = c.V1 + 4;
      }
      c.V1 = c.V1 + 4;
      c.V0 = 0x800B0000u;
    }
    c.V0 = c.V0 + 21304;
    c.V1 = c.A0 << 2;
    c.V1 = c.V1 + c.V0;
    c.A0 = m.ReadU32(c.V1);
    // A list ends at the first record whose signed halfword at offset 2 is zero; that terminator
    // counts as a record.
    c.V0 = (uint)(short)m.ReadU16(c.A0 + 2);
    if (c.V0 == 0)
    {
      c.V0 = c.A0 - c.A3;
    }
    else
    {
      c.V0 = c.A0 - c.A3;
      c.A0 = c.A0 + 8;
      while (true)
      {
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 2);
        if (c.V0 == 0)
        {
          break;
        }
        c.A0 = c.A0 + 8;
      }
      c.A0 = c.A0 + 8;
      c.A0 = c.A0 - 8;
      c.V0 = c.A0 - c.A3;
    }
    c.V1 = 0x800B0000u;
    c.V1 = m.ReadU32(c.V1 - 21064);
    // (terminator - base)/8 + 1 records are consumed, e.g. a terminator at base+16 advances the
    // counter by 3.
    c.V0 = (uint)((int)c.V0 >> 3);
    c.V1 = c.V1 + 1;
    c.V1 = c.V1 + c.V0;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 21064, c.V1);
  }

  /// <summary>
  /// Zeroes the two 42-word slot arrays (start pointers at 0x800D0000+28456, end pointers at
  /// +28624, 168 bytes each) and clears the mark at GP+3148 that func_8001F4C0 sets and
  /// func_8001F54C restores.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F278(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F278u);
    c.SP = c.SP - 24;
    c.A0 = 0x800D0000u;
    c.A0 = c.A0 + 28456;
    c.A1 = 0;
    m.WriteU32(c.SP + 16, c.RA);
    c.A2 = 168;
    c.RA = 0x8001F294u;
    memset(c, m);
    c.A0 = 0x800D0000u;
    c.A0 = c.A0 + 28624;
    c.A1 = 0;
    c.A2 = 168;
    c.RA = 0x8001F2A8u;
    memset(c, m);
    c.RA = m.ReadU32(c.SP + 16);
    m.WriteU32(c.GP + 3148, 0);
    c.SP = c.SP + 24;
  }

  /// <summary>
  /// Copies slot A0's records from A1 into the pool at base (pool start plus counter*8), using the
  /// index list at A3 to fill heads as func_8001F18C does. It does nothing if the slot's start
  /// pointer is already nonzero.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F2B8(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F2B8u);
    c.SP = c.SP - 32;
    m.WriteU32(c.SP + 24, c.S2);
    c.S2 = c.A0;
    c.V0 = 0x800D0000u;
    c.V0 = c.V0 + 28456;
    c.T0 = c.S2 << 2;
    c.T1 = c.T0 + c.V0;
    m.WriteU32(c.SP + 28, c.RA);
    m.WriteU32(c.SP + 20, c.S1);
    m.WriteU32(c.SP + 16, c.S0);
    c.V0 = m.ReadU32(c.T1);
    if (c.V0 != 0)
    {
      c.V0 = 0x800A0000u;
    }
    else
    {
      c.V0 = 0x800A0000u;
      c.V0 = c.V0 - 16140;
      c.V0 = c.T0 + c.V0;
      c.V1 = 0x800A0000u;
      c.V1 = c.V1 - 15952;
      c.V1 = c.T0 + c.V1;
      c.V0 = m.ReadU32(c.V0);
      c.A0 = 0x800B0000u;
      c.A0 = m.ReadU32(c.A0 - 21064);
      c.V1 = m.ReadU32(c.V1);
      c.A2 = c.V0;
      c.A0 = c.A0 << 3;
      c.V0 = 0x800D0000u;
      c.V0 = c.V0 - 29800;
      c.S1 = c.A0 + c.V0;
      c.T0 = c.V1 - 1;
      c.V0 = (uint)((int)c.T0 < (int)c.A2 ? 1 : 0);
      if (c.V0 != 0)
      {
        // The start pointer is stored first; the heads computed next point into the destination,
        // not the source at A1.
        m.WriteU32(c.T1, c.S1);
      }
      else
      {
        m.WriteU32(c.T1, c.S1);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 21304;
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.V0;
        while (true)
        {
          c.V0 = m.ReadU32(c.A3);
          c.A3 = c.A3 + 4;
          c.A2 = c.A2 + 1;
          c.V0 = c.V0 << 3;
          c.V0 = c.S1 + c.V0;
          m.WriteU32(c.V1, c.V0);
          c.V0 = (uint)((int)c.T0 < (int)c.A2 ? 1 : 0);
          if (c.V0 != 0)
          {
            break;
          }
          c.V1 = c.V1 + 4;
        }
        c.V1 = c.V1 + 4;
      }
      c.V1 = 0x800B0000u;
      c.V1 = c.V1 + 21304;
      c.V0 = c.T0 << 2;
      c.V0 = c.V0 + c.V1;
      c.S0 = m.ReadU32(c.V0);
      c.A0 = c.S1;
      // Copy size includes 120 records past the last head: with the last head at base+40,
      // (40>>3)+120 = 125 records, 1000 bytes.
      c.A2 = c.S0 - c.S1;
      c.A2 = (uint)((int)c.A2 >> 3);
      c.A2 = c.A2 + 120;
      c.A2 = c.A2 << 3;
      c.RA = 0x8001F398u;
      memcpy(c, m);
      // This walk must follow memcpy because the last head points into the freshly copied
      // destination.
      c.V0 = (uint)(short)m.ReadU16(c.S0 + 2);
      if (c.V0 == 0)
      {
        c.V0 = 0x800D0000u;
      }
      else
      {
        c.V0 = 0x800D0000u;
        c.S0 = c.S0 + 8;
        while (true)
        {
          c.V0 = (uint)(short)m.ReadU16(c.S0 + 2);
          if (c.V0 == 0)
          {
            break;
          }
          c.S0 = c.S0 + 8;
        }
        c.S0 = c.S0 + 8;
        c.S0 = c.S0 - 8;
        c.V0 = 0x800D0000u;
      }
      c.V0 = c.V0 + 28624;
      c.V1 = c.S2 << 2;
      c.V1 = c.V1 + c.V0;
      c.V0 = c.S0 + 8;
      // Stores terminator+8 as the slot's end pointer, so (end - start)/8 equals the count added
      // to the counter below.
      m.WriteU16(c.S0 + 2, 0);
      m.WriteU32(c.V1, c.V0);
      c.V0 = c.S0 - c.S1;
      c.A0 = 0x800B0000u;
      c.A0 = m.ReadU32(c.A0 - 21064);
      c.V0 = (uint)((int)c.V0 >> 3);
      c.A0 = c.A0 + 1;
      c.A1 = c.A0 + c.V0;
      c.V0 = c.A1 + 120;
      // When counter+120 reaches 5747, func_8001F130 is called with a fixed address and
      // counter+121; the counter is stored in either case.
      c.V0 = (uint)((int)c.V0 < 5747 ? 1 : 0);
      c.At = 0x800B0000u;
      m.WriteU32(c.At - 21064, c.A1);
      if (c.V0 != 0)
      {
        c.A0 = 0x80090000u;
      }
      else
      {
        c.A0 = 0x80090000u;
        c.A0 = c.A0 + 23128;
        c.A1 = c.A1 + 121;
        c.RA = 0x8001F418u;
        func_8001F130(c, m);
      }
    }
    c.RA = m.ReadU32(c.SP + 28);
    c.S2 = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 32;
  }

  /// <summary>
  /// Releases slot A0: if its start pointer is nonzero, clears start and end and subtracts (end -
  /// start)/8 from the counter, the same count func_8001F2B8 added.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F430(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F430u);
    c.V0 = 0x800D0000u;
    c.V0 = c.V0 + 28456;
    c.A0 = c.A0 << 2;
    c.A1 = c.A0 + c.V0;
    c.A2 = m.ReadU32(c.A1);
    if (c.A2 == 0)
    {
      c.V0 = 0x800D0000u;
      return;
    }
    c.V0 = 0x800D0000u;
    c.V0 = c.V0 + 28624;
    c.V0 = c.A0 + c.V0;
    c.V1 = m.ReadU32(c.V0);
    m.WriteU32(c.A1, 0);
    m.WriteU32(c.V0, 0);
    c.V0 = 0x800B0000u;
    c.V0 = m.ReadU32(c.V0 - 21064);
    c.V1 = c.V1 - c.A2;
    c.V1 = (uint)((int)c.V1 >> 3);
    c.V0 = c.V0 - c.V1;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 21064, c.V0);
  }

  /// <summary>
  /// Stores A1+4 into field 196 of entry A0+1 in the 1620-byte-stride table at 0x800B0000-11472.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F488(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F488u);
    c.A1 = c.A1 + 4;
    c.A2 = 0x800B0000u;
    c.A2 = c.A2 - 11472;
    c.A0 = c.A0 + 1;
    // The shift-subtract chain computes (A0+1)*1620 via 7, 28, 27, 405, 1620; for A0 = 0 the field
    // lands at table+1816.
    c.V1 = c.A0 << 3;
    c.V1 = c.V1 - c.A0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.A0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A2;
    m.WriteU32(c.V0 + 196, c.A1);
  }

  /// <summary>
  /// Copies A2 bytes from A1 to the bump cursor at 0x800B0000-20048, advances it, then calls
  /// func_8002BFD0 with A0 and the old cursor, which is kept at 0x800B0000-21144 across the memcpy.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F4C0(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F4C0u);
    c.SP = c.SP - 32;
    m.WriteU32(c.SP + 20, c.S1);
    c.S1 = c.A0;
    m.WriteU32(c.SP + 16, c.S0);
    c.A0 = 0x800B0000u;
    c.A0 = m.ReadU32(c.A0 - 20048);
    m.WriteU32(c.SP + 24, c.RA);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 21144, c.A0);
    c.S0 = c.A2;
    c.RA = 0x8001F4ECu;
    memcpy(c, m);
    // Rounds the advance down to a multiple of 32: 100 bytes move the cursor by 96, 64 by 64.
    c.S0 = c.S0 >> 5;
    c.S0 = c.S0 << 5;
    c.V0 = 0x800B0000u;
    c.V0 = m.ReadU32(c.V0 - 20048);
    c.A1 = 0x800B0000u;
    c.A1 = m.ReadU32(c.A1 - 21144);
    c.V0 = c.V0 + c.S0;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 20048, c.V0);
    c.A0 = c.S1;
    c.RA = 0x8001F518u;
    func_8002BFD0(c, m);
    // Only a zero mark is replaced, so the first call after func_8001F278 fixes the mark that
    // func_8001F54C rewinds to.
    c.V0 = m.ReadU32(c.GP + 3148);
    if (c.V0 == 0)
    {
      c.V0 = 0x800B0000u;
      c.V0 = m.ReadU32(c.V0 - 20048);
      m.WriteU32(c.GP + 3148, c.V0);
    }
    c.RA = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 32;
  }

  /// <summary>
  /// Rewinds the copy cursor to the mark; with no mark set since func_8001F278, the cursor becomes
  /// zero.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F54C(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F54Cu);
    c.V0 = m.ReadU32(c.GP + 3148);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 20048, c.V0);
  }

  /// <summary>
  /// Gets count*76 bytes from func_8006D26C (also passed 0x800B0000-22828 and 558) for slot A0,
  /// where first and count come from the slot's two range tables, and stores the address of record
  /// i at index first+i of the table at 0x800C0000+25280.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F560(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F560u);
    c.SP = c.SP - 32;
    c.V1 = 0x800A0000u;
    c.V1 = c.V1 - 16140;
    c.A0 = c.A0 << 2;
    c.V1 = c.A0 + c.V1;
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 15952;
    c.A0 = c.A0 + c.V0;
    c.A1 = 0x800B0000u;
    c.A1 = c.A1 - 22828;
    m.WriteU32(c.SP + 24, c.RA);
    m.WriteU32(c.SP + 20, c.S1);
    m.WriteU32(c.SP + 16, c.S0);
    c.S1 = m.ReadU32(c.V1);
    c.V0 = m.ReadU32(c.A0);
    c.A2 = 558;
    c.S0 = c.V0 - c.S1;
    // The shift chain computes count*76 via 5, 20, 19, 76; e.g. 3 records request 228 bytes,
    // entries at offsets 0, 76, 152.
    c.A0 = c.S0 << 2;
    c.A0 = c.A0 + c.S0;
    c.A0 = c.A0 << 2;
    c.A0 = c.A0 - c.S0;
    c.A0 = c.A0 << 2;
    c.RA = 0x8001F5BCu;
    func_8006D26C(c, m);
    c.A0 = c.V0;
    // A zero or negative count still calls func_8006D26C but writes no entries.
    if ((int)c.S0 <= 0)
    {
      c.V1 = 0;
    }
    else
    {
      c.V1 = 0;
      c.V0 = 0x800C0000u;
      c.A1 = c.V0 + 25280;
      while (true)
      {
        c.V0 = c.V1 + c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.V0, c.A0);
        c.V1 = c.V1 + 1;
        c.V0 = (uint)((int)c.V1 < (int)c.S0 ? 1 : 0);
        if (c.V0 == 0)
        {
          break;
        }
        c.A0 = c.A0 + 76;
      }
      c.A0 = c.A0 + 76;
    }
    c.RA = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 32;
  }

  /// <summary>
  /// Returns in V0 the length of section A0 from the offset table at A1, word[A0+1] minus word[A0];
  /// A0 and V1 are overwritten.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F604(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F604u);
    c.A0 = c.A0 << 2;
    c.A0 = c.A0 + c.A1;
    c.V1 = m.ReadU32(c.A0 + 4);
    c.V0 = m.ReadU32(c.A0);
    c.V0 = c.V1 - c.V0;
  }

  /// <summary>
  /// Loads the block at the header cursor for entry A0+1: section 0 is copied into the pool with
  /// section 1 as its index list, section 2 and its length go to func_8001F4C0, and section 3 to
  /// func_80066808, each with the slot read from the entry. The header cursor is left unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F61C(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F61Cu);
    c.SP = c.SP - 40;
    m.WriteU32(c.SP + 16, c.S0);
    c.S0 = c.A0;
    c.V0 = 0x800B0000u;
    m.WriteU32(c.SP + 28, c.S3);
    c.S3 = m.ReadU32(c.V0 - 19324);
    c.A0 = 0;
    m.WriteU32(c.SP + 32, c.RA);
    m.WriteU32(c.SP + 24, c.S2);
    m.WriteU32(c.SP + 20, c.S1);
    c.S2 = c.S3 + 4;
    c.S1 = m.ReadU32(c.S3);
    c.A1 = c.S2;
    // Data start = header+4 + 4n + 4; with n = 4 the five offsets fill header+4..header+23 and
    // data begins at header+24.
    c.S1 = c.S1 << 2;
    c.S1 = c.S1 + 4;
    c.S1 = c.S2 + c.S1;
    c.RA = 0x8001F660u;
    func_8001F604(c, m);
    c.A2 = c.V0;
    c.V1 = 0x800B0000u;
    c.V1 = c.V1 - 11472;
    c.S0 = c.S0 + 1;
    c.V0 = c.S0 << 3;
    c.V0 = c.V0 - c.S0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S0;
    c.S0 = c.V0 << 4;
    c.S0 = c.S0 - c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.V1;
    // The slot is reread before each call because callees overwrite A0; S0 keeps the entry address
    // since func_8001F2B8 and func_8001F4C0 restore it.
    c.A0 = (uint)(short)m.ReadU16(c.S0 + 1030);
    c.A1 = m.ReadU32(c.S3 + 4);
    c.A3 = m.ReadU32(c.S2 + 4);
    c.A1 = c.S1 + c.A1;
    c.A3 = c.S1 + c.A3;
    c.RA = 0x8001F6A8u;
    func_8001F2B8(c, m);
    c.A0 = 2;
    c.A1 = c.S2;
    c.RA = 0x8001F6B4u;
    func_8001F604(c, m);
    c.A2 = c.V0;
    c.A1 = m.ReadU32(c.S2 + 8);
    c.A0 = (uint)(short)m.ReadU16(c.S0 + 1030);
    c.A1 = c.S1 + c.A1;
    c.RA = 0x8001F6C8u;
    func_8001F4C0(c, m);
    c.A1 = m.ReadU32(c.S2 + 12);
    c.A0 = (uint)(short)m.ReadU16(c.S0 + 1030);
    c.A1 = c.S1 + c.A1;
    c.RA = 0x8001F6D8u;
    func_80066808(c, m);
    c.RA = m.ReadU32(c.SP + 32);
    c.S3 = m.ReadU32(c.SP + 28);
    c.S2 = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 40;
  }

  /// <summary>
  /// Uses the block at the header cursor for entry A0+1 without copying: 76-byte records in section
  /// 0 are entered at indices first..end-1 of the table at 0x800C0000+25280, section 1 goes to
  /// func_8001F488, and the header cursor is moved past section 1.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F6F4(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F6F4u);
    c.SP = c.SP - 32;
    c.T0 = c.A0;
    c.V0 = 0x800B0000u;
    c.A3 = 0;
    c.A1 = 0x800A0000u;
    c.A0 = 0x800B0000u;
    c.A0 = c.A0 - 11472;
    c.A2 = m.ReadU32(c.V0 - 19324);
    c.A1 = c.A1 - 16140;
    m.WriteU32(c.SP + 24, c.RA);
    m.WriteU32(c.SP + 20, c.S1);
    m.WriteU32(c.SP + 16, c.S0);
    c.V0 = m.ReadU32(c.A2);
    c.S0 = c.A2 + 4;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + 4;
    c.S1 = c.S0 + c.V0;
    c.V0 = c.T0 + 1;
    c.V1 = c.V0 << 3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 15952;
    c.V1 = c.V1 << 2;
    c.A1 = c.V1 + c.A1;
    c.V1 = c.V1 + c.V0;
    c.A1 = m.ReadU32(c.A1);
    c.V0 = m.ReadU32(c.A2 + 4);
    c.V1 = m.ReadU32(c.V1);
    c.V1 = c.V1 - c.A1;
    // Same signed count check as func_8001F560; e.g. first 10 and end 13 fill indices 10, 11, 12
    // with section 0 + 0, 76, 152.
    if ((int)c.V1 <= 0)
    {
      c.A0 = c.S1 + c.V0;
    }
    else
    {
      c.A0 = c.S1 + c.V0;
      c.V0 = 0x800C0000u;
      c.A2 = c.V0 + 25280;
      while (true)
      {
        c.V0 = c.A3 + c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A2;
        m.WriteU32(c.V0, c.A0);
        c.A3 = c.A3 + 1;
        c.V0 = (uint)((int)c.A3 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0)
        {
          break;
        }
        c.A0 = c.A0 + 76;
      }
      c.A0 = c.A0 + 76;
    }
    c.A1 = m.ReadU32(c.S0 + 4);
    c.A0 = c.T0;
    c.A1 = c.S1 + c.A1;
    c.RA = 0x8001F7C8u;
    func_8001F488(c, m);
    c.A0 = 1;
    c.A1 = c.S0;
    c.RA = 0x8001F7D4u;
    func_8001F604(c, m);
    c.A0 = 0x800B0000u;
    c.V1 = m.ReadU32(c.S0 + 4);
    c.RA = m.ReadU32(c.SP + 24);
    c.S0 = m.ReadU32(c.SP + 16);
    c.V1 = c.S1 + c.V1;
    c.S1 = m.ReadU32(c.SP + 20);
    // New cursor = data start + offset[1] + length of section 1, which equals data start +
    // offset[2]; the next header read starts there.
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.A0 - 19324, c.V1);
    c.SP = c.SP + 32;
  }

  /// <summary>
  /// Calls func_8002BFB0, stores 4096 and 16384 in two globals and zero in a third, calls
  /// func_80035748, and only after it returns zeroes the record counter used by func_8001F18C,
  /// func_8001F2B8 and func_8001F430.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F7FC(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F7FCu);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, c.RA);
    c.RA = 0x8001F80Cu;
    func_8002BFB0(c, m);
    c.V0 = 4096;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 20804, c.V0);
    c.V0 = 16384;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 20668, 0);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 21256, c.V0);
    c.RA = 0x8001F834u;
    func_80035748(c, m);
    c.RA = m.ReadU32(c.SP + 16);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 21064, 0);
    c.SP = c.SP + 24;
  }

  /// <summary>
  /// Runs func_80020B44, func_80021B1C and func_8001FF44 in that order, passing the caller's
  /// registers through.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F848(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F848u);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, c.RA);
    c.RA = 0x8001F858u;
    func_80020B44(c, m);
    c.RA = 0x8001F860u;
    func_80021B1C(c, m);
    c.RA = 0x8001F868u;
    func_8001FF44(c, m);
    c.RA = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 24;
  }

  /// <summary>
  /// Returns in V0 a constant chosen by the slot of the entry indexed by the halfword at A0 xor 3;
  /// -1 results for slots outside 0..34 and for the jump target 0x8001F970.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static void func_8001F878(CpuContext c, IMemory m)
  {
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001F878u);
    c.A1 = 0x800B0000u;
    c.V0 = (uint)m.ReadU16(c.A0);
    c.A1 = c.A1 - 11472;
    // Xor then sign-extend: a halfword of 2 gives index 1, the entry at table+1620 that
    // func_8001F488 writes for A0 = 0.
    c.V0 = c.V0 ^ 3;
    c.V0 = c.V0 << 16;
    c.V0 = (uint)((int)c.V0 >> 16);
    c.V1 = c.V0 << 3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A1;
    c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030);
    // Unsigned compare: a negative slot sign-extends to a large value and falls through to -1.
    c.V0 = (uint)(c.V1 < 35 ? 1 : 0);
    if (c.V0 == 0)
    {
      c.A0 = 0xFFFFFFFFu;
    }
    else
    {
      c.A0 = 0xFFFFFFFFu;
      c.V0 = 0x80090000u;
      c.V0 = c.V0 + 23228;
      c.V1 = c.V1 << 2;
      c.V1 = c.V1 + c.V0;
      c.V0 = m.ReadU32(c.V1);
      // The slot selects a code address from the table at 0x80090000+23228, and each listed
      // address maps to its constant; an unlisted address goes to the dispatcher and this method
      // returns without setting V0.
      switch (c.V0)
      {
        case 0x8001F8E4u:
          c.A0 = 1317;
          break;
        case 0x8001F8ECu:
          c.A0 = 1337;
          break;
        case 0x8001F8F4u:
          c.A0 = 1320;
          break;
        case 0x8001F8FCu:
          c.A0 = 1335;
          break;
        case 0x8001F904u:
          c.A0 = 1316;
          break;
        case 0x8001F90Cu:
          c.A0 = 1328;
          break;
        case 0x8001F914u:
          c.A0 = 1336;
          break;
        case 0x8001F91Cu:
          c.A0 = 1324;
          break;
        case 0x8001F924u:
          c.A0 = 1332;
          break;
        case 0x8001F92Cu:
          c.A0 = 1323;
          break;
        case 0x8001F934u:
          c.A0 = 1322;
          break;
        case 0x8001F93Cu:
          c.A0 = 1326;
          break;
        case 0x8001F944u:
          c.A0 = 1318;
          break;
        case 0x8001F94Cu:
          c.A0 = 1331;
          break;
        case 0x8001F954u:
          c.A0 = 1321;
          break;
        case 0x8001F95Cu:
          c.A0 = 1329;
          break;
        case 0x8001F964u:
          c.A0 = 1338;
          break;
        case 0x8001F96Cu:
          c.A0 = 1334;
          break;
        case 0x8001F970u:
          break;
        default:
          RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
          return;
      }
    }
    c.V0 = c.A0;
  }
}
