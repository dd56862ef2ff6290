/*
 * Fills two adjacent 16-byte records in emulated memory. Each public entry point writes a fixed
 * first record at RecordBase, then calls SelectRecord, which picks the second record's contents
 * using a signed 16-bit selector and a 35-entry word table. The two entry points differ only in
 * that first record and in whether A0 is set to 3 beforehand. Unless the table value is
 * unrecognised, the path ends with V0 holding RecordBase and V1 holding 500.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.ConsoleExtras;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Reflection;
namespace Recompiled
{
public static partial class XMenMutantAcademy2
{
// 2148335616u + 28424u
private const uint RecordBase = 2148364040u;
// 2148073472u + 24428u
private const uint JumpTable = 2148097900u;
// 2148204544u - 7202u
private const uint SelectorAddress = 2148197342u;

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_8002D2B0(CpuContext c, IMemory m)
{
CallRing.Enter(0x8002D2B0u);
  WriteRecord(m, RecordBase, -8, 0, 0, 2, -12, 0, 3, 500);
  SelectRecord(c, m);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_8002D2E8(CpuContext c, IMemory m)
{
CallRing.Enter(0x8002D2E8u);
  c.A0 = 3u;
  WriteRecord(m, RecordBase, -4, 0, 1, 3, 8, 0, 3, 500);
  SelectRecord(c, m);
}

private static void SelectRecord(CpuContext c, IMemory m)
{
  // Sign-extends the halfword, so 0xFFFF becomes 4294967295, fails the range check below and takes
  // the else branch.
  uint index = (uint)(short)m.ReadU16(SelectorAddress);
  // Records are 16 bytes, so the second starts directly after the first.
  uint second = RecordBase + 16u;
  if (index < 35u)
  {
    // Each table entry is four bytes; index 3 reads JumpTable + 12.
    c.V1 = (index << 2) + JumpTable;
    c.V0 = m.ReadU32(c.V1);
    switch (c.V0)
    {
      case 2147669704u:
        WriteRecord(m, second, -4, 0, 0, 0, -5, 0, 3, 500);
        break;
      case 2147669728u:
        WriteRecord(m, second, 0, 0, 0, 1, -7, 0, 3, 500);
        break;
      case 2147669780u:
        WriteRecord(m, second, 0, 0, 0, 2, 8, 0, 3, 500);
        break;
      case 2147669832u:
        c.A0 = 3u;
        WriteRecord(m, second, 0, 0, 1, 3, -9, 0, 3, 500);
        break;
      case 2147669892u:
        WriteRecord(m, second, 0, 0, 0, 4, 4, 0, 3, 500);
        break;
      case 2147669940u:
        WriteRecord(m, second, 0, 0, 1, 5, 0, 0, 3, 500);
        break;
      case 2147669992u:
        WriteRecord(m, second, 0, 0, 1, 6, -7, 0, 3, 500);
        break;
      case 2147670048u:
        WriteRecord(m, second, 0, 0, 1, 7, 0, 0, 3, 500);
        break;
      case 2147670100u:
        WriteRecord(m, second, 0, 0, 1, 8, 0, 0, 3, 500);
        break;
      case 2147670152u:
      case 2147670208u:
      case 2147670264u:
      case 2147670320u:
      case 2147670376u:
      case 2147670432u:
      case 2147670488u:
      case 2147670544u:
      case 2147670600u:
        WriteRecord(m, second, 0, 0, 1, 9, -4, 0, 3, 500);
        break;
      case 2147670656u:
        WriteRecord(m, second, -4, 0, 0, 0, -8, 0, 3, 500);
        break;
      // An unrecognised table value is handed to the dispatcher and returns early, which skips
      // setting the V0 and V1 results.
      default:
        Dispatcher.Call(c, m, c.V0);
        return;
    }
  }
  else
  {
    WriteRecord(m, second, -4, 0, 0, 0, -8, 0, 3, 500);
  }
  c.V0 = RecordBase;
  c.V1 = 500u;
}

/// <summary>
/// Stores eight consecutive halfwords at offsets 0 to 14, truncating each value, so -8 is stored as
/// 0xFFF8.
/// </summary>
private static void WriteRecord(IMemory m, uint address, int v0, int v1, int v2, int v3, int v4, int v5, int v6, int v7)
{
  m.WriteU16(address, (ushort)v0);
  m.WriteU16(address + 2u, (ushort)v1);
  m.WriteU16(address + 4u, (ushort)v2);
  m.WriteU16(address + 6u, (ushort)v3);
  m.WriteU16(address + 8u, (ushort)v4);
  m.WriteU16(address + 10u, (ushort)v5);
  m.WriteU16(address + 12u, (ushort)v6);
  m.WriteU16(address + 14u, (ushort)v7);
}
}
}
