/*
 * Fills a sixteen-halfword record at 0x800D6F08 in emulated memory. The first half, offsets 0 to
 * 14, is always the same; the second half, offsets 16 to 30, is chosen by a signed 16-bit selector
 * read from 0x800AE3DE. Selectors 0 to 34 pick a code address from a 35-entry word table at
 * 0x80095F6C, and any other value, negatives included, falls to 0x8002DA80. Each known address
 * maps to a switch case that writes its own pattern, and a shared tail finishes offsets 26 and 30.
 * An address with no case goes to Dispatcher.Call after only the first half has been written.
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
    /// All input comes from memory, not from registers on entry, and V0, V1 and A0 are overwritten.
    /// On every path that does not dispatch, V0 ends at the record base 0x800D6F08 and V1 ends at
    /// 500.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D534(CpuContext cpuContext, IMemory memory)
    {
        // Called with this method's own start address before any register or memory is touched.
        CallRing.Enter(0x8002D534);
        cpuContext.V0 = 0x800D0000;
        // 4294967292 is 0xFFFFFFFC, and the ushort cast keeps 0xFFFC, so offset 0 holds -4 as a
        // signed halfword. The large constants below truncate the same way: 4294967289 stores
        // 0xFFF9, which is -7.
        cpuContext.V1 = 4294967292;
        memory.WriteU16(cpuContext.V0 + 0x6F08, (ushort)cpuContext.V1);
        // From here on V0 is the record base, so every later offset is relative to 0x800D6F08.
        cpuContext.V0 += 0x6F08;
        cpuContext.V1 = 1;
        memory.WriteU16(cpuContext.V0 + 4, (ushort)cpuContext.V1);
        cpuContext.V1 = 9;
        memory.WriteU16(cpuContext.V0 + 6, (ushort)cpuContext.V1);
        cpuContext.V1 = 8;
        memory.WriteU16(cpuContext.V0 + 8, (ushort)cpuContext.V1);
        cpuContext.V1 = 3;
        memory.WriteU16(cpuContext.V0 + 12, (ushort)cpuContext.V1);
        // 500 is loaded before the two zero writes and is stored only at offset 14.
        cpuContext.V1 = 500;
        memory.WriteU16(cpuContext.V0 + 2, (ushort)0);
        memory.WriteU16(cpuContext.V0 + 10, (ushort)0);
        memory.WriteU16(cpuContext.V0 + 14, (ushort)cpuContext.V1);
        cpuContext.V0 = 0x800B0000;
        // 0x800B0000 - 0x1C22 = 0x800AE3DE. The halfword is sign-extended, so 0xFFFF becomes
        // 0xFFFFFFFF.
        cpuContext.V1 = (uint)(int)(short)memory.ReadU16(cpuContext.V0 - 0x1C22);
        // One unsigned compare rejects both values above 34 and every negative selector: -1 reads
        // as 0xFFFFFFFF, which is not below 35.
        cpuContext.V0 = (uint)(((uint)cpuContext.V1 < 35) ? 1 : 0);
        uint target;
        if (cpuContext.V0 == 0)
        {
            // This value of V0 is never used, because the 0x8002DA80 case overwrites V0 before it
            // stores anything.
            cpuContext.V0 = 0x80090000;
            target = 0x8002DA80;
        }
        else
        {
            cpuContext.V0 = 0x80090000;
            cpuContext.V0 += 0x5F6C;
            // Multiplying the index by four gives the word offset. For example, selector 3 reads
            // the entry at 0x80095F6C + 12 = 0x80095F78.
            cpuContext.V1 = (uint)(((int)cpuContext.V1) << 2);
            cpuContext.V1 += cpuContext.V0;
            // Table entries are used as loaded; an entry that matches no case below reaches the
            // default branch.
            cpuContext.V0 = memory.ReadU32(cpuContext.V1);
            target = cpuContext.V0;
        }

        // Only the two cases that share the block writing offsets 18, 20, 22, 24 and 28 set this
        // flag.
        bool writeDefaultFields = false;
        switch (target)
        {
            // Offset 16 gets -4 here, and V1 carries -5 (0xFFFB) into the shared block, which
            // stores it at offset 24.
            case 0x8002D6C8:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 4294967292;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967291;
                writeDefaultFields = true;
                break;
            // Writes offsets 16 to 28 except 26 and leaves V1 at 500, so the tail stores 500 at
            // offset 30. Every case that breaks ends with V1 at 500 in the same way.
            case 0x8002D6E0:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967289;
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 20, (ushort)0);
                break;
            case 0x8002D714:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 2;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 0x8;
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 20, (ushort)0);
                break;
            // This case writes all of offsets 16 to 30 itself, including 26 and 30, and then
            // returns, so the tail is skipped. A0 carries 3 into both offset 22 and offset 28.
            case 0x8002D748:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                cpuContext.A0 = 3;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967287;
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.A0);
                memory.WriteU16(cpuContext.V0 + 26, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.A0);
                memory.WriteU16(cpuContext.V0 + 30, (ushort)cpuContext.V1);
                return;
            // The single value 4 goes to both offset 22 and offset 24.
            case 0x8002D784:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 4;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 20, (ushort)0);
                break;
            case 0x8002D7B4:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 0x5;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 24, (ushort)0);
                break;
            case 0x8002D7E8:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 0x6;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967289;
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                break;
            case 0x8002D820:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 7;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 24, (ushort)0);
                break;
            case 0x8002D854:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 0x8;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 24, (ushort)0);
                break;
            // Nine table targets share one pattern: 1, 9 and -4 at offsets 20, 22 and 24.
            case 0x8002D888:
            case 0x8002D8C0:
            case 0x8002D8F8:
            case 0x8002D930:
            case 0x8002D968:
            case 0x8002D9A0:
            case 0x8002D9D8:
            case 0x8002DA10:
            case 0x8002DA48:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 1;
                memory.WriteU16(cpuContext.V0 + 20, (ushort)cpuContext.V1);
                cpuContext.V1 = 9;
                memory.WriteU16(cpuContext.V0 + 22, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967292;
                memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
                cpuContext.V1 = 3;
                memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
                cpuContext.V1 = 500;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)0);
                memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
                break;
            // This is the out-of-range fallback. It matches the first case except that V1 carries
            // -8 (0xFFF8) into offset 24.
            case 0x8002DA80:
                cpuContext.V0 = 0x800D0000;
                cpuContext.V0 += 0x6F08;
                cpuContext.V1 = 4294967292;
                memory.WriteU16(cpuContext.V0 + 16, (ushort)cpuContext.V1);
                cpuContext.V1 = 4294967288;
                writeDefaultFields = true;
                break;
            // V0 still holds the table entry here, because only the in-range path can produce an
            // address without a case. The call receives that address, and this method then returns
            // without writing any of offsets 16 to 30.
            default:
                Dispatcher.Call(cpuContext, memory, cpuContext.V0);
                return;
        }

        // This block relies on V0 being the record base and on V1 holding the offset-24 value left
        // by the case that set the flag.
        if (writeDefaultFields)
        {
            memory.WriteU16(cpuContext.V0 + 24, (ushort)cpuContext.V1);
            cpuContext.V1 = 3;
            memory.WriteU16(cpuContext.V0 + 28, (ushort)cpuContext.V1);
            cpuContext.V1 = 500;
            memory.WriteU16(cpuContext.V0 + 18, (ushort)0);
            memory.WriteU16(cpuContext.V0 + 20, (ushort)0);
            memory.WriteU16(cpuContext.V0 + 22, (ushort)0);
        }

        // Every path that breaks arrives with V0 at the record base and V1 at 500. These two
        // writes complete the second half by setting offset 26 to 0 and offset 30 to 500.
        memory.WriteU16(cpuContext.V0 + 26, (ushort)0);
        memory.WriteU16(cpuContext.V0 + 30, (ushort)cpuContext.V1);
    }
}
