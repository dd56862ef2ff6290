/*
 * Fills a fixed table of signed 16-bit values starting at 0x800D5330 and stores -1000 as a word at
 * GP+2004. The table is eighteen records spaced 48 bytes apart, at offsets 0 through 816. Only the
 * first 24 bytes (twelve halfwords) of each record are written, so bytes 24 to 47 keep whatever
 * they held. Values are loaded into registers once and reused across records, so several records
 * come out identical. In every record the first halfword is -30 and the last four are 60, -150, 17
 * and 10. S0 to S3 are used as scratch and are restored before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// No argument register is read as input; the only incoming values it depends on are SP, for
    /// the 16-byte save area, and GP, for the single word store.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80011FFC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80011FFCu);
        // Opens a 16-byte frame holding S0 at SP+0, S1 at +4, S2 at +8 and S3 at +12; RA is not
        // saved because the body makes no guest calls.
        c.SP = c.SP - 16;
        m.WriteU32(c.SP + 8, c.S2);
        m.WriteU32(c.SP, c.S0);
        m.WriteU32(c.SP + 4, c.S1);
        m.WriteU32(c.SP + 12, c.S3);
        // T8 starts at 10. It is copied into T1 for halfword +22 of most records and is stored
        // directly into +22 of the record at 240, before it is reassigned to 32 further down.
        c.T8 = 10;
        // 4294966296 is 2^32 - 1000, so the word at GP+2004 becomes -1000 in two's complement.
        c.V0 = 4294966296u;
        m.WriteU32(c.GP + 2004, c.V0);
        // A0 = 0x800D0000 + 21296 = 0x800D5330, the table base; each record is A0 plus a multiple
        // of 48, and V0 is repointed at each record in turn.
        c.A0 = 0x800D0000u; // 2148335616
        c.A0 = c.A0 + 21296;
        // Each WriteU16 keeps only the low 16 bits: A2 = 4294967266 truncates to 0xFFE2, which
        // reads back as -30 when loaded as a signed halfword; T4 (-360), T0 (-150) and the other
        // large constants work the same way.
        c.A2 = 4294967266u;
        m.WriteU16(c.A0, (ushort)((uint)c.A2));
        c.A1 = 15;
        c.V0 = c.A0 + 432;
        // Values in this first block: A1 15, T4 -360, T3 26, T5 14, T2 60, T0 -150, A3 17, T1 10.
        // Together they form record 0, whose halfwords in order are -30, 15, -360, 26, 15, 14, 15,
        // -30, 60, -150, 17, 10.
        c.T4 = 4294966936u;
        m.WriteU16(c.A0 + 2, (ushort)((uint)c.A1));
        c.T3 = 26;
        m.WriteU16(c.A0 + 4, (ushort)((uint)c.T4));
        c.T5 = 14;
        m.WriteU16(c.A0 + 6, (ushort)((uint)c.T3));
        c.T2 = 60;
        m.WriteU16(c.A0 + 10, (ushort)((uint)c.T5));
        c.T0 = 4294967146u;
        m.WriteU16(c.A0 + 8, (ushort)((uint)c.A1));
        c.A3 = 17;
        m.WriteU16(c.A0 + 12, (ushort)((uint)c.A1));
        c.T1 = c.T8;
        m.WriteU16(c.A0 + 14, (ushort)((uint)c.A2));
        // S2 40, S0 -350, T6 25, S1 19 and T7 180 set the record at 432 apart: its halfwords are
        // -30, 40, -350, 25, 19, 15, 180, -30, 60, -150, 17, 10.
        c.S2 = 40;
        m.WriteU16(c.A0 + 16, (ushort)((uint)c.T2));
        c.S0 = 4294966946u;
        m.WriteU16(c.A0 + 18, (ushort)((uint)c.T0));
        c.T6 = 25;
        m.WriteU16(c.A0 + 20, (ushort)((uint)c.A3));
        c.S1 = 19;
        m.WriteU16(c.A0 + 22, (ushort)((uint)c.T1));
        c.T7 = 180;
        // Stored through A0 + 432, while the rest of this record goes through V0, which already
        // holds the same address.
        m.WriteU16(c.A0 + 432, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.S2));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.S0));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T6));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.S1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.T7));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The record at 48 matches record 0 except at three places: +4 is V1 = -320 (2^32 -
        // 4294966976), +6 is 25, and +10 is 15 instead of 14.
        c.V0 = c.A0 + 48;
        c.V1 = 4294966976u;
        m.WriteU16(c.A0 + 48, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T6));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The record at 96 is built from exactly the registers of record 0, so the two are
        // identical.
        c.V0 = c.A0 + 96;
        m.WriteU16(c.A0 + 96, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The record at 144 repeats the registers of the record at 432 one for one, so the two are
        // identical.
        c.V0 = c.A0 + 144;
        m.WriteU16(c.A0 + 144, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.S2));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.S0));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T6));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.S1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.T7));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 192;
        // T3 and T4 are overwritten here, to -450 at +4 and 32 at +6. This must follow records 0
        // and 96, which still needed the old 26 and -360. The record at 192 reads -30, 15, -450,
        // 32, 15, 14, 15, -30, 60, -150, 17, 10.
        c.T3 = 4294966846u;
        c.T4 = 32;
        m.WriteU16(c.A0 + 192, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 384;
        // The record at 384 takes S3 = -300 at +4 and V1 = 28 at +6. V1 is then reused as 140 for
        // +14, the only record where +14 is not -30, so the +6 store must precede that
        // reassignment.
        c.S3 = 4294966996u;
        c.V1 = 28;
        m.WriteU16(c.A0 + 384, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.V1));
        c.V1 = 140;
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.S3));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 288;
        m.WriteU16(c.A0 + 288, (ushort)((uint)c.A2));
        // The record at 288 reuses V1 the same way: -530 (2^32 - 4294966766) goes to +4 before V1
        // becomes 35 for +6. Its other fields match the record at 48.
        c.V1 = 4294966766u;
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.V1));
        c.V1 = 35;
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The record at 240 has the same fields as the record at 432, but takes +22 straight from
        // T8.
        c.V0 = c.A0 + 240;
        m.WriteU16(c.A0 + 240, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.S2));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.S0));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T6));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        // This +22 store must stay ahead of the next line: T8 still holds 10 here, and once it
        // becomes 32 it feeds +6 of the records at 768 and 816.
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T8));
        c.T8 = 32;
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.S1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.T7));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        // The record at 336 reuses S3 (-300) at +4 like the record at 384, with V1 = 27 at +6 and
        // -30 at +14.
        c.V0 = c.A0 + 336;
        c.V1 = 27;
        m.WriteU16(c.A0 + 336, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.S3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.T2));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 480;
        // V1 = 60 equals T2 and serves +16 from here on. The eight records from 480 to 816
        // therefore all read -30, 15, -450, 32, 15, 14, 15, -30, 60, -150, 17, 10, the same as the
        // record at 192.
        c.V1 = 60;
        m.WriteU16(c.A0 + 480, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 528;
        m.WriteU16(c.A0 + 528, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 576;
        m.WriteU16(c.A0 + 576, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 624;
        m.WriteU16(c.A0 + 624, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 672;
        m.WriteU16(c.A0 + 672, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        c.V0 = c.A0 + 720;
        m.WriteU16(c.A0 + 720, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T4));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The records at 768 and 816 take +6 from T8, now 32, which equals T4, so their content
        // matches the records above them.
        c.V0 = c.A0 + 768;
        m.WriteU16(c.A0 + 768, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 4, (ushort)((uint)c.T3));
        m.WriteU16(c.V0 + 6, (ushort)((uint)c.T8));
        m.WriteU16(c.V0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.V0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.V0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.V0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.V0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.V0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.V0 + 22, (ushort)((uint)c.T1));
        // The first halfword of the last record is stored through the old A0 before A0 is moved to
        // A0 + 816. Swapping these two lines would place that -30 at 1632 bytes past the base
        // instead.
        m.WriteU16(c.A0 + 816, (ushort)((uint)c.A2));
        c.A0 = c.A0 + 816;
        m.WriteU16(c.A0 + 2, (ushort)((uint)c.A1));
        m.WriteU16(c.A0 + 4, (ushort)((uint)c.T3));
        // V0 takes T8 (32) for +6, so V0 is 32 when the method returns.
        c.V0 = c.T8;
        m.WriteU16(c.A0 + 6, (ushort)((uint)c.V0));
        m.WriteU16(c.A0 + 10, (ushort)((uint)c.T5));
        m.WriteU16(c.A0 + 8, (ushort)((uint)c.A1));
        m.WriteU16(c.A0 + 12, (ushort)((uint)c.A1));
        m.WriteU16(c.A0 + 14, (ushort)((uint)c.A2));
        m.WriteU16(c.A0 + 16, (ushort)((uint)c.V1));
        m.WriteU16(c.A0 + 18, (ushort)((uint)c.T0));
        m.WriteU16(c.A0 + 20, (ushort)((uint)c.A3));
        m.WriteU16(c.A0 + 22, (ushort)((uint)c.T1));
        // Reloads S3 to S0 from the save area and releases the 16-byte frame; the table and the GP
        // word stay as written.
        c.S3 = m.ReadU32(c.SP + 12);
        c.S2 = m.ReadU32(c.SP + 8);
        c.S1 = m.ReadU32(c.SP + 4);
        c.S0 = m.ReadU32(c.SP + 0);
        c.SP = c.SP + 16;
        return;
    }
}
