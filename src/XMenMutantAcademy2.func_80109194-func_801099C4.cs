/*
 * Sets up and updates records of 0x62C bytes in an array at 0x800B3288. func_801099C4 gets a
 * record index from func_80057280 and zeroes that record with memset. It then has func_80109194
 * fill the record, overrides one of its settings with an offset clamped against a table, and
 * stores its own arguments in the record. func_80109194 sets the record's flag and counter and
 * stores the value 0x8010986C at +0x5F8. It then runs one chain of helper calls four times, with a
 * second argument of 0 to 3. ptr_8010986C_STO_rel1, whose entry address is that same value, takes
 * a record pointer and derives bytes and halfwords from the counter at +0x5EE. Once that counter
 * reaches 12, it resets the counter and calls func_800573E8 with the index stored at +0x5F0.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes a record index in A0 and fills the record at 0x800B3288 + index * 0x62C; func_801099C4
    /// zeroes that record with memset just before calling. S0, S1 and RA are saved in a 0x28-byte
    /// frame. S1 holds the record address across every call and is the first argument of each
    /// helper.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109194(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109194u);
        c.SP -= 0x28;
        // Multiplies the index by 0x62C (1580) with shifts and adds: 2a + a = 3a, 3a + 96a = 99a,
        // times 4 = 396a, minus a = 395a, times 4 = 1580a. Index 2 gives 3160 (0xC58).
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        // S1 is callee-saved, so the caller's value is stored before S1 becomes the record
        // pointer, and it is restored at the end.
        m.WriteU32( c.SP + 0x1Cu, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32( c.SP + 0x20u, c.RA);
        m.WriteU32( c.SP + 0x18u, c.S0);
        // V0 holds 1 here, copied from A1, so byte +0x5EC becomes 1.
        m.WriteU8( c.S1 + 0x5ECu, (byte)(c.V0));
        // 0x80110000 - 0x6794 = 0x8010986C, the address ptr_8010986C_STO_rel1 passes to
        // CallRing.Enter; it is stored at +0x5F8.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x6794u;
        // Clears the counter at +0x5EE that ptr_8010986C_STO_rel1 reads; that method only resets
        // it and never increments it.
        m.WriteU16( c.S1 + 0x5EEu, (ushort)(0u));
        m.WriteU32( c.S1 + 0x5F8u, c.V0);
        c.RA = 0x801091F0u;
        // A1 is still 1 from above, so func_80058418 gets the record and 1.
        func_80058418(c,m);
        c.A0 = c.S1;
        c.A1 = 4u;
        c.RA = 0x801091FCu;
        func_80058478(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109210u;
        func_800584D4(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109224u;
        func_800584E4(c,m);
        c.A0 = c.S1;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109238u;
        func_800584F4(c,m);
        // Builds the table entry for the first pass: the word at 0x800DDA30 (0x800E0000 - 0x25D0)
        // times 0x2C, plus 0x800B2BA8. The shifts give 3v, 12v, 11v, then 44v, so a word of 3
        // yields 0x800B2C2C.
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32( c.V0 - 0x25D0u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010926Cu;
        func_80058504(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109280u;
        func_8005857C(c,m);
        // The signed halfword at +0 of the record is the loop count; a count of zero or less skips
        // the loop and leaves S0 at 0.
        c.V0 = (uint)(short)(m.ReadU16( c.S1));
        if((int)(c.V0) <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.A0 = c.S1;
            // Calls func_800586D8 once per index i from 0 to count - 1, passing i as 16 bits and
            // as 8 bits. The count is reread after each call, so a change made by the callee moves
            // the loop's end.
            while(true) {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;
                c.RA = 0x801092A4u;
                func_800586D8(c,m);
                c.V0 = (uint)(short)(m.ReadU16( c.S1));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
                if(c.V0 == 0u) break;
                // A0 is reloaded before each call because the callee may overwrite argument
                // registers.
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801092CCu;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801092E0u;
        func_80058990(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801092F4u;
        func_80058AEC(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments go on the stack at SP+0x10 and SP+0x14, as the MIPS
        // calling convention these registers follow requires.
        m.WriteU32( c.SP + 0x10u, 0u);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x80109310u;
        func_80058C48(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // 0xFFFFFC00 is -1024 as a signed word; the passes with 0 and 1 pass this, those with 2
        // and 3 pass +0x400.
        c.V0 = 0xFFFFFC00u;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x80109330u;
        func_80058DEC(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x1000u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x80109350u;
        func_80058F90(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x80109364u;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        // Passes 0 and 2 give 0xFF for both stack arguments here; passes 1 and 3 give 0x40.
        c.A3 = 0xFFu;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x80109384u;
        func_80059290(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x80109398u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093ACu;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093C0u;
        func_800596EC(c,m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // The pass with A1 = 1 reads its table word from 0x800DDA38 (0x800E0000 - 0x25C8) instead
        // of 0x800DDA30. The stride is still 0x2C, since a shift by A1 = 1 equals the shift by 1
        // in the first pass.
        c.V0 = m.ReadU32( c.V0 - 0x25C8u);
        c.A1 = 1u;
        c.A2 = c.V0 << ((int)(c.A1) & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x801093F4u;
        func_80058504(c,m);
        // From here to the end of this pass the calls match the first pass with A1 = 1, apart from
        // the 0x40 passed to func_80059290.
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109408u;
        func_8005857C(c,m);
        c.V0 = (uint)(short)(m.ReadU16( c.S1));
        if((int)(c.V0) <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.A0 = c.S1;
            while(true) {
                c.A1 = 1u;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;
                c.RA = 0x8010942Cu;
                func_800586D8(c,m);
                c.V0 = (uint)(short)(m.ReadU16( c.S1));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
                if(c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109454u;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109468u;
        func_80058990(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010947Cu;
        func_80058AEC(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32( c.SP + 0x10u, 0u);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x80109498u;
        func_80058C48(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 0xFFFFFC00u;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x801094B8u;
        func_80058DEC(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x1000u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x801094D8u;
        func_80058F90(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x801094ECu;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x40u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x8010950Cu;
        func_80059290(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 0x80109520u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109534u;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109548u;
        func_800596EC(c,m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // The pass with A1 = 2 reuses the word at 0x800DDA30; A1 doubles as the shift count of 2,
        // giving the same 44 * v offset.
        c.V0 = m.ReadU32( c.V0 - 0x25D0u);
        c.A1 = 2u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << ((int)(c.A1) & 31);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << ((int)(c.A1) & 31);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010957Cu;
        func_80058504(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109590u;
        func_8005857C(c,m);
        c.V0 = (uint)(short)(m.ReadU16( c.S1));
        if((int)(c.V0) <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.A0 = c.S1;
            while(true) {
                c.A1 = 2u;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;
                c.RA = 0x801095B4u;
                func_800586D8(c,m);
                c.V0 = (uint)(short)(m.ReadU16( c.S1));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
                if(c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801095DCu;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801095F0u;
        func_80058990(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109604u;
        func_80058AEC(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32( c.SP + 0x10u, 0u);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x80109620u;
        func_80058C48(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        // +0x400 (1024), the opposite sign of the -1024 used in passes 0 and 1.
        c.V0 = 0x400u;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x80109640u;
        func_80058DEC(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 0x1000u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x80109660u;
        func_80058F90(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        // A3 = A1 = 2, the same 2 the other passes give func_80059134.
        c.A3 = c.A1;
        c.RA = 0x80109674u;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 0xFFu;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x80109694u;
        func_80059290(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 1u;
        c.RA = 0x801096A8u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801096BCu;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801096D0u;
        func_800596EC(c,m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // The pass with A1 = 3 uses the word at 0x800DDA38 like pass 1; its later calls match pass
        // 2 apart from the 0x40 given to func_80059290.
        c.V0 = m.ReadU32( c.V0 - 0x25C8u);
        c.A1 = 3u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80109704u;
        func_80058504(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109718u;
        func_8005857C(c,m);
        c.V0 = (uint)(short)(m.ReadU16( c.S1));
        if((int)(c.V0) <= 0) {
            c.S0 = 0;
        } else {
            c.S0 = 0;
            c.A0 = c.S1;
            while(true) {
                c.A1 = 3u;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;
                c.RA = 0x8010973Cu;
                func_800586D8(c,m);
                c.V0 = (uint)(short)(m.ReadU16( c.S1));
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
                if(c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109764u;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109778u;
        func_80058990(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010978Cu;
        func_80058AEC(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32( c.SP + 0x10u, 0u);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x801097A8u;
        func_80058C48(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 0x400u;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.RA = 0x801097C8u;
        func_80058DEC(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = 0x1000u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x801097E8u;
        func_80058F90(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x801097FCu;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = 0x40u;
        c.V0 = c.A3;
        m.WriteU32( c.SP + 0x10u, c.V0);
        m.WriteU32( c.SP + 0x14u, c.V0);
        c.RA = 0x8010981Cu;
        func_80059290(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = 1u;
        c.RA = 0x80109830u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109844u;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109858u;
        func_800596EC(c,m);
        // Restores RA, S1 and S0 and releases the 0x28-byte frame.
        c.RA = m.ReadU32( c.SP + 0x20u);
        c.S1 = m.ReadU32( c.SP + 0x1Cu);
        c.S0 = m.ReadU32( c.SP + 0x18u);
        c.SP += 0x28;
    }

    /// <summary>
    /// Takes a record pointer in A0, kept in S0, and writes fields derived from the counter
    /// halfword at +0x5EE. The counter itself changes only when it is reset at 12 or more. The
    /// bytes at +0x4C1, +0x4F9, +0x531 and +0x569 lie 0x38 apart; the first two get one derived
    /// value and the last two get another.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010986C_STO_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010986Cu);
        c.SP -= 0x18;
        m.WriteU32( c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32( c.SP + 0x14u, c.RA);
        // func_800566F8 is called with the record and 0 only when the counter is 0.
        c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        if(c.V0 != 0u) {
            c.V0 = 0xFFFFFFFFu;
        } else {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = 0u;
            c.RA = 0x80109894u;
            func_800566F8(c,m);
            c.V0 = 0xFFFFFFFFu;
        }
        // Both paths reach here with V0 = 0xFFFFFFFF, so the result of func_800566F8 is dropped.
        // The halfword at +0, which func_80109194's loops use as their count, becomes 0xFFFF (-1
        // when read signed).
        m.WriteU16( c.S0 + 0, (ushort)(c.V0));
        c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        c.V1 = 1u;
        c.V0 = (uint)((c.V0 < 3u) ? 1 : 0);
        if(c.V0 != 0u) {
            // Byte +0x5ED is set to 1 on both paths.
            m.WriteU8( c.S0 + 0x5EDu, (byte)(c.V1));
            // For counts 0 to 2, the first value is the count itself.
            c.A1 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        } else {
            m.WriteU8( c.S0 + 0x5EDu, (byte)(c.V1));
            // Computes the count mod 7 with a multiply-high by 0x24924925. q is the high word of n
            // * 0x24924925, ((n - q) >> 1) + q, shifted right by 2, is n / 7, and n - 7q is the
            // remainder. For n = 10: q = 1, (9 >> 1) + 1 = 5, 5 >> 2 = 1, remainder 3, so A1 = 3 +
            // 3 = 6.
            c.V1 = 0x24920000u;
            c.A0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
            c.V1 = c.V1 | 0x4925u;
            ulong mulu_1 = (ulong)c.A0 * (ulong)c.V1;
            c.LO = (uint)(mulu_1);
            c.HI = (uint)(mulu_1 >> 32);
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 & 0xFFFF;
            c.A1 = c.A0 + 3;
        }
        c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        c.V0 = (uint)((c.V0 < 3u) ? 1 : 0);
        if(c.V0 != 0u) {
            c.V1 = 0x24920000u;
            // For counts below 3, the second value is also the raw count, with no offset added.
            c.A0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        } else {
            // Same mod 7 as above, but 0xD is added: n = 10 gives 3 + 13 = 16.
            c.V1 = 0x24920000u;
            c.A0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
            c.V1 = c.V1 | 0x4925u;
            ulong mulu_2 = (ulong)c.A0 * (ulong)c.V1;
            c.LO = (uint)(mulu_2);
            c.HI = (uint)(mulu_2 >> 32);
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 & 0xFFFF;
            c.A0 = c.A0 + 0xD;
        }
        c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        // Only the low byte of each value is stored.
        m.WriteU8( c.S0 + 0x4C1u, (byte)(c.A1));
        m.WriteU8( c.S0 + 0x4F9u, (byte)(c.A1));
        m.WriteU8( c.S0 + 0x531u, (byte)(c.A0));
        c.V0 = (uint)((c.V0 < 7u) ? 1 : 0);
        m.WriteU8( c.S0 + 0x569u, (byte)(c.A0));
        // From a count of 7 up, (count - 5) * 64 goes to three halfwords at +0x4E2 and three at
        // +0x552, which is 0x70 further on. 7 gives 128, 8 gives 192, and 9 or more reaches 256
        // and is capped at 0xFF. Counts below 7 leave these halfwords unchanged.
        if(c.V0 == 0u) {
            c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
            c.V0 = c.V0 - 5;
            c.V1 = c.V0 << 6;
            c.V0 = (uint)((int)(c.V1) < 256 ? 1 : 0);
            if(c.V0 == 0u) {
                c.V1 = 0xFF;
            }
            m.WriteU16( c.S0 + 0x4E2u, (ushort)(c.V1));
            m.WriteU16( c.S0 + 0x4E4u, (ushort)(c.V1));
            m.WriteU16( c.S0 + 0x4E6u, (ushort)(c.V1));
            m.WriteU16( c.S0 + 0x552u, (ushort)(c.V1));
            m.WriteU16( c.S0 + 0x554u, (ushort)(c.V1));
            m.WriteU16( c.S0 + 0x556u, (ushort)(c.V1));
        }
        c.V0 = (uint)(m.ReadU16( c.S0 + 0x5EEu));
        c.V0 = (uint)((c.V0 < 0xCu) ? 1 : 0);
        // At a count of 12 or more, the counter is reset to 0 and func_800573E8 gets the
        // sign-extended halfword at +0x5F0. func_801099C4 stores the result of func_80057280 in
        // that halfword.
        if(c.V0 == 0u) {
            c.A0 = (uint)((short)(m.ReadU16( c.S0 + 0x5F0u)));
            m.WriteU16( c.S0 + 0x5EEu, (ushort)(0u));
            c.RA = 0x801099B4u;
            func_800573E8(c,m);
        }
        c.RA = m.ReadU32( c.SP + 0x14u);
        c.S0 = m.ReadU32( c.SP + 0x10u);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes an index in A0, kept in S2, and a mode in A1, kept in S3. It obtains a record index
    /// from func_80057280, rebuilds that record and returns the sign-extended record index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801099C4(CpuContext c, IMemory m) {
        CallRing.Enter(0x801099C4u);
        c.SP -= 0x70;
        m.WriteU32( c.SP + 0x60u, c.S2);
        c.S2 = c.A0;
        m.WriteU32( c.SP + 0x64u, c.S3);
        c.S3 = c.A1;
        m.WriteU32( c.SP + 0x6Cu, c.RA);
        m.WriteU32( c.SP + 0x68u, c.S4);
        m.WriteU32( c.SP + 0x5Cu, c.S1);
        m.WriteU32( c.SP + 0x58u, c.S0);
        c.RA = 0x801099ECu;
        func_80057280(c,m);
        // The low 16 bits of the result, sign-extended, select the record; the full result stays
        // in S4 for the stores at the end.
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)(c.S0) >> 16);
        // Record address = 0x800B3288 + index * 0x62C, the same formula func_80109194 uses. memset
        // therefore clears exactly the record that call then fills.
        c.A0 = c.S0 << 1;
        c.A0 = c.A0 + c.S0;
        c.V0 = c.A0 << 5;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.S0;
        c.A0 = c.A0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.A0 = c.A0 + c.V0;
        c.A1 = 0u;
        c.A2 = 0x62C;
        c.RA = 0x80109A2Cu;
        memset(c,m);
        c.A0 = c.S0;
        c.RA = 0x80109A34u;
        func_80109194(c,m);
        // Entry address = 0x800AD984 (0x800B0000 - 0x267C) + S2 * 0x654: 7s, 27s, then 405s, times
        // 4 = 1620s. Index 1 gives 0x800ADFD8.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267Cu;
        c.A0 = c.V1 + c.A0;
        // A1 points at a local buffer at SP+0x18; its signed halfword at SP+0x20 is read below as
        // the base of the clamped value.
        c.A1 = c.SP + 0x18u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x61F0u;
        // A2 is the word at +0x1C of the 80-byte entry at 0x800D61F0 + S2 * 80, computed as S2 * 5
        // * 16.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        // Fifth and sixth arguments, both 0, on the stack.
        m.WriteU32( c.SP + 0x10u, 0u);
        m.WriteU32( c.SP + 0x14u, 0u);
        c.A2 = m.ReadU32( c.V0 + 0x1Cu);
        c.A3 = 0u;
        c.RA = 0x80109A8Cu;
        func_8007FB10(c,m);
        // The mode picks an offset: 0 gives 0x1F4 (500), 1 gives 0x44C (1100), 2 gives 0x76C
        // (1900).
        c.V0 = 1u;
        if(c.S3 == c.V0) {
            c.V0 = (uint)((int)(c.S3) < 2 ? 1 : 0);
            c.S1 = 0x44C;
        } else {
            c.V0 = (uint)((int)(c.S3) < 2 ? 1 : 0);
            if(c.V0 == 0u) {
                c.V0 = 2u;
                if(c.S3 == c.V0) {
                    c.S1 = 0x76C;
                }
            } else {
                c.V0 = 2u;
                if(c.S3 == 0u) {
                    c.S1 = 0x1F4;
                }
            }
        }
        // 0x800AD330 + (S2 + 1) * 0x654 equals 0x800AD984 + S2 * 0x654, the entry given to
        // func_8007FB10; its halfword at +0x10 is read here.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        c.V0 = c.S2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)(m.ReadU16( c.V0 + 0x10u));
        // If the low 12 bits are below 0x800, the offset is negated. For example, 0x400 - 0x800 is
        // negative, so 1100 becomes -1100, while 0xC00 keeps it positive.
        c.V0 = c.V0 & 0xFFF;
        c.V0 = c.V0 - 0x800;
        if((int)(c.V0) >= 0) {
            c.V1 = 0x800A0000u;
        } else {
            c.V1 = 0x800A0000u;
            c.S1 = 0 - c.S1;
        }
        // The limits come from 8-byte entries at 0x800A1750, indexed by the word at 0x800AAFC8.
        // The signed halfword at +0 is negated into a lower bound, and the one at +2 is the upper
        // bound.
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32( c.V0 - 0x5038u);
        c.V1 = c.V1 + 0x1750u;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)((short)(m.ReadU16( c.SP + 0x20u)));
        c.A0 = (uint)((short)(m.ReadU16( c.V0 + 0x0u)));
        c.A2 = (uint)((short)(m.ReadU16( c.V0 + 0x2u)));
        // The signed halfword at SP+0x20 plus the offset is clamped into [-low, high]; if high is
        // below -low, high wins. With limits 1000 and 2000, 1800 + 500 = 2300 becomes 2000, and
        // -600 - 500 becomes -1000.
        c.A1 = c.V1 + c.S1;
        c.A0 = 0 - c.A0;
        c.V1 = (uint)((int)(c.A1) < (int)(c.A0) ? 1 : 0);
        if(c.V1 == 0u) {
            c.V0 = (uint)((int)(c.A2) < (int)(c.A1) ? 1 : 0);
        } else {
            c.V0 = (uint)((int)(c.A2) < (int)(c.A1) ? 1 : 0);
            c.A1 = c.A0;
            c.V0 = (uint)((int)(c.A2) < (int)(c.A1) ? 1 : 0);
        }
        if(c.V0 == 0u) {
            c.S1 = c.S4 << 16;
        } else {
            c.S1 = c.S4 << 16;
            c.A1 = c.A2;
        }
        // S1 becomes the sign-extended record index again and S0 the record address. func_800584D4
        // gets the clamped value as a signed 16-bit second argument, where func_80109194 passed it
        // 0.
        c.S1 = (uint)((int)(c.S1) >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = c.A1 << 16;
        c.A1 = (uint)((int)(c.A1) >> 16);
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109BA8u;
        func_800584D4(c,m);
        // The sign-extended record index is returned in V0.
        c.V0 = c.S1;
        // Stores S2 at +0x5F2, the full result of func_80057280 at +0x5F0 and its low byte at
        // +0x621.
        m.WriteU16( c.S0 + 0x5F2u, (ushort)(c.S2));
        m.WriteU16( c.S0 + 0x5F0u, (ushort)(c.S4));
        m.WriteU8( c.S0 + 0x621u, (byte)(c.S4));
        // Restores RA and S0 to S4 and releases the 0x70-byte frame.
        c.RA = m.ReadU32( c.SP + 0x6Cu);
        c.S4 = m.ReadU32( c.SP + 0x68u);
        c.S3 = m.ReadU32( c.SP + 0x64u);
        c.S2 = m.ReadU32( c.SP + 0x60u);
        c.S1 = m.ReadU32( c.SP + 0x5Cu);
        c.S0 = m.ReadU32( c.SP + 0x58u);
        c.SP += 0x70;
    }

}
