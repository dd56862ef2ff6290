/*
 * Sets up and updates two kinds of entries kept in fixed memory tables, and reads flags from a
 * table with a 1620-byte stride. func_801139F4 claims a slot through func_80057280 and fills a
 * 1580-byte record at 0x800B3288 + 1580*slot. It stores the address of ptr_80113C2C at
 * record+1528, and ptr_80113C2C takes such a record in A0. func_80113E80 claims a 64-byte entry
 * through func_80043984 and stores the address of ptr_80114034 at entry+56; ptr_80114034 takes
 * that entry in A0. Both setup routines and both updaters pass the buffer at 0x80114F7C to
 * func_8007FB10 and then read its halfwords at +8, +10 and +12.
 */
#pragma warning disable CS8981
using System;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Function;
using RecompOne.Runtime.Memory;
using funcs = Recompiled.XMenMutantAcademy2;
using static RecompOne.Runtime.Memory.MemAccess;
using static RecompOne.Runtime.Diagnostics.CallRing;
using static RecompOne.Runtime.Diagnostics.TraceFlags;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 0x80113940: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113940(CpuContext c, IMemory m) { Enter(0x80113940u); // 2148612416
            // Copies the second argument to A2 first, because A1 is reused as the table base
            // 0x800AD330 (0x800B0000 - 11472).
            c.A2 = c.A1;
        c.A1 = 0x800B0000u;
        c.A1 = unchecked(c.A1 - 11472);
        c.A0 = unchecked(c.A0 + 1);
        // The shift-subtract chain multiplies n = A0 + 1 by 1620: 8n - n = 7n, times 4 gives 28n,
        // minus n gives 27n, then 16*27n - 27n = 405n, times 4 gives 1620n. For A0 = 0 the entry
        // is at base + 1620.
        c.V1 = unchecked(c.A0 * 8);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V1 = unchecked(c.V1 * 4);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V0 = unchecked(c.V1 * 16);
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked((uint)(c.V0 + c.A1));
        // Byte 6 of the entry decides which way the comparison of the second argument with 13 maps
        // to the result.
        c.V0 = m.ReadU8((uint)(c.V0 + 6));
        // If the flag is nonzero, the result is 10 when the second argument equals 13 and 13
        // otherwise, through the final copy of V1. If the flag is zero, the else branch returns 13
        // when it equals 13 and 10 otherwise.
        if (c.V0 != 0u) { c.V1 = 13u; }
        else { c.V1 = 13u;
        c.V0 = 13u;
        c.V1 = c.V0;
        if (c.A2 != c.V1) { c.V0 = 10u; }
        return; }
        if (c.A2 == c.V1) { c.V0 = 10u; return; }
        c.V0 = 10u;
        c.V0 = c.V1;
    }

    // 0x801139AC: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801139AC(CpuContext c, IMemory m) { Enter(0x801139ACu); // 2148612524
            // Finds the same entry as func_80113940: entry A0 + 1 of the table at 0x800AD330, with
            // a 1620-byte stride.
            c.A1 = 0x800B0000u;
        c.A1 = unchecked(c.A1 - 11472);
        c.A0 = unchecked(c.A0 + 1);
        c.V1 = unchecked(c.A0 * 8);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V1 = unchecked(c.V1 * 4);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V0 = unchecked(c.V1 * 16);
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked((uint)(c.V0 + c.A1));
        // Returns 0x400 (1024) when byte 6 of the entry is nonzero and 0xC00 (3072) when it is
        // zero. func_801139F4 stores this value at record+1232.
        c.V1 = m.ReadU8((uint)(c.V0 + 6));
        if (c.V1 != 0u) { c.V0 = 1024u; return; }
        c.V0 = 1024u;
        c.V0 = 0xC00u;
    }

    // 0x801139F4: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801139F4(CpuContext c, IMemory m) { Enter(0x801139F4u); // 2148612596
            // Opens a 56-byte frame that saves RA and S0..S6. The three arguments are kept in S2,
            // S5 and S6 so they survive the calls below.
            c.SP = unchecked((uint)(c.SP - 56));
        m.WriteU32((uint)(c.SP + 32), c.S2);
        c.S2 = c.A0;
        m.WriteU32((uint)(c.SP + 44), c.S5);
        c.S5 = c.A1;
        m.WriteU32((uint)(c.SP + 48), c.S6);
        c.S6 = c.A2;
        c.V0 = 0x80110000u;
        m.WriteU32((uint)(c.SP + 52), c.RA);
        m.WriteU32((uint)(c.SP + 40), c.S4);
        m.WriteU32((uint)(c.SP + 36), c.S3);
        m.WriteU32((uint)(c.SP + 28), c.S1);
        m.WriteU32((uint)(c.SP + 24), c.S0);
        // Clears the word at 0x80114E38 (0x80110000 + 20024) before a slot is claimed.
        m.WriteU32((uint)(c.V0 + 20024), 0u);
        c.RA = 0x80113A30u;
        func_80057280(c, m);
        // Sign-extends the low 16 bits of func_80057280's result to get the slot index. The same
        // value is returned in V0 at the end.
        c.S3 = c.V0 << 16;
        c.S3 = (uint)((int)c.S3 >> 16);
        // Multiplies the slot s by 1580: 3s plus 96s gives 99s, times 4 gives 396s, minus s gives
        // 395s, times 4 gives 1580s. Adding 0x800B3288 gives the record in S0 that the rest of the
        // method fills; slot 2 gives 0x800B3288 + 3160.
        c.S0 = c.S3 << 1;
        c.S0 = unchecked((uint)(c.S0 + c.S3));
        c.V1 = unchecked(c.S0 * 32);
        c.S0 = unchecked(c.S0 + c.V1);
        c.S0 = unchecked(c.S0 * 4);
        c.S0 = unchecked(c.S0 - c.S3);
        c.S0 = unchecked(c.S0 * 4);
        c.V1 = 0x800B0000u;
        c.V1 = unchecked(c.V1 + 12936);
        c.S0 = unchecked((uint)(c.S0 + c.V1));
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V1 = c.A1;
        c.S4 = c.A1;
        // V0 still holds func_80057280's raw result at this point. It goes to record+1520, and
        // ptr_80113C2C later passes that field to func_800573E8.
        m.WriteU16((uint)(c.S0 + 1520), (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = unchecked(c.V0 + 15404);
        m.WriteU8((uint)(c.S0 + 1516), (byte)c.V1);
        // Field 1518 starts at zero, so the first run of ptr_80113C2C on this record takes its
        // func_800566F8 branch.
        m.WriteU16((uint)(c.S0 + 1518), (ushort)0);
        m.WriteU16(c.S0, (ushort)c.S4);
        // Record+1528 receives 0x80113C2C, which is the address of ptr_80113C2C.
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        // The first argument is stored at +1522. ptr_80113C2C reads it back as the row index for
        // both address tables.
        m.WriteU16((uint)(c.S0 + 1522), (ushort)c.S2);
        m.WriteU8((uint)(c.S0 + 1568), (byte)c.S4);
        c.RA = 0x80113A98u;
        func_80058478(c, m);
        // A0 becomes entry S2 of the table at 0x800ACD84 (0x800B0000 - 9852), which has a
        // 1620-byte stride. The same 27n, 405n, 1620n chain computes the offset.
        c.V0 = c.S2 << 3;
        c.V0 = unchecked(c.V0 - c.S2);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 - c.S2);
        c.V1 = unchecked(c.V0 * 16);
        c.V1 = unchecked(c.V1 - c.V0);
        c.V1 = unchecked(c.V1 * 4);
        c.A0 = 0x800B0000u;
        c.A0 = unchecked(c.A0 - 9852);
        c.A0 = unchecked((uint)(c.V1 + c.A0));
        c.S1 = 0x80110000u;
        c.S1 = unchecked(c.S1 + 20348);
        c.A1 = c.S1;
        c.A2 = 0x800D0000u;
        c.A2 = unchecked(c.A2 + 25072);
        // Loads the word at 0x800D61F0 + 80*first argument + 4*second argument, a table of 80-byte
        // rows with 4-byte columns. For arguments 2 and 3 the offset is 160 + 12 = 172.
        c.V1 = c.S5 << 2;
        c.V0 = c.S2 << 2;
        c.V0 = unchecked(c.V0 + c.S2);
        c.V0 = unchecked(c.V0 * 16);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V1 = unchecked(c.V1 + c.A2);
        // Both stack arguments for func_8007FB10 are zero here and A3 is -25 (0xFFFFFFE7).
        // func_80113E80 and ptr_80114034 pass -40 and -178 on the stack instead.
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0xFFFFFFE7u;
        c.RA = 0x80113B00u;
        func_8007FB10(c, m);
        // Reads the three signed halfwords at +8, +10 and +12 of the 0x80114F7C buffer that was
        // just passed in A1, and hands them to func_800584D4 for this record.
        c.A1 = (uint)(short)m.ReadU16((uint)(c.S1 + 8));
        c.A2 = (uint)(short)m.ReadU16((uint)(c.S1 + 10));
        c.A3 = (uint)(short)m.ReadU16((uint)(c.S1 + 12));
        c.A0 = c.S0;
        c.RA = 0x80113B14u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113B28u;
        func_800584E4(c, m);
        // func_800584E4 receives 0, 0, 0 and func_800584F4 receives 0x1000 in all three
        // components, each for this record.
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80113B3Cu;
        func_800584F4(c, m);
        c.V0 = 0x800E0000u;
        // Stores the third argument at +1510 and the second at +1512. ptr_80113C2C compares +1510
        // with +1518 and uses +1512 as the column into 0x800D61F0.
        m.WriteU16((uint)(c.S0 + 1510), (ushort)c.S6);
        m.WriteU16((uint)(c.S0 + 1512), (ushort)c.S5);
        m.WriteU16((uint)(c.S0 + 1514), (ushort)0);
        m.WriteU32((uint)(c.S0 + 1524), 0u);
        m.WriteU16((uint)(c.S0 + 1534), (ushort)0);
        // The word at 0x800DDB50 selects a 44-byte entry: 3v, times 4 gives 12v, minus v gives
        // 11v, times 4 gives 44v, plus 0x800B2BA8. The resulting address goes to +1212; a value of
        // 1 gives 0x800B2BD4.
        c.V1 = m.ReadU32((uint)(c.V0 - 9392));
        c.A0 = c.S2;
        // Bytes 1216 and 1217 are cleared here and again at the end. A0 is set to the first
        // argument so func_801139AC looks up that entry.
        m.WriteU8((uint)(c.S0 + 1217), (byte)0);
        m.WriteU8((uint)(c.S0 + 1216), (byte)0);
        m.WriteU16((uint)(c.S0 + 1224), (ushort)0);
        m.WriteU16((uint)(c.S0 + 1226), (ushort)0);
        m.WriteU16((uint)(c.S0 + 1228), (ushort)0);
        m.WriteU16((uint)(c.S0 + 1230), (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V1 = 0x800B0000u;
        c.V1 = unchecked(c.V1 + 11176);
        c.V0 = unchecked((uint)(c.V0 + c.V1));
        m.WriteU32((uint)(c.S0 + 1212), c.V0);
        c.RA = 0x80113B9Cu;
        // func_801139AC returns 0x400 or 0xC00, and that value goes to +1232.
        func_801139AC(c, m);
        m.WriteU16((uint)(c.S0 + 1232), (ushort)c.V0);
        // Puts the slot index back in V0 as the return value.
        c.V0 = c.S3;
        // Fields 1236 to 1240 get 5000 and fields 1250 to 1254 get 0x80; +1248 gets 2 and +1256
        // gets 1. The other fields written here are zeroed, including the counters at +1217 and
        // +1222 that ptr_80113C2C steps.
        c.V1 = 5000u;
        m.WriteU16((uint)(c.S0 + 1236), (ushort)c.V1);
        m.WriteU16((uint)(c.S0 + 1238), (ushort)c.V1);
        m.WriteU16((uint)(c.S0 + 1240), (ushort)c.V1);
        c.V1 = 2u;
        m.WriteU8((uint)(c.S0 + 1248), (byte)c.V1);
        c.V1 = 0x80u;
        m.WriteU16((uint)(c.S0 + 1234), (ushort)0);
        m.WriteU16((uint)(c.S0 + 1250), (ushort)c.V1);
        m.WriteU16((uint)(c.S0 + 1252), (ushort)c.V1);
        m.WriteU16((uint)(c.S0 + 1254), (ushort)c.V1);
        m.WriteU8((uint)(c.S0 + 1256), (byte)c.S4);
        m.WriteU8((uint)(c.S0 + 1257), (byte)0);
        m.WriteU16((uint)(c.S0 + 1258), (ushort)0);
        m.WriteU8((uint)(c.S0 + 1221), (byte)0);
        m.WriteU8((uint)(c.S0 + 1220), (byte)0);
        m.WriteU32((uint)(c.S0 + 1264), 0u);
        m.WriteU8((uint)(c.S0 + 1260), (byte)0);
        m.WriteU8((uint)(c.S0 + 1261), (byte)0);
        m.WriteU8((uint)(c.S0 + 1222), (byte)0);
        m.WriteU8((uint)(c.S0 + 1219), (byte)0);
        m.WriteU8((uint)(c.S0 + 1218), (byte)0);
        m.WriteU8((uint)(c.S0 + 1217), (byte)0);
        m.WriteU8((uint)(c.S0 + 1216), (byte)0);
        c.RA = m.ReadU32((uint)(c.SP + 52));
        c.S6 = m.ReadU32((uint)(c.SP + 48));
        c.S5 = m.ReadU32((uint)(c.SP + 44));
        c.S4 = m.ReadU32((uint)(c.SP + 40));
        c.S3 = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = unchecked((uint)(c.SP + 56));
    }

    // 0x80113C2C: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113C2C(CpuContext c, IMemory m) { Enter(0x80113C2Cu); // 2148613164
            // Takes a record built by func_801139F4 in A0, keeps it in S3, and saves RA and S0..S3
            // in a 48-byte frame.
            c.SP = unchecked((uint)(c.SP - 48));
        m.WriteU32((uint)(c.SP + 36), c.S3);
        c.S3 = c.A0;
        m.WriteU32((uint)(c.SP + 40), c.RA);
        m.WriteU32((uint)(c.SP + 32), c.S2);
        m.WriteU32((uint)(c.SP + 28), c.S1);
        m.WriteU32((uint)(c.SP + 24), c.S0);
        // When +1518 is zero, calls func_800566F8 with the record still in A0 and A1 = 0. S2 gets
        // the same high part on both paths.
        c.V0 = (uint)m.ReadU16((uint)(c.S3 + 1518));
        if (c.V0 != 0u) { c.S2 = 0x80110000u; }
        else { c.S2 = 0x80110000u;
        c.A1 = 0u;
        c.RA = 0x80113C60u;
        func_800566F8(c, m);
        c.S2 = 0x80110000u; }
        c.S2 = unchecked(c.S2 + 20348);
        c.A1 = c.S2;
        c.V0 = 0xFFFFFFFFu;
        // Writes 0xFFFF to the record's first halfword, which func_801139F4 had set to 1, then
        // sets bytes 1517 and 1568 to 1.
        m.WriteU16(c.S3, (ushort)c.V0);
        c.V0 = 1u;
        c.S1 = 0x800B0000u;
        c.S1 = unchecked(c.S1 - 9852);
        c.S0 = 0x800D0000u;
        c.S0 = unchecked(c.S0 + 25072);
        // Uses the same addresses as func_801139F4: A0 is 0x800ACD84 + 1620*(+1522), and A2 is the
        // word at 0x800D61F0 + 80*(+1522) + 4*(+1512). A3 here is 0 instead of -25.
        c.A2 = (uint)(short)m.ReadU16((uint)(c.S3 + 1522));
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S3 + 1512));
        c.A3 = 0u;
        m.WriteU8((uint)(c.S3 + 1517), (byte)c.V0);
        m.WriteU8((uint)(c.S3 + 1568), (byte)c.V0);
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.V0 = c.A2 << 3;
        c.V0 = unchecked(c.V0 - c.A2);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 - c.A2);
        c.A0 = unchecked(c.V0 * 16);
        c.A0 = unchecked(c.A0 - c.V0);
        c.A0 = unchecked(c.A0 * 4);
        c.V1 = unchecked(c.V1 * 4);
        c.V0 = unchecked(c.A2 * 4);
        c.V0 = unchecked(c.V0 + c.A2);
        c.V0 = unchecked(c.V0 * 16);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V1 = unchecked(c.V1 + c.S0);
        c.A2 = m.ReadU32(c.V1);
        c.A0 = unchecked((uint)(c.A0 + c.S1));
        c.RA = 0x80113CE4u;
        func_8007FB10(c, m);
        // Recomputes both addresses from fresh reads of +1512 and +1522, because the argument
        // registers may be changed by the call. func_80072B14 gets the record area at +1536 in A1.
        c.A1 = unchecked((uint)(c.S3 + 1536));
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S3 + 1512));
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S3 + 1522));
        c.V1 = c.V1 << 2;
        c.V0 = c.A0 << 2;
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = unchecked(c.V0 * 16);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V1 = unchecked(c.V1 + c.S0);
        c.V0 = c.A0 << 3;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 - c.A0);
        c.A0 = unchecked(c.V0 * 16);
        c.A0 = unchecked(c.A0 - c.V0);
        c.A0 = unchecked(c.A0 * 4);
        c.A2 = m.ReadU32(c.V1);
        c.A0 = unchecked((uint)(c.A0 + c.S1));
        c.RA = 0x80113D30u;
        func_80072B14(c, m);
        // Copies the signed halfwords at 0x80114F7C + 8, +10 and +12 into the words at +1556,
        // +1560 and +1564.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S2 + 8));
        m.WriteU32((uint)(c.S3 + 1556), c.V0);
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S2 + 10));
        m.WriteU32((uint)(c.S3 + 1560), c.V0);
        // The counter at +1222 steps 0, 1, 2 and then back to 0: incrementing 2 gives 3, which
        // fails the below-3 test and is reset. The +1564 store happens on both paths.
        c.V0 = m.ReadU8((uint)(c.S3 + 1222));
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S2 + 12));
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU8((uint)(c.S3 + 1222), (byte)c.V0);
        c.V0 = c.V0 & 0xFFu;
        c.V0 = c.V0 < 3u ? 1u : 0u;
        if (c.V0 != 0u) { m.WriteU32((uint)(c.S3 + 1564), c.V1); }
        else { m.WriteU32((uint)(c.S3 + 1564), c.V1);
        m.WriteU8((uint)(c.S3 + 1222), (byte)0); }
        // The counter at +1217 cycles 0 through 7 in the same way, resetting when the increment
        // reaches 8.
        c.V0 = m.ReadU8((uint)(c.S3 + 1217));
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU8((uint)(c.S3 + 1217), (byte)c.V0);
        c.V0 = c.V0 & 0xFFu;
        c.V0 = c.V0 < 8u ? 1u : 0u;
        if (c.V0 == 0u) { m.WriteU8((uint)(c.S3 + 1217), (byte)0); }
        // If +1510 (sign-extended) differs from +1518 (zero-extended), func_80113DE4 checks entry
        // +1522, and a nonzero low byte of its result skips func_800573E8. If the two are equal or
        // the result is zero, func_800573E8 gets the value saved at +1520.
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S3 + 1510));
        c.V0 = (uint)m.ReadU16((uint)(c.S3 + 1518));
        bool handled = false;
        if (c.V1 != c.V0) { c.A0 = (uint)(short)m.ReadU16((uint)(c.S3 + 1522));
        c.RA = 0x80113DB0u;
        func_80113DE4(c, m);
        c.V0 = c.V0 & 0xFFu;
        handled = c.V0 != 0u; }
        if (!handled) { c.A0 = (uint)(short)m.ReadU16((uint)(c.S3 + 1520));
        c.RA = 0x80113DC8u;
        func_800573E8(c, m); }
        c.RA = m.ReadU32((uint)(c.SP + 40));
        c.S3 = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = unchecked((uint)(c.SP + 48));
    }

    // 0x80113DE4: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113DE4(CpuContext c, IMemory m) { Enter(0x80113DE4u); // 2148613604
            // Sign-extends the low 16 bits of A0, then finds entry A0 + 1 of the 1620-byte-stride
            // table at 0x800AD330, as func_80113940 does.
            c.A1 = 0x800B0000u;
        c.A1 = unchecked(c.A1 - 11472);
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.A0 = unchecked(c.A0 + 1);
        c.V1 = unchecked(c.A0 * 8);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V1 = unchecked(c.V1 * 4);
        c.V1 = unchecked(c.V1 - c.A0);
        c.V0 = unchecked(c.V1 * 16);
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked((uint)(c.V0 + c.A1));
        // Returns 1 when the word at entry+52 is one of the ten listed values and 0 otherwise.
        // ptr_80113C2C tests only the low byte of this result.
        c.V1 = m.ReadU32((uint)(c.V0 + 52));
        if (c.V1 == 0x5CFu || c.V1 == 0x5D4u || c.V1 == 0x5E7u || c.V1 == 0x5E8u
            || c.V1 == 0x5E9u || c.V1 == 0x5EAu || c.V1 == 0x5EBu || c.V1 == 0x5F4u
            || c.V1 == 0x5FDu || c.V1 == 0x60Bu) { c.V0 = 1u; return; }
        c.V0 = 0u;
    }

    // 0x80113E80: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80113E80(CpuContext c, IMemory m) { Enter(0x80113E80u); // 2148613760
            // Keeps the arguments across calls in a 56-byte frame: S3 is the row index, S4 the
            // second argument and S5 the third.
            c.SP = unchecked((uint)(c.SP - 56));
        m.WriteU32((uint)(c.SP + 36), c.S3);
        c.S3 = c.A0;
        m.WriteU32((uint)(c.SP + 40), c.S4);
        c.S4 = c.A1;
        m.WriteU32((uint)(c.SP + 44), c.S5);
        c.S5 = c.A2;
        m.WriteU32((uint)(c.SP + 48), c.RA);
        m.WriteU32((uint)(c.SP + 32), c.S2);
        m.WriteU32((uint)(c.SP + 28), c.S1);
        m.WriteU32((uint)(c.SP + 24), c.S0);
        c.RA = 0x80113EB0u;
        // Stores func_80043984's result at 0x800AB1A8 even when it is -1. A result of -1 skips all
        // the setup below.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32((uint)(c.V1 - 20056), c.S1);
        if (c.S1 != c.V0) { c.A0 = c.S4 + 1u;
        c.A1 = 2u;
        c.V0 = 0x800B0000u;
        c.V0 = unchecked(c.V0 - 3352);
        // Index i becomes the 64-byte entry at 0x800AF2E8 + 64*i (0x800B0000 - 3352). Its +56 word
        // receives 0x80114034, the address of ptr_80114034.
        c.S1 = c.S1 << 6;
        c.S1 = c.S1 + c.V0;
        c.V0 = 0x80110000u;
        c.V0 = unchecked(c.V0 + 16436);
        m.WriteU32((uint)(c.S1 + 56), c.V0);
        c.RA = 0x80113EECu;
        // Calls func_80010D3C with the second argument plus 1 and with 2. Its result plus 1
        // becomes field +2, the value that ptr_80114034 steps up and down.
        func_80010D3C(c, m);
        c.A2 = 0x800B0000u;
        c.A2 = unchecked(c.A2 - 11472);
        // A0 becomes 0x800AD330 + 1620 + 1620*S3, which is entry S3 + 1 of the table func_80113940
        // reads.
        c.V1 = unchecked(c.S3 * 8);
        c.V1 = unchecked(c.V1 - c.S3);
        c.V1 = unchecked(c.V1 * 4);
        c.V1 = unchecked(c.V1 - c.S3);
        c.A0 = unchecked(c.V1 * 16);
        c.A0 = unchecked(c.A0 - c.V1);
        c.A0 = unchecked(c.A0 * 4);
        c.V1 = unchecked((uint)(c.A2 + 1620));
        c.A0 = unchecked((uint)(c.A0 + c.V1));
        c.S2 = 0x80110000u;
        c.S2 = unchecked(c.S2 + 20348);
        c.A1 = c.S2;
        c.A3 = 0u;
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16((uint)(c.S1 + 2), (ushort)c.V0);
        // Recomputes the address of entry S3 + 1 to read its halfword at +16, which decides the
        // value stored at field +16 below.
        c.V0 = unchecked(c.S3 + 1);
        c.V1 = unchecked(c.V0 * 8);
        c.V1 = unchecked(c.V1 - c.V0);
        c.V1 = unchecked(c.V1 * 4);
        c.V1 = unchecked(c.V1 - c.V0);
        c.V0 = unchecked(c.V1 * 16);
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 + c.A2);
        m.WriteU8((uint)(c.S1 + 4), (byte)0);
        c.S0 = (uint)m.ReadU16((uint)(c.V0 + 16));
        // Passes -40 and -178 as stack arguments to func_8007FB10. A2 is the word at offset 56 of
        // row S3 in the 80-byte-row table at 0x800D61F0.
        c.V0 = 0xFFFFFFD8u;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        c.V0 = 0xFFFFFF4Eu;
        c.V1 = 0x800D0000u;
        c.V1 = unchecked(c.V1 + 25072);
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.V0 = c.S3 << 2;
        c.V0 = unchecked(c.V0 + c.S3);
        c.V0 = unchecked(c.V0 * 16);
        c.V0 = unchecked(c.V0 + c.V1);
        c.A2 = m.ReadU32((uint)(c.V0 + 56));
        // Sets field +16 to 2048 when the low 12 bits are at most 2048 and to 0 otherwise. For
        // example, 0x300 gives 768 - 2048 = -1280, which is below 1, so 2048; 0xA00 gives 512, so
        // 0.
        c.S0 = unchecked(c.S0 & 0xFFFu);
        c.S0 = unchecked(c.S0 - 2048);
        c.S0 = (uint)((int)c.S0 < 1 ? 1 : 0);
        c.S0 = unchecked(c.S0 * 2048);
        c.RA = 0x80113F9Cu;
        func_8007FB10(c, m);
        // Copies from the buffer at 0x80114F7C: +8 unchanged, +10 lowered by 128, and +12
        // unchanged.
        c.V0 = (uint)m.ReadU16((uint)(c.S2 + 8));
        c.A0 = c.S1;
        m.WriteU16((uint)(c.S1 + 8), (ushort)c.V0);
        c.V0 = (uint)m.ReadU16((uint)(c.S2 + 10));
        c.A1 = 2u;
        c.V0 = unchecked(c.V0 - 128);
        m.WriteU16((uint)(c.S1 + 10), (ushort)c.V0);
        c.V1 = (uint)m.ReadU16((uint)(c.S2 + 12));
        // Writes 0x2000 into +20, +22 and +24. +32 gets the third argument as a countdown, +34 the
        // second argument, +36 the value 1 as the step direction, and +52 the row index S3.
        c.V0 = 0x2000u;
        m.WriteU16((uint)(c.S1 + 20), (ushort)c.V0);
        m.WriteU16((uint)(c.S1 + 22), (ushort)c.V0);
        m.WriteU16((uint)(c.S1 + 24), (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU16((uint)(c.S1 + 14), (ushort)0);
        m.WriteU16((uint)(c.S1 + 16), (ushort)c.S0);
        m.WriteU16((uint)(c.S1 + 18), (ushort)0);
        m.WriteU16((uint)(c.S1 + 32), (ushort)c.S5);
        m.WriteU16((uint)(c.S1 + 34), (ushort)c.S4);
        m.WriteU16((uint)(c.S1 + 36), (ushort)c.V0);
        m.WriteU16((uint)(c.S1 + 52), (ushort)c.S3);
        m.WriteU16((uint)(c.S1 + 12), (ushort)c.V1);
        c.RA = 0x80113FF4u;
        // Calls func_8006D400(entry, 2) before func_8006D58C(entry, 0x80, 0x80, 0x80).
        // ptr_80114034 calls the two in the opposite order.
        func_8006D400(c, m);
        c.A0 = c.S1;
        c.A1 = 0x80u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114008u;
        func_8006D58C(c, m);
        // Writes -150 (0xFF6A) to field +30.
        c.V0 = 0xFFFFFF6Au;
        m.WriteU16((uint)(c.S1 + 30), (ushort)c.V0); }
        c.RA = m.ReadU32((uint)(c.SP + 48));
        c.S5 = m.ReadU32((uint)(c.SP + 44));
        c.S4 = m.ReadU32((uint)(c.SP + 40));
        c.S3 = m.ReadU32((uint)(c.SP + 36));
        c.S2 = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = unchecked((uint)(c.SP + 56));
    }

    // 0x80114034: Function
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80114034(CpuContext c, IMemory m) { Enter(0x80114034u); // 2148614196
            // Takes a 64-byte entry set up by func_80113E80 in A0 and keeps it in S1.
            c.SP = unchecked((uint)(c.SP - 40));
        m.WriteU32((uint)(c.SP + 28), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)(c.SP + 24), c.S0);
        c.S0 = 0x80110000u;
        c.S0 = unchecked(c.S0 + 20348);
        c.A1 = c.S0;
        c.A3 = 0u;
        c.V1 = 0x800D0000u;
        c.V1 = unchecked(c.V1 + 25072);
        m.WriteU32((uint)(c.SP + 32), c.RA);
        // Decrements the countdown at +32 and stores it before anything else. The zero test
        // happens only at the end.
        c.V0 = (uint)m.ReadU16((uint)(c.S1 + 32));
        // The row index n from +52 selects the word at offset 56 of row n in 0x800D61F0, and the
        // entry 0x800ACD84 + 1620*n for func_8007FB10. The stack arguments are -40 and -178, as in
        // func_80113E80.
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 52));
        c.V0 = unchecked(c.V0 - 1);
        m.WriteU16((uint)(c.S1 + 32), (ushort)c.V0);
        c.V0 = 0xFFFFFFD8u;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        c.V0 = 0xFFFFFF4Eu;
        m.WriteU32((uint)(c.SP + 20), c.V0);
        c.V0 = c.A0 << 2;
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = unchecked(c.V0 * 16);
        c.V0 = unchecked(c.V0 + c.V1);
        c.A2 = m.ReadU32((uint)(c.V0 + 56));
        c.V0 = c.A0 << 3;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = unchecked(c.V0 * 4);
        c.V0 = unchecked(c.V0 - c.A0);
        c.V1 = unchecked(c.V0 * 16);
        c.V1 = unchecked(c.V1 - c.V0);
        c.V1 = unchecked(c.V1 * 4);
        c.A0 = 0x800B0000u;
        c.A0 = unchecked(c.A0 - 9852);
        c.A0 = unchecked((uint)(c.V1 + c.A0));
        c.RA = 0x801140C0u;
        func_8007FB10(c, m);
        // Refreshes +8, +10 (minus 128) and +12 from the buffer at 0x80114F7C.
        c.V0 = (uint)m.ReadU16((uint)(c.S0 + 8));
        m.WriteU16((uint)(c.S1 + 8), (ushort)c.V0);
        c.V0 = (uint)m.ReadU16((uint)(c.S0 + 10));
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 36));
        c.V0 = unchecked(c.V0 - 128);
        m.WriteU16((uint)(c.S1 + 10), (ushort)c.V0);
        c.V0 = (uint)m.ReadU16((uint)(c.S0 + 12));
        // +36 is the direction flag. When it is set, +2 rises by 1 per call until it equals
        // func_80010D3C(+34 + 1, 4); then it steps down once and +36 is cleared. When it is clear,
        // +2 falls until it equals func_80010D3C(+34 + 1, 2); then it steps up once and +36 is
        // set. With an upper limit of 6 and +2 = 4 rising, the values are 5, 6, then 5 with the
        // flag cleared.
        if (c.V1 != 0u) { m.WriteU16((uint)(c.S1 + 12), (ushort)c.V0);
        c.A1 = 4u;
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 34));
        c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 2));
        c.A0 = unchecked(c.A0 + 1);
        c.RA = 0x801140FCu;
        func_80010D3C(c, m);
        if (c.S0 == c.V0) { c.V0 = (uint)m.ReadU16((uint)(c.S1 + 2));
        m.WriteU16((uint)(c.S1 + 36), (ushort)0);
        c.V0 = unchecked(c.V0 - 1); }
        else { c.V0 = (uint)m.ReadU16((uint)(c.S1 + 2));
        c.V0 = unchecked(c.V0 + 1); } }
        else { m.WriteU16((uint)(c.S1 + 12), (ushort)c.V0);
        c.A1 = 2u;
        c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 34));
        c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 2));
        c.A0 = unchecked(c.A0 + 1);
        c.RA = 0x80114130u;
        func_80010D3C(c, m);
        c.V1 = 1u;
        // The comparison uses +2 as read before the call, held in S0, so reaching a limit takes
        // effect on the following call.
        if (c.S0 != c.V0) { c.V0 = (uint)m.ReadU16((uint)(c.S1 + 2));
        c.V0 = unchecked(c.V0 - 1); }
        else { c.V0 = (uint)m.ReadU16((uint)(c.S1 + 2));
        m.WriteU16((uint)(c.S1 + 36), (ushort)c.V1);
        c.V0 = unchecked(c.V0 + 1); } }
        // Writes the new +2 value back once for both branches.
        m.WriteU16((uint)(c.S1 + 2), (ushort)c.V0);
        c.A0 = c.S1;
        c.A1 = 0x80u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011416Cu;
        func_8006D58C(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.RA = 0x80114178u;
        func_8006D400(c, m);
        // When the countdown at +32 reaches zero, func_80043B50 receives the entry. A countdown
        // that starts at 3 triggers it on the third call.
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 32));
        if (c.V0 == 0u) { c.A0 = c.S1;
        c.RA = 0x80114190u;
        func_80043B50(c, m); }
        c.RA = m.ReadU32((uint)(c.SP + 32));
        c.S1 = m.ReadU32((uint)(c.SP + 28));
        c.S0 = m.ReadU32((uint)(c.SP + 24));
        c.SP = unchecked((uint)(c.SP + 40));
    }

}

#pragma warning restore CS8981
