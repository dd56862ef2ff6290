/*
 * Sets up and steps records in a table of 1580-byte records, each paired with a 64-byte entry,
 * passing every value through CpuContext registers (A0–A3 in, V0 out, SP for the stack) and
 * IMemory. func_8011299C takes a record index from func_80057280, zeroes the record, and has
 * func_801124C8 fill its defaults and three slots. It then creates an entry through func_80112CEC.
 * The record holds the entry value of ptr_80112AE4 at +1528 and the entry holds that of
 * ptr_80112DE4 at +56. The first steps fields by a counter at +1518; the second counts down +24
 * and hands the entry to func_80043B50.
 */
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills defaults into the 1580-byte record whose index arrives in A0, then runs the same run
    /// of setters, func_80058504 through func_800596EC, once for each of slots 0, 1 and 2, with the
    /// slot number in A1 and the record address in A0. It writes only the non-zero fields, so the
    /// record is expected to be cleared first, as func_8011299C does with memset.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801124C8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // CallRing.Enter receives this method's entry value. func_801124C8 and func_80112CEC store
        // the matching values of ptr_80112AE4 and ptr_80112DE4 in memory.
        CallRing.Enter(2148607176u);
        // Reserves a 48-byte frame. Saved S0–S4 and RA sit at SP+24..SP+44, while SP+16 and SP+20
        // carry the fifth and sixth arguments of the calls below.
        c.SP = (uint)(int)((int)c.SP - 48);
        m.WriteU32((uint)((int)c.SP + 24), c.S0);
        // S0 = A0 * 1580, built from shifts and adds as 3, 99, 396, 395 and then 1580 times A0.
        // For index 2 that is 3160, the byte offset of the record.
        c.S0 = (uint)(int)((int)c.A0 << 1);
        c.S0 = (uint)(int)((int)c.S0 + (int)c.A0);
        c.V0 = (uint)(int)((int)c.S0 << 5);
        c.S0 = (uint)(int)((int)c.S0 + (int)c.V0);
        c.S0 = (uint)(int)((int)c.S0 << 2);
        c.S0 = (uint)(int)((int)c.S0 - (int)c.A0);
        c.S0 = (uint)(int)((int)c.S0 << 2);
        c.V0 = 2148204544u;
        c.V0 = (uint)(int)((int)c.V0 + 12936);
        // Adding the fixed table base makes S0 the record address. It stays in S0 because S
        // registers are saved and restored across calls, as this method does with its own.
        c.S0 = (uint)(int)((int)c.S0 + (int)c.V0);
        c.A0 = c.S0;
        c.A1 = 1u;
        // V0 also gets 1; it is the byte stored at +1516.
        c.V0 = c.A1;
        m.WriteU32((uint)((int)c.SP + 44), c.RA);
        m.WriteU32((uint)((int)c.SP + 40), c.S4);
        m.WriteU32((uint)((int)c.SP + 36), c.S3);
        m.WriteU32((uint)((int)c.SP + 32), c.S2);
        m.WriteU32((uint)((int)c.SP + 28), c.S1);
        m.WriteU8((uint)((int)c.S0 + 1516), (byte)c.V0);
        // V0 becomes the same value ptr_80112AE4 passes to CallRing.Enter. Stored at +1528, it
        // ties the record to that method.
        c.V0 = 2148597760u;
        c.V0 = (uint)(int)((int)c.V0 + 10980);
        // +1518 is the counter ptr_80112AE4 tests. Starting it at 0 makes the first ptr_80112AE4
        // call take its func_800566F8 path.
        m.WriteU16((uint)((int)c.S0 + 1518), (ushort)(0));
        m.WriteU32((uint)((int)c.S0 + 1528), c.V0);
        // Each call first loads RA with a return value. The caller's RA is reloaded from SP+44
        // before the end, so it need not survive these calls.
        c.RA = 2148607280u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 3u;
        c.RA = 2148607292u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607312u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607332u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        // The slot-independent setup ends with 4096 in A1, A2 and A3.
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607352u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S3 points to a block of words. Its +96 word picks slot 0's table entry, and its +92 word
        // picks the entries for slots 1 and 2.
        c.S3 = 2148401152u;
        c.S3 = c.S3 - 9848;
        c.A1 = 0u;
        c.S2 = 2148204544u;
        c.V0 = m.ReadU32((uint)((int)c.S3 + 96));
        c.S2 = (uint)(int)((int)c.S2 + 11176);
        // A2 = S2 + 44 * v, built as 3v, 12v, 11v, 44v. A word of 3 gives offset 132 into the
        // 44-byte table at S2.
        c.A2 = (uint)(int)((int)c.V0 << 1);
        c.A2 = (uint)(int)((int)c.A2 + (int)c.V0);
        c.A2 = (uint)(int)((int)c.A2 << 2);
        c.A2 = (uint)(int)((int)c.A2 - (int)c.V0);
        c.A2 = (uint)(int)((int)c.A2 << 2);
        c.A2 = (uint)(int)((int)c.A2 + (int)c.S2);
        c.RA = 2148607408u;
        // From here to func_800596EC, A1 = 0 selects slot 0, and most setters get zeros.
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607428u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607448u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607468u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607488u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607508u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The zero fifth and sixth arguments go on the stack at SP+16 and SP+20. func_80112CEC
        // shows how a callee finds such values: at its SP+64 and SP+68, past its 48-byte frame.
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148607536u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148607564u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4096u;
        // 4096 is kept in S4 and reused as the sixth argument of func_80058F90 for slots 1 and 2.
        c.S4 = c.A3;
        m.WriteU32((uint)((int)c.SP + 16), c.S4);
        m.WriteU32((uint)((int)c.SP + 20), c.S4);
        c.RA = 2148607596u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 2148607616u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 128u;
        // 128 is kept in S1 and reused for both stack arguments of func_80059290 in every slot.
        c.S1 = c.A3;
        m.WriteU32((uint)((int)c.SP + 16), c.S1);
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.RA = 2148607648u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607668u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607688u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148607708u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Slots 1 and 2 both read the +92 word, so they get the same 44-byte table entry.
        c.V0 = m.ReadU32((uint)((int)c.S3 + 92));
        c.A1 = 1u;
        // A shift by A1 & 31 with A1 = 1 equals the plain << 1 used for slot 0, so this is again
        // S2 + 44 * word.
        c.A2 = (uint)(int)((int)c.V0 << (int)(c.A1 & 31));
        c.A2 = (uint)(int)((int)c.A2 + (int)c.V0);
        c.A2 = (uint)(int)((int)c.A2 << 2);
        c.A2 = (uint)(int)((int)c.A2 - (int)c.V0);
        c.A2 = (uint)(int)((int)c.A2 << 2);
        c.A2 = (uint)(int)((int)c.A2 + (int)c.S2);
        c.RA = 2148607748u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148607768u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148607788u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148607808u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148607828u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148607848u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148607876u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148607904u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4096u;
        // Slot 1 differs from slot 0 in two places: func_80058F90's fifth argument is 8192 instead
        // of 4096, and func_80059434 gets A3 = 1.
        c.V0 = 8192u;
        m.WriteU32((uint)((int)c.SP + 16), c.V0);
        m.WriteU32((uint)((int)c.SP + 20), c.S4);
        c.RA = 2148607936u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 2148607956u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 128u;
        m.WriteU32((uint)((int)c.SP + 16), c.S1);
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.RA = 2148607984u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 2148608004u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608024u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608044u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        c.V0 = m.ReadU32((uint)((int)c.S3 + 92));
        c.A1 = 2u;
        c.A2 = (uint)(int)((int)c.V0 << 1);
        c.A2 = (uint)(int)((int)c.A2 + (int)c.V0);
        // A1 is 2 here, so both shifts by A1 & 31 are the << 2 steps of the 44 multiplier.
        c.A2 = (uint)(int)((int)c.A2 << (int)(c.A1 & 31));
        c.A2 = (uint)(int)((int)c.A2 - (int)c.V0);
        c.A2 = (uint)(int)((int)c.A2 << (int)(c.A1 & 31));
        c.A2 = (uint)(int)((int)c.A2 + (int)c.S2);
        c.RA = 2148608084u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608104u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608124u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608144u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608164u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608184u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148608212u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.RA = 2148608240u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 4096u;
        // Slot 2's fifth argument is 16384, so the three slots get 4096, 8192 and 16384, doubling
        // per slot.
        c.V0 = 16384u;
        m.WriteU32((uint)((int)c.SP + 16), c.V0);
        m.WriteU32((uint)((int)c.SP + 20), c.S4);
        c.RA = 2148608272u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 2148608292u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 128u;
        m.WriteU32((uint)((int)c.SP + 16), c.S1);
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.RA = 2148608320u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 1u;
        c.RA = 2148608340u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608360u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148608380u;
        func_800596EC(c, m);
        // Restores RA and S0–S4 from the frame and pops the 48 bytes.
        c.RA = m.ReadU32((uint)((int)c.SP + 44));
        c.S4 = m.ReadU32((uint)((int)c.SP + 40));
        c.S3 = m.ReadU32((uint)((int)c.SP + 36));
        c.S2 = m.ReadU32((uint)((int)c.SP + 32));
        c.S1 = m.ReadU32((uint)((int)c.SP + 28));
        c.S0 = m.ReadU32((uint)((int)c.SP + 24));
        c.SP = (uint)(int)((int)c.SP + 48);
    }

    /// <summary>
    /// Creates a record. It takes an index from func_80057280, clears and initialises the 1580-byte
    /// record, positions it from the output of func_8007FB10, and spawns a 64-byte entry through
    /// func_80112CEC. The incoming A0 is a second index that selects rows in a 1620-byte table and
    /// an 80-byte table.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8011299C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2148608412u);
        // 120-byte frame. SP+16..SP+28 hold outgoing stack arguments, SP+32 onward is a buffer
        // filled by func_8007FB10, and saved registers sit at SP+96..SP+112.
        c.SP = (uint)(int)((int)c.SP - 120);
        m.WriteU32((uint)((int)c.SP + 104), c.S2);
        // The incoming A0 is kept in S2 because A0 is reloaded for every call.
        c.S2 = c.A0;
        m.WriteU32((uint)((int)c.SP + 112), c.RA);
        m.WriteU32((uint)((int)c.SP + 108), c.S3);
        m.WriteU32((uint)((int)c.SP + 100), c.S1);
        m.WriteU32((uint)((int)c.SP + 96), c.S0);
        c.RA = 2148608444u;
        func_80057280(c, m);
        // S1 is the low 16 bits of the result, sign-extended, so a result of 65541 selects record
        // 5. S3 keeps the whole value for the later store at +1520.
        c.S3 = c.V0;
        c.S1 = (uint)(int)((int)c.S3 << 16);
        c.S1 = (uint)((int)((int)c.S1 >> 16));
        // This uses the same 1580-byte stride as func_801124C8, so S0 is the address that method
        // will recompute from S1.
        c.S0 = (uint)(int)((int)c.S1 << 1);
        c.S0 = (uint)(int)((int)c.S0 + (int)c.S1);
        c.V0 = (uint)(int)((int)c.S0 << 5);
        c.S0 = (uint)(int)((int)c.S0 + (int)c.V0);
        c.S0 = (uint)(int)((int)c.S0 << 2);
        c.S0 = (uint)(int)((int)c.S0 - (int)c.S1);
        c.S0 = (uint)(int)((int)c.S0 << 2);
        c.V0 = 2148204544u;
        c.V0 = (uint)(int)((int)c.V0 + 12936);
        c.S0 = (uint)(int)((int)c.S0 + (int)c.V0);
        c.A0 = c.S0;
        c.A1 = 0u;
        // memset clears all 1580 bytes before func_801124C8 writes only its non-zero fields.
        c.A2 = 1580u;
        c.RA = 2148608512u;
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 2148608520u;
        func_801124C8(c, m);
        // V1 = S2 * 1620, built through 7, 28, 27, 432, 405 and then 1620 times S2. S2 = 1 gives
        // offset 1620.
        c.V0 = (uint)(int)((int)c.S2 << 3);
        c.V0 = (uint)(int)((int)c.V0 - (int)c.S2);
        c.V0 = (uint)(int)((int)c.V0 << 2);
        c.V0 = (uint)(int)((int)c.V0 - (int)c.S2);
        c.V1 = (uint)(int)((int)c.V0 << 4);
        c.V1 = (uint)(int)((int)c.V1 - (int)c.V0);
        c.V1 = (uint)(int)((int)c.V1 << 2);
        c.A0 = 2148204544u;
        c.A0 = (uint)(int)((int)c.A0 - 9852);
        c.A0 = (uint)(int)((int)c.V1 + (int)c.A0);
        // A1 points at the local buffer at SP+32, for func_8007FB10 to fill.
        c.A1 = (uint)(int)((int)c.SP + 32);
        c.V1 = 2148335616u;
        c.V1 = (uint)(int)((int)c.V1 + 25072);
        // V0 = S2 * 80 plus a table base. The word at +28 of that 80-byte row becomes the third
        // argument.
        c.V0 = (uint)(int)((int)c.S2 << 2);
        c.V0 = (uint)(int)((int)c.V0 + (int)c.S2);
        c.V0 = (uint)(int)((int)c.V0 << 4);
        c.V0 = (uint)(int)((int)c.V0 + (int)c.V1);
        m.WriteU32((uint)((int)c.SP + 16), 0u);
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.A2 = m.ReadU32((uint)((int)c.V0 + 28));
        c.A3 = 0u;
        c.RA = 2148608608u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        // The sign-extended halfwords at buffer offsets 8 and 12 (SP+40, SP+44) become A1 and A3
        // of func_800584D4, with A2 = 0. func_801124C8 had called it with all zeros.
        c.A1 = (uint)((short)m.ReadU16((uint)((int)c.SP + 40)));
        c.A3 = (uint)((short)m.ReadU16((uint)((int)c.SP + 44)));
        c.A2 = 0u;
        c.RA = 2148608628u;
        func_800584D4(c, m);
        c.A2 = 10000u;
        c.A3 = c.A2;
        c.S1 = 1u;
        c.V1 = 64u;
        // +1522 keeps the incoming A0 and +1520 the low 16 bits of the func_80057280 result, which
        // ptr_80112AE4 later passes to func_800573E8. +1569 gets 1.
        m.WriteU16((uint)((int)c.S0 + 1522), (ushort)(c.S2));
        m.WriteU16((uint)((int)c.S0 + 1520), (ushort)(c.S3));
        m.WriteU8((uint)((int)c.S0 + 1569), (byte)c.S1);
        // Arguments for func_80112CEC: A0 and A1 are the same two buffer halfwords, and A2 = A3 =
        // 10000. The stack words at SP+16..SP+28 are 64, 255, 64 and 20. That method passes the
        // first three to func_8006D58C and stores 20 as the countdown at +24 of the new entry.
        c.A0 = (uint)((short)m.ReadU16((uint)((int)c.SP + 40)));
        c.A1 = (uint)((short)m.ReadU16((uint)((int)c.SP + 44)));
        c.V0 = 255u;
        m.WriteU32((uint)((int)c.SP + 20), c.V0);
        c.V0 = 20u;
        m.WriteU32((uint)((int)c.SP + 16), c.V1);
        m.WriteU32((uint)((int)c.SP + 24), c.V1);
        m.WriteU32((uint)((int)c.SP + 28), c.V0);
        c.RA = 2148608692u;
        func_80112CEC(c, m);
        // V0 is the entry index returned by func_80112CEC. Entries are 64 bytes, so index 3 lands
        // at base + 192, and this sets that entry's byte +60 to 1.
        c.V1 = 2148204544u;
        c.V1 = (uint)(int)((int)c.V1 - 3352);
        c.V0 = (uint)(int)((int)c.V0 << 6);
        c.V0 = (uint)(int)((int)c.V0 + (int)c.V1);
        m.WriteU8((uint)((int)c.V0 + 60), (byte)c.S1);
        c.RA = m.ReadU32((uint)((int)c.SP + 112));
        c.S3 = m.ReadU32((uint)((int)c.SP + 108));
        c.S2 = m.ReadU32((uint)((int)c.SP + 104));
        c.S1 = m.ReadU32((uint)((int)c.SP + 100));
        c.S0 = m.ReadU32((uint)((int)c.SP + 96));
        c.SP = (uint)(int)((int)c.SP + 120);
    }

    /// <summary>
    /// Steps one record, addressed by A0, according to the halfword counter at +1518. It adds fixed
    /// amounts to several halfword fields and sets groups of fields to 128 - 25 * n once the
    /// counter reaches 9 and 16. At 20 or more it passes the value stored at +1520 to func_800573E8
    /// and resets the counter. The counter is read here and reset, but never increased.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112AE4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2148608740u);
        c.SP = (uint)(int)((int)c.SP - 24);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.S0 = c.A0;
        m.WriteU32((uint)((int)c.SP + 20), c.RA);
        // At counter 0, func_800566F8 runs with A1 = 0. V0 is forced to all ones afterwards in
        // both branches, so +0 always gets 0xFFFF.
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        if (c.V0 != 0u)
        {
            c.V0 = uint.MaxValue;
        }
        else
        {
            c.V0 = uint.MaxValue;
            c.A1 = 0u;
            c.RA = 2148608780u;
            func_800566F8(c, m);
            c.V0 = uint.MaxValue;
        }

        m.WriteU16((uint)((int)c.S0), (ushort)(c.V0));
        c.V0 = 1u;
        // +1517 is set to 1 on every call.
        m.WriteU8((uint)((int)c.S0 + 1517), (byte)c.V0);
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1236)));
        c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1238)));
        // These steps run on every call: +1236 += 300, +1238 += 1000, +1240 += 300. Halfword
        // writes wrap modulo 65536.
        c.V0 = (uint)(int)((int)c.V0 + 300);
        m.WriteU16((uint)((int)c.S0 + 1236), (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1240)));
        c.V1 = (uint)(int)((int)c.V1 + 1000);
        m.WriteU16((uint)((int)c.S0 + 1238), (ushort)(c.V1));
        c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        c.V0 = (uint)(int)((int)c.V0 + 300);
        // Below 10, +1292 and +1296 grow by 1200 and +1294 changes by -400. From 10 on, the steps
        // drop to 300 and -100. The compare sees the zero-extended halfword, so no counter value
        // counts as negative.
        c.V1 = (uint)((int)c.V1 < 10 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16((uint)((int)c.S0 + 1240), (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1292)));
            c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1296)));
            c.V0 = (uint)(int)((int)c.V0 + 300);
            m.WriteU16((uint)((int)c.S0 + 1292), (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1294)));
            c.V1 = (uint)(int)((int)c.V1 + 300);
            m.WriteU16((uint)((int)c.S0 + 1296), (ushort)(c.V1));
            c.V0 = (uint)(int)((int)c.V0 - 100);
        }
        else
        {
            m.WriteU16((uint)((int)c.S0 + 1240), (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1292)));
            c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1296)));
            c.V0 = (uint)(int)((int)c.V0 + 1200);
            m.WriteU16((uint)((int)c.S0 + 1292), (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1294)));
            c.V1 = (uint)(int)((int)c.V1 + 1200);
            m.WriteU16((uint)((int)c.S0 + 1296), (ushort)(c.V1));
            c.V0 = (uint)(int)((int)c.V0 - 400);
        }

        m.WriteU16((uint)((int)c.S0 + 1294), (ushort)(c.V0));
        // +1348 += 400, +1350 -= 400 and +1352 += 400 on every call.
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1348)));
        c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1350)));
        c.V0 = (uint)(int)((int)c.V0 + 400);
        m.WriteU16((uint)((int)c.S0 + 1348), (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1352)));
        c.V1 = (uint)(int)((int)c.V1 - 400);
        m.WriteU16((uint)((int)c.S0 + 1350), (ushort)(c.V1));
        c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        c.V0 = (uint)(int)((int)c.V0 + 400);
        // Below 9, +1232 grows by 100. From 9 on it grows by 100 - 5 * (counter - 9), so counter
        // 12 adds 85 and counter 20 adds 45.
        c.V1 = (uint)((int)c.V1 < 9 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16((uint)((int)c.S0 + 1352), (ushort)(c.V0));
            c.A0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1232)));
            c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
            c.A0 = (uint)(int)((int)c.A0 + 100);
            // V0 = 5 * (counter - 9), computed as (n << 2) + n.
            c.V1 = (uint)(int)((int)c.V1 - 9);
            c.V0 = (uint)(int)((int)c.V1 << 2);
            c.V0 = (uint)(int)((int)c.V0 + (int)c.V1);
            c.A0 = (uint)(int)((int)c.A0 - (int)c.V0);
            m.WriteU16((uint)((int)c.S0 + 1232), (ushort)(c.A0));
        }
        else
        {
            m.WriteU16((uint)((int)c.S0 + 1352), (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1232)));
            c.V0 = (uint)(int)((int)c.V0 + 100);
            m.WriteU16((uint)((int)c.S0 + 1232), (ushort)(c.V0));
        }

        // +1288 -= 60 and +1344 -= 300 on every call.
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1288)));
        c.V0 = (uint)(int)((int)c.V0 - 60);
        m.WriteU16((uint)((int)c.S0 + 1288), (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1344)));
        c.V1 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        c.V0 = (uint)(int)((int)c.V0 - 300);
        m.WriteU16((uint)((int)c.S0 + 1344), (ushort)(c.V0));
        // The unsigned test counter - 9 < 5 selects counters 9 to 13. Smaller counters wrap to
        // large values and fail it.
        c.V0 = (uint)(int)((int)c.V1 - 9);
        c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = (uint)(c.V1 & 65535);
            c.V1 = (uint)(c.V1 & 65535);
            c.V0 = 13u;
            if (c.V1 != c.V0)
            {
                c.V0 = 1u;
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8((uint)((int)c.S0 + 1313), (byte)c.V0);
            }
        }
        else
        {
            // For counters 9 to 13, the halfwords at +1306, +1308 and +1310 get 128 - 25 *
            // (counter - 8): 103 at 9, down to 3 at 13.
            c.V0 = (uint)(c.V1 & 65535);
            c.V0 = (uint)(int)((int)c.V0 - 8);
            // 25n is built as ((3n) << 3) + n.
            c.V1 = (uint)(int)((int)c.V0 << 1);
            c.V1 = (uint)(int)((int)c.V1 + (int)c.V0);
            c.V1 = (uint)(int)((int)c.V1 << 3);
            c.V1 = (uint)(int)((int)c.V1 + (int)c.V0);
            c.V0 = 128u;
            c.V0 = (uint)(int)((int)c.V0 - (int)c.V1);
            m.WriteU16((uint)((int)c.S0 + 1306), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1308), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1310), (ushort)(c.V0));
        }

        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        c.V0 = (uint)((int)c.V0 < 16 ? 1 : 0);
        // From 16 on, six halfwords at +1250..+1254 and +1362..+1366 get 128 - 25 * (counter -
        // 15): 103 at 16, down to 3 at 20.
        if (c.V0 == 0)
        {
            c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
            c.V0 = (uint)(int)((int)c.V0 - 15);
            c.V1 = (uint)(int)((int)c.V0 << 1);
            c.V1 = (uint)(int)((int)c.V1 + (int)c.V0);
            c.V1 = (uint)(int)((int)c.V1 << 3);
            c.V1 = (uint)(int)((int)c.V1 + (int)c.V0);
            c.V0 = 128u;
            c.V0 = (uint)(int)((int)c.V0 - (int)c.V1);
            m.WriteU16((uint)((int)c.S0 + 1250), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1252), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1254), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1362), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1364), (ushort)(c.V0));
            m.WriteU16((uint)((int)c.S0 + 1366), (ushort)(c.V0));
        }

        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 1518)));
        c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
        // At 20 or more, the sign-extended value at +1520 goes to func_800573E8 and the counter
        // returns to 0, so the next call takes the counter-0 path again.
        if (c.V0 == 0)
        {
            c.A0 = (uint)((short)m.ReadU16((uint)((int)c.S0 + 1520)));
            c.RA = 2148609240u;
            func_800573E8(c, m);
            m.WriteU16((uint)((int)c.S0 + 1518), (ushort)(0));
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = (uint)(int)((int)c.SP + 24);
    }

    /// <summary>
    /// Claims a 64-byte entry through func_80043984, which receives this method's A0–A3 unchanged.
    /// On success it fills the entry from the four register arguments and four stack arguments,
    /// sets +56 to the entry value of ptr_80112DE4, and returns the entry index in V0. If
    /// func_80043984 returns all ones, so does this method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112CEC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2148609260u);
        c.SP = (uint)(int)((int)c.SP - 48);
        m.WriteU32((uint)((int)c.SP + 24), c.S2);
        // Register arguments are moved into S2–S5 so they survive both calls. The stack arguments
        // are read later at SP+64..SP+76, which is the caller's SP+16..SP+28 seen past this
        // 48-byte frame.
        c.S2 = c.A0;
        m.WriteU32((uint)((int)c.SP + 28), c.S3);
        c.S3 = c.A1;
        m.WriteU32((uint)((int)c.SP + 32), c.S4);
        c.S4 = c.A2;
        m.WriteU32((uint)((int)c.SP + 36), c.S5);
        c.S5 = c.A3;
        m.WriteU32((uint)((int)c.SP + 40), c.RA);
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.RA = 2148609312u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S1 = c.V0;
        // All ones from func_80043984 means no entry. Both branches store the result to the same
        // global word, and in the failing branch V0 keeps all ones as the return value.
        c.V0 = uint.MaxValue;
        if (c.S1 == c.V0)
        {
            m.WriteU32((uint)((int)c.V1 - 20056), c.S1);
        }
        else
        {
            m.WriteU32((uint)((int)c.V1 - 20056), c.S1);
            c.V0 = 2148204544u;
            c.V0 = (uint)(int)((int)c.V0 - 3352);
            // Entry address = base + index * 64, so index 2 gives base + 128.
            c.S0 = (uint)(int)((int)c.S1 << 6);
            c.S0 = (uint)(int)((int)c.S0 + (int)c.V0);
            // V0 equals the value ptr_80112DE4 passes to CallRing.Enter. Stored at +56, it ties
            // the entry to that method.
            c.V0 = 2148597760u;
            c.A1 = m.ReadU32((uint)((int)c.SP + 64));
            c.V0 = (uint)(int)((int)c.V0 + 11748);
            m.WriteU32((uint)((int)c.S0 + 56), c.V0);
            c.V0 = 10u;
            m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0));
            // func_8006D58C gets the entry plus the first three stack arguments; func_8011299C
            // passes 64, 255 and 64 there.
            c.A2 = m.ReadU32((uint)((int)c.SP + 68));
            c.A3 = m.ReadU32((uint)((int)c.SP + 72));
            c.A0 = c.S0;
            c.RA = 2148609388u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            m.WriteU16((uint)((int)c.A0 + 32), (ushort)(0));
            m.WriteU16((uint)((int)c.A0 + 34), (ushort)(0));
            m.WriteU16((uint)((int)c.A0 + 36), (ushort)(0));
            // +8, +12, +20 and +22 take the saved A0–A3, and +24 takes the fourth stack argument,
            // the countdown ptr_80112DE4 decrements. +14 gets 1024, and +30 gets -50, since
            // 4294967246 truncated to 16 bits is 0xFFCE. +4, +10, +16, +18 and +32..+36 are
            // zeroed.
            m.WriteU16((uint)((int)c.A0 + 8), (ushort)(c.S2));
            m.WriteU16((uint)((int)c.A0 + 10), (ushort)(0));
            m.WriteU16((uint)((int)c.A0 + 12), (ushort)(c.S3));
            m.WriteU16((uint)((int)c.A0 + 20), (ushort)(c.S4));
            m.WriteU16((uint)((int)c.A0 + 22), (ushort)(c.S5));
            c.V0 = m.ReadU32((uint)((int)c.SP + 76));
            c.A1 = 2u;
            m.WriteU8((uint)((int)c.A0 + 4), (byte)0);
            m.WriteU16((uint)((int)c.A0 + 16), (ushort)(0));
            m.WriteU16((uint)((int)c.A0 + 18), (ushort)(0));
            m.WriteU16((uint)((int)c.A0 + 24), (ushort)(c.V0));
            c.V0 = 1024u;
            m.WriteU16((uint)((int)c.A0 + 14), (ushort)(c.V0));
            c.V0 = 4294967246u;
            m.WriteU16((uint)((int)c.A0 + 30), (ushort)(c.V0));
            c.RA = 2148609468u;
            // func_8006D400 is called with the entry and A1 = 2, after which V0 is set to the
            // entry index as the result.
            func_8006D400(c, m);
            c.V0 = c.S1;
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 40));
        c.S5 = m.ReadU32((uint)((int)c.SP + 36));
        c.S4 = m.ReadU32((uint)((int)c.SP + 32));
        c.S3 = m.ReadU32((uint)((int)c.SP + 28));
        c.S2 = m.ReadU32((uint)((int)c.SP + 24));
        c.S1 = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = (uint)(int)((int)c.SP + 48);
    }

    /// <summary>
    /// Steps one 64-byte entry at A0. While its signed countdown at +24 is below 4, it calls
    /// func_8006D58C with three quarters of the halfwords at +38, +40 and +42. It then decrements
    /// the countdown and passes the entry to func_80043B50 once the countdown is zero or less.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112DE4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2148609508u);
        c.SP = (uint)(int)((int)c.SP - 24);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.S0 = c.A0;
        m.WriteU32((uint)((int)c.SP + 20), c.RA);
        c.V0 = (uint)((short)m.ReadU16((uint)((int)c.S0 + 24)));
        c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
        if (c.V0 != 0)
        {
            // Each value v becomes v - (v >> 2), using an arithmetic shift of the sign-extended
            // halfword: 100 gives 75, and -101 gives -101 + 26 = -75.
            c.A1 = (uint)(m.ReadU16((uint)((int)c.S0 + 38)));
            c.A2 = (uint)(m.ReadU16((uint)((int)c.S0 + 40)));
            c.A3 = (uint)(m.ReadU16((uint)((int)c.S0 + 42)));
            c.A1 = (uint)(int)((int)c.A1 << 16);
            c.T0 = (uint)((int)((int)c.A1 >> 16));
            c.A1 = (uint)((int)((int)c.A1 >> 18));
            c.A2 = (uint)(int)((int)c.A2 << 16);
            c.V1 = (uint)((int)((int)c.A2 >> 16));
            c.A2 = (uint)((int)((int)c.A2 >> 18));
            c.A3 = (uint)(int)((int)c.A3 << 16);
            c.V0 = (uint)((int)((int)c.A3 >> 16));
            c.A3 = (uint)((int)((int)c.A3 >> 18));
            c.A1 = (uint)(int)((int)c.T0 - (int)c.A1);
            c.A2 = (uint)(int)((int)c.V1 - (int)c.A2);
            c.A3 = (uint)(int)((int)c.V0 - (int)c.A3);
            c.RA = 2148609608u;
            func_8006D58C(c, m);
        }

        // Traced with the countdown of 20 set by func_8011299C: successive calls see 20 down to 1,
        // the scaling runs on the calls that see 3, 2 and 1, and the call that sees 1 writes 0 and
        // calls func_80043B50.
        c.V0 = (uint)(m.ReadU16((uint)((int)c.S0 + 24)));
        c.V0 = (uint)(int)((int)c.V0 - 1);
        m.WriteU16((uint)((int)c.S0 + 24), (ushort)(c.V0));
        // Shifting into the top 16 bits lets the signed test judge the stored halfword, so a wrap
        // from 0 to 0xFFFF counts as -1, not 65535.
        c.V0 = (uint)(int)((int)c.V0 << 16);
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 2148609644u;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = (uint)(int)((int)c.SP + 24);
    }
}
