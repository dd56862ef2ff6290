/*
 * Picks an entry in an array of 1620-byte records by the index passed in A0, then acts on two
 * words read from that record: a selector at offset 52 and a state word at offset 48. The record
 * address is 0x800AD330 plus 1620 times (index + 1). Eleven selector values each need a specific
 * state value. When it matches, the method calls func_80064470 with the index and keeps the
 * returned V0 in S2. It then passes that value and the index to five three-argument calls, then to
 * func_800646D8 and func_80064764, with constants chosen by the case; six of the cases run this
 * sequence twice. Any other selector reads a signed halfword at offset 1030 and calls
 * func_800644F0 with the index only when it equals 8. S0–S3 and RA are saved in a 64-byte frame on
 * entry and reloaded from it on every path.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using Recompiled;


namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes the entry index in c.A0. Memory is reached only through m, and all register
        /// effects go through c. The method does not return a C# value. On return, V0, V1 and A0–A3
        /// hold whatever the last step left in them. SP, RA and S0–S3 are reloaded from the frame
        /// this method builds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80112D68(CpuContext c, IMemory m) {
            CallRing.Enter(unchecked((uint)0x80112D68));
            // Reserves a 64-byte frame. Offsets 16–36 carry the fifth and later arguments of the
            // calls below; the first 16 bytes sit behind A0–A3. Offsets 40–56 hold the saved S0,
            // S1, S2, S3 and RA. Every access below is relative to this new SP, so this
            // subtraction must come first, and the frame is released only at the very end.
            c.SP = c.SP - 64;
            // S3 is stored before it is overwritten with the index. The restore at the end brings
            // back the caller's value, not the index.
            m.WriteU32(c.SP + 52, c.S3);
            // The index lives in S3 rather than A0 because A0 is reloaded for every call below.
            // Each step passes the index again from S3: as A0 to func_80064470, func_800644F0 and
            // the index multiply, and as A1 to every other call.
            c.S3 = c.A0;
            // These two lines form the array base 0x800B0000 - 11472 = 0x800AD330. The same pair
            // is repeated in the default case to rebuild the same address.
            c.A0 = unchecked((uint)0x800B0000);
            c.A0 = c.A0 - 11472;
            // The shifts and subtractions multiply (index + 1) by 1620 without a multiply
            // instruction. V0 = 8n - n = 7n, then 28n, then 28n - n = 27n. Next V1 = 16 * 27n =
            // 432n, then 432n - 27n = 405n, then 4 * 405n = 1620n. For index 0, n = 1, so V1
            // becomes 1620 before the base is added.
            c.V1 = c.S3 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // V1 now holds the record address, 0x800AD330 + 1620 * (index + 1). Index 0 gives
            // 0x800AD984 and index 1 gives 0x800ADFD8. The math is unsigned 32-bit and wraps.
            // Index 0xFFFFFFFF makes n = 0 and lands exactly on 0x800AD330, and large indexes wrap
            // around the address space.
            c.V1 = c.V1 + c.A0;
            // RA must be saved before any call, because each call below first stores a new value
            // into c.RA. S0, S1 and S2 are saved here, after the address arithmetic. The order
            // does not matter, since none of those registers has been changed yet.
            m.WriteU32(c.SP + 56, c.RA);
            m.WriteU32(c.SP + 48, c.S2);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            // The selector is the full 32-bit word at record offset 52. Only exact matches reach a
            // numbered case.
            c.A0 = m.ReadU32(c.V1 + 52);
            // Each numbered case first compares the word at record offset 48 with its own required
            // value, and breaks to the restore sequence with no calls if they differ. Any selector
            // value not listed falls to the default branch. Case order in the source has no
            // effect, since C# switch matches by value.
            switch (c.A0) {
                // Selector 455 needs state 2. It runs one sequence. The five setter constants are
                // 6, 15, 2, 2 and 30, then func_800646D8 with 47 and 97. The final func_80064764
                // gets A2 = 12 and stack words 0, 0, 13, -100, 0, 0.
                case 455:
                    // Reading the state word into V1 overwrites the record address. After this
                    // line the record is no longer reachable through any register, and the index
                    // in S3 is all that the calls below receive.
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 2;
                    // If the state does not match, control goes straight to the register restore.
                    // Nothing in the record or anywhere else is touched for that index.
                    if (c.V1 != c.V0) { break; }
                    // func_80064470 receives only the index in A0. Its V0 result is what every
                    // following call in this sequence gets as its first argument.
                    c.A0 = c.S3;
                    // Before each call, RA is set to the address just after that call site. This
                    // mirrors what a jump-and-link would leave, so a callee that saves or inspects
                    // RA sees the expected value.
                    c.RA = unchecked((uint)0x80112E6C);
                    func_80064470(c, m);
                    // The result goes into S2 because V0 may be overwritten by each later call. S2
                    // is one of the registers this method saved, so it can be reused here and
                    // still be restored for the caller.
                    c.S2 = c.V0;
                    // This is the first of five three-argument calls with the same shape: A0 = the
                    // value from func_80064470, A1 = the index, A2 = a small constant. Only the
                    // constants differ between cases. They are 6, 15, 2, 2 and 30 here, passed to
                    // func_80064538, func_80064588, func_800645E8, func_80064638 and func_80064688
                    // in that order.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 6;
                    c.RA = unchecked((uint)0x80112E80);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 15;
                    c.RA = unchecked((uint)0x80112E90);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80112EA0);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80112EB0);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 30;
                    c.RA = unchecked((uint)0x80112EC0);
                    func_80064688(c, m);
                    // func_800646D8 takes eight arguments. A0–A3 carry the value in S2, the index,
                    // 47 and 97. The other four go in the stack slots at SP+16, +20, +24 and +28,
                    // which hold 177 and then three zeros. The same eight arguments appear in
                    // every sequence except the one for selector 521.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.V0 = 177;
                    // SP+16 is the fifth argument slot, the first one past the registers. It is
                    // written before the call because the callee reads it from the caller's frame.
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80112EE8);
                    func_800646D8(c, m);
                    // func_80064764 takes ten arguments. There are four in registers, here 12 and
                    // 0 in A2/A3, and six words at SP+16 through SP+36. The writes are not in
                    // address order (SP+24 first). This has no effect, because nothing reads the
                    // slots until the call.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 12;
                    c.A3 = 0;
                    c.V0 = 13u;
                    m.WriteU32(c.SP + 24, c.V0);
                    // -100 is stored as the unsigned word 0xFFFFFF9C, the two's-complement form. A
                    // callee reading the eighth argument as signed sees -100.
                    c.V0 = unchecked((uint)-100);
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 28, c.V0);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    // The last call in every numbered case gets the same RA value, 0x80113AC0. All
                    // those paths continue at the common restore sequence after the switch.
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 457 needs state 1. It runs one sequence, which differs from 455 only in
                // the setter constants 5, 10, 1, 0 and 30. The func_800646D8 and func_80064764
                // arguments are identical to those of 455.
                case 457:
                    c.A0 = unchecked((uint)0x800B0000);
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 1;
                    if (c.V1 != c.V0) { break; }
                    // The index goes to func_80064470 again, as in every case, so each sequence
                    // starts from a fresh result tied to this index.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80112F2C);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.RA = unchecked((uint)0x80112F40);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80112F50);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 1;
                    c.RA = unchecked((uint)0x80112F60);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80112F70);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 30;
                    c.RA = unchecked((uint)0x80112F80);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.V0 = 177;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80112FA8);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 12;
                    c.A3 = 0;
                    c.V0 = 13u;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = unchecked((uint)-100);
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 28, c.V0);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 459 needs state 2 and runs two complete sequences for the same index.
                // Both use setter constants 31, 10, 3, 0 and 10. The first ends with
                // func_80064764(A2 = 2, slot 24 = 3, slot 32 = 50). The second ends with A2 = 5,
                // slot 24 = 6 and the same 50.
                case 459:
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 2;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80112FEC);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 31;
                    c.RA = unchecked((uint)0x80113000);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113010);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 3;
                    c.RA = unchecked((uint)0x80113020);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113030);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113040);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    // 177 is put in S1 rather than V0 so the second sequence can pass it again
                    // without reloading. V0 is overwritten by the calls in between.
                    c.S1 = 177;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113068);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.A3 = 0;
                    c.V0 = 3;
                    // S0 keeps 50 for the ninth argument, at SP+32, of both func_80064764 calls in
                    // this case. S0 is saved and restored, so this does not leak to the caller.
                    c.S0 = 50;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x8011309C);
                    func_80064764(c, m);
                    // The second sequence starts here. func_80064470 is called again with the same
                    // index and its new result replaces S2. From this point the first result is no
                    // longer held in any register, and only the second is passed to the calls
                    // below.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x801130A4);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 31;
                    c.RA = unchecked((uint)0x801130B8);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801130C8);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 3;
                    c.RA = unchecked((uint)0x801130D8);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x801130E8);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801130F8);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x8011311C);
                    func_800646D8(c, m);
                    // The closing call of the second sequence differs from the first in A2 (5
                    // instead of 2) and in the seventh argument (6 instead of 3). The ninth
                    // argument is still the 50 held in S0.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.A3 = 0;
                    c.V0 = 6u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 510 needs state 4 and runs two sequences. Both use setter constants 8,
                // 10, 2, 2 and 8 and the usual 47/97/177 arguments. The closing calls are
                // func_80064764 with (2, slot 24 = 3, slot 32 = 50) and then (5, slot 24 = 6, slot
                // 32 = 50), the same pattern as selector 459.
                case 510:
                    c.A0 = unchecked((uint)0x800B0000);
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 4;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113160);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x80113174);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113184);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113194);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x801131A4);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x801131B4);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.S1 = 177;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x801131DC);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.A3 = 0;
                    c.V0 = 3;
                    c.S0 = 50;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113210);
                    func_80064764(c, m);
                    // Second sequence for selector 510. It repeats every constant of the first
                    // except the closing func_80064764 arguments, written below.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113218);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x8011322C);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x8011323C);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x8011324C);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x8011325C);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x8011326C);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113290);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.A3 = 0;
                    c.V0 = 6u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 1316 needs state 4 and performs exactly the same calls with the same
                // constants as selector 510. The two selector values lead to identical effects.
                case 1316:
                    c.A0 = unchecked((uint)0x800B0000);
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 4;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x801132D4);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x801132E8);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801132F8);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113308);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113318);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x80113328);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.S1 = 177;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113350);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.A3 = 0;
                    c.V0 = 3;
                    c.S0 = 50;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113384);
                    func_80064764(c, m);
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x8011338C);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x801133A0);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801133B0);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x801133C0);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x801133D0);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x801133E0);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113404);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.A3 = 0;
                    c.V0 = 6u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 511 needs state 4 and matches selector 510 except that the first setter
                // constant is 6 instead of 8 in both sequences. The closing arguments are the same
                // two pairs: 2/3 and 5/6, each with 50.
                case 511:
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 4;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113448);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 6;
                    c.RA = unchecked((uint)0x8011345C);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x8011346C);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x8011347C);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x8011348C);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x8011349C);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.S1 = 177;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x801134C4);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.A3 = 0;
                    c.V0 = 3;
                    c.S0 = 50;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x801134F8);
                    func_80064764(c, m);
                    // Second sequence for selector 511. The first setter constant is again 6, and
                    // S1 = 177 and S0 = 50 carry over from the first sequence.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113500);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 6;
                    c.RA = unchecked((uint)0x80113514);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113524);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113534);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113544);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 8;
                    c.RA = unchecked((uint)0x80113554);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113578);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.A3 = 0;
                    c.V0 = 6u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 512 needs state 5 and runs one sequence. The setter constants are 7,
                // 10, 2, 2 and 0. The closing func_80064764 call is the only one in this method
                // whose six stack arguments are all zero, with A2 = 14.
                case 512:
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 5;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x801135BC);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 7;
                    c.RA = unchecked((uint)0x801135D0);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801135E0);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x801135F0);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113600);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113610);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.V0 = 177;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113638);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 14;
                    c.A3 = 0;
                    // All six stack slots are written as zero. They are rewritten before every
                    // func_80064764 call, so values from earlier calls never carry over.
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 521 needs state 5 and runs one sequence. The setter constants are 7,
                // 10, 1, 2 and 50, and the closing func_80064764 arguments are the same as for
                // 455.
                case 521:
                    c.A0 = unchecked((uint)0x800B0000);
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 5;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113670);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 7;
                    c.RA = unchecked((uint)0x80113684);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113694);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 1;
                    c.RA = unchecked((uint)0x801136A4);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x801136B4);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 50;
                    c.RA = unchecked((uint)0x801136C4);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    // A3 is 87 here, the only place the fourth argument of func_800646D8 is not
                    // 97. The other seven arguments are unchanged.
                    c.A3 = 87;
                    c.V0 = 177;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x801136EC);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 12;
                    c.A3 = 0;
                    c.V0 = 13u;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = unchecked((uint)-100);
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 28, c.V0);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 522 needs state 2 and runs one sequence. The setter constants are 7,
                // 10, 1, 0 and 10, and the closing arguments are the same as for 455 (12, 13,
                // -100).
                case 522:
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 2;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113730);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 7;
                    c.RA = unchecked((uint)0x80113744);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113754);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 1;
                    c.RA = unchecked((uint)0x80113764);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113774);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113784);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.V0 = 177;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x801137AC);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 12;
                    c.A3 = 0;
                    c.V0 = 13u;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = unchecked((uint)-100);
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 28, c.V0);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 527 needs state 8 and runs two sequences. Both use setter constants 7,
                // 10, 1, 0 and 10. The closing calls follow the 2/3 then 5/6 pattern of selector
                // 459, but with 150 instead of 50 as the ninth argument.
                case 527:
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 8;
                    if (c.V1 != c.V0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x801137F0);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 7;
                    c.RA = unchecked((uint)0x80113804);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113814);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 1;
                    c.RA = unchecked((uint)0x80113824);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113834);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x80113844);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    c.S1 = 177;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x8011386C);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.A3 = 0;
                    c.V0 = 3;
                    // S0 = 150 is the ninth argument of both closing calls in this case. This is
                    // the only case that uses a value other than 50 or 0 in that slot.
                    c.S0 = 150;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x801138A0);
                    func_80064764(c, m);
                    // Second sequence for selector 527, reusing S1 = 177 and S0 = 150 from the
                    // first.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x801138A8);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 7;
                    c.RA = unchecked((uint)0x801138BC);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801138CC);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 1;
                    c.RA = unchecked((uint)0x801138DC);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x801138EC);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.RA = unchecked((uint)0x801138FC);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S1);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113920);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 5;
                    c.A3 = 0;
                    c.V0 = 6u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, c.S0);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Selector 509 needs state 0. The state word is read into V0 and compared directly
                // with zero, so no comparison constant is loaded. It runs two sequences, each with
                // setter constants 20, 25, 2, 0 and 0.
                case 509:
                    c.V0 = m.ReadU32(c.V1 + 48);
                    // Any nonzero state word, including large unsigned values, skips all calls for
                    // this selector.
                    if (c.V0 != 0) { break; }
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113964);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 20;
                    c.RA = unchecked((uint)0x80113978);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 25;
                    c.RA = unchecked((uint)0x80113988);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113998);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x801139A8);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x801139B8);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    // In this case S0 carries 177 for both func_800646D8 calls. S1 is left
                    // untouched, which is harmless because the restore brings back its saved value
                    // anyway.
                    c.S0 = 177;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x801139E0);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    // The first closing call uses A2 = 13 and seventh argument 12, with every
                    // other stack slot zero. The second, below, uses 10 and 9.
                    c.A2 = 13;
                    c.A3 = 0;
                    c.V0 = 12u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113A10);
                    func_80064764(c, m);
                    // Second sequence for selector 509. The new func_80064470 result again
                    // replaces S2, and S0 still holds 177 for the fifth argument.
                    c.A0 = c.S3;
                    c.RA = unchecked((uint)0x80113A18);
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 20;
                    c.RA = unchecked((uint)0x80113A2C);
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 25;
                    c.RA = unchecked((uint)0x80113A3C);
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 2;
                    c.RA = unchecked((uint)0x80113A4C);
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113A5C);
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0;
                    c.RA = unchecked((uint)0x80113A6C);
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 47;
                    c.A3 = 97;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, 0u);
                    m.WriteU32(c.SP + 28, 0u);
                    c.RA = unchecked((uint)0x80113A90);
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 10;
                    c.A3 = 0;
                    c.V0 = 9u;
                    m.WriteU32(c.SP + 16, 0u);
                    m.WriteU32(c.SP + 20, 0u);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0u);
                    m.WriteU32(c.SP + 32, 0u);
                    m.WriteU32(c.SP + 36, 0u);
                    c.RA = unchecked((uint)0x80113AC0);
                    func_80064764(c, m);
                    break;
                // Reached for any selector other than the eleven listed. No state-word check
                // applies here; only the halfword at offset 1030 decides whether anything is
                // called.
                default:
                    // This rebuilds the same record address as at the start, 0x800AD330 + 1620 *
                    // (index + 1), this time in V0. Index 2 gives n = 3 and 0x800AD330 + 4860.
                    c.A0 = unchecked((uint)0x800B0000);
                    c.A0 = c.A0 - 11472;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    // The halfword at record offset 1030 is sign-extended to 32 bits before the
                    // comparison. A stored 0x0008 becomes 8 and matches. 0xFFF8 becomes 0xFFFFFFF8
                    // (-8) and does not match, and neither does any value with the top bit set.
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030);
                    c.V0 = 8;
                    // Only the exact value 8 leads to func_800644F0, which receives the index
                    // alone in A0. Any other value leaves this path without any call.
                    if (c.V1 == c.V0) {
                        c.A0 = c.S3;
                        // This is the only call in the method that does not return to 0x80113AC0,
                        // since it sits inside the default branch.
                        c.RA = unchecked((uint)0x80113B04);
                        func_800644F0(c, m);
                    }
                    break;
            }
            // Every path, including early breaks on a state mismatch, reaches this restore. RA and
            // S0–S3 are reloaded from the slots written at entry. SP is still the frame pointer
            // here, and it must not change until these loads finish.
            c.RA = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            // Releases the 64-byte frame, so SP ends where it was on entry. Anything written at
            // SP+16 to SP+56 is now outside the frame.
            c.SP = c.SP + 64;
        }
    }
}
