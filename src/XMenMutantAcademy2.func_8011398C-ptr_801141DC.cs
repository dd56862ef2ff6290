/*
 * Builds and updates fixed-size 1580-byte records in a table at 0x800B3288, working on the guest
 * CPU context c and memory m with MIPS-style registers and a stack frame per method. func_80114098
 * takes a slot index from the low 16 bits of what func_80057280 returns. It zeroes that record
 * with memset and has func_8011398C fill the header and set up four sub-parts (A1 = 0 to 3)
 * through a fixed series of helper calls. It then calls func_80072B14 and stores its own arguments
 * and the func_80057280 result in the record at +1520 to +1572. ptr_801141DC, whose address
 * func_8011398C writes at +1528, takes a record pointer and sets twelve 16-bit fields to 255 − 31
 * × the counter at +1518. Once that counter reaches 8 it clears the counter and calls
 * func_800573E8 with the value saved at +1520.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    /// <summary>
    /// X-Men: Mutant Academy 2
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Initialises the record for slot A0 at 0x800B3288 + A0 × 1580, kept in S1 for the whole
        /// method, then runs one configuration sequence for each of sub-parts 0, 1, 2 and 3. Each
        /// helper gets the record in A0 and the sub-part number in A1. Apart from that number, the
        /// sequences differ only in the second stack argument to func_80058C48 and in how
        /// func_80059290 is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011398C(CpuContext c, IMemory m)
        {
            // Entry is reported with this method's own guest address.
            CallRing.Enter(0x8011398Cu);
            // Reserves a 40-byte frame: S0, S1, S2 and RA are saved at +24, +28, +32 and +36,
            // while +16 and +20 carry the fifth and sixth arguments for the calls below.
            c.SP -= 40u;
            // These shifts and adds compute A0 × 1580 without a multiply: 3A0, then 3A0 + 96A0 =
            // 99A0, ×4 = 396A0, minus A0 = 395A0, ×4 = 1580A0; slot 2 gives offset 3160.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            // Base of the record table: 0x800B0000 + 12936 = 0x800B3288.
            c.V1 = 0x800B0000u;
            // The caller's S1 is saved before S1 is overwritten with the record address on the
            // next line.
            c.V1 += 12936u;m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 1u;
            // The value 1 is both the second argument to func_80058418 and the byte stored at
            // +1516.
            c.V0 = c.A1;m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 24u, c.S0);
            // Header: +1516 is set to 1 and the 16-bit counter at +1518 that ptr_801141DC reads is
            // cleared.
            m.WriteU8(c.S1 + 1516u, unchecked((byte)c.V0));
            // 0x80110000 + 16860 = 0x801141DC, the entry address of ptr_801141DC, stored as a
            // 32-bit value at +1528.
            c.V0 = 0x80110000u;
            c.V0 += 16860u;
            m.WriteU16(c.S1 + 1518u, unchecked((ushort)0u));
            m.WriteU32(c.S1 + 1528u, c.V0);
            // Before each call RA holds the guest address to return to, because callees may save
            // it and read it back.
            c.RA = 0x801139ECu;
            func_80058418(c, m);
            // A0 is not kept across calls, so the record address is copied from S1 before every
            // call.
            c.A0 = c.S1;
            c.A1 = 4u;
            c.RA = 0x801139F8u;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113A0Cu;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113A20u;
            func_800584E4(c, m);
            c.A0 = c.S1;
            // A1, A2 and A3 are all 4096 for this call.
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113A34u;
            func_800584F4(c, m);
            // Sub-part 0 starts here; from now on every call passes the sub-part number in A1.
            c.A0 = c.S1;
            c.A1 = 0u;
            c.V0 = 0x800E0000u;
            // Reads the 32-bit index at 0x800DDA08 (0x800E0000 − 9720); it is read again for each
            // sub-part.
            c.V0 = m.ReadU32(c.V0 - 9720u);
            // S0 is callee-saved, so this zero survives the calls and serves as the loop counter
            // below.
            c.S0 = c.A1;
            // A2 = index × 44 + 0x800B2BA8 (0x800B0000 + 11176): 3V0, ×4 = 12V0, minus V0 = 11V0,
            // ×4 = 44V0; an index of 3 gives 0x800B2BA8 + 132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 += 11176u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80113A6Cu;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113A80u;
            func_8005857C(c, m);
            c.A0 = c.S1;
            // Runs exactly once: S0 starts at 0, so func_800586D8 gets 0 in A2 and A3, then S0
            // becomes 1 and the signed test ends the loop.
            while (true)
            {
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x80113A94u;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1u;
                if ((int)c.S0 > 0) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113AB0u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113AC4u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113AD8u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The fifth and sixth arguments go on the stack at SP+16 and SP+20: 0 and −75 for
            // sub-part 0, and −25, 25 and 75 for the later ones, so the four values are 50 apart.
            c.V0 = unchecked((uint)(-75));m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113AF8u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // −1024 is passed in both stack slots for every sub-part.
            c.V0 = unchecked((uint)(-1024));m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113B18u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 4096u;
            // A3 = 4096 with stack arguments 3000 and 4096, the same for all four sub-parts.
            c.V0 = 3000u;m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.A3;m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113B3Cu;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 2u;
            c.RA = 0x80113B50u;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            // Sub-part 0 calls func_80059290 once with index 0 and 128 in A3 and both stack slots;
            // sub-parts 1 to 3 loop over a count instead.
            c.A3 = 128u;
            c.V0 = c.A3;m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113B70u;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 1u;
            c.RA = 0x80113B84u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113B98u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113BACu;
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            // Sub-part 1: the shift by A1 & 31 is 1 here, so A2 is again 44 × index + 0x800B2BA8,
            // as for sub-part 0.
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 9720u);
            // S0 = 0 drives this sub-part's single func_800586D8 pass and also supplies the zero
            // A2 and A3 for func_8005857C.
            c.S0 = 0u;
            c.A2 = c.V0 << unchecked((int)(c.A1 & 31u));
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 += 11176u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80113BE4u;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = c.S0;
            c.A3 = c.S0;
            c.RA = 0x80113BF8u;
            func_8005857C(c, m);
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 1u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x80113C0Cu;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1u;
                if ((int)c.S0 > 0) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113C28u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113C3Cu;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113C50u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = unchecked((uint)(-25));m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113C70u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = unchecked((uint)(-1024));m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113C90u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 4096u;
            c.V0 = 3000u;m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.A3;m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113CB4u;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 0x80113CC8u;
            func_80059134(c, m);
            // Reads the signed 16-bit count at record +0. After the memset in func_80114098 it
            // starts at zero unless an earlier call sets it, and the 0xFFFF that ptr_801141DC
            // stores there reads as −1. Either way, no loop passes run.
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                // S2 starts at −1, so its low byte is 255, and each pass lowers it by 32: entries
                // 0, 1, 2 get 255, 223, 191 in A3 and both stack slots. After eight passes the
                // byte wraps, and entry 8 gets 255 again.
                c.S2 = unchecked((uint)(-1));
                while (true)
                {
                    c.A0 = c.S1;
                    c.A1 = 1u;
                    c.A2 = c.S0 & 65535u;
                    c.A3 = c.S2 & 255u;m.WriteU32(c.SP + 16u, c.A3);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = 0x80113CF8u;
                    func_80059290(c, m);
                    // The count is re-read after every call, so a call that changes it changes the
                    // number of passes.
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
                    c.S0 = c.S0 + 1u;
                    c.V0 = unchecked((int)c.S0 < (int)c.V0 ? 1u: 0u);
                    if (c.V0 == 0) break;
                    c.S2 = c.S2 + unchecked((uint)(-32));
                }
                c.S2 = c.S2 + unchecked((uint)(-32));
            }
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 0x80113D20u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113D34u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113D48u;
            func_800596EC(c, m);
            c.A0 = c.S1;
            // Sub-part 2: the shifts by A1 & 31 = 2 equal the fixed <<2 steps, so A2 is still 44 ×
            // index + 0x800B2BA8.
            c.A1 = 2u;
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 9720u);
            c.S0 = 0u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << unchecked((int)(c.A1 & 31u));
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << unchecked((int)(c.A1 & 31u));
            c.V0 = 0x800B0000u;
            c.V0 += 11176u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80113D80u;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = c.S0;
            c.A3 = c.S0;
            c.RA = 0x80113D94u;
            func_8005857C(c, m);
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 2u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x80113DA8u;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1u;
                if ((int)c.S0 > 0) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113DC4u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113DD8u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113DECu;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            // Sub-part 2 passes +25 as the second stack argument.
            c.V0 = 25u;m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113E0Cu;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = unchecked((uint)(-1024));m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113E2Cu;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 4096u;
            c.V0 = 3000u;m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.A3;m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113E50u;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            // A3 takes A1, which is 2, matching the constant 2 the other sub-parts pass to
            // func_80059134.
            c.A3 = c.A1;
            c.RA = 0x80113E64u;
            func_80059134(c, m);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.S2 = unchecked((uint)(-1));
                while (true)
                {
                    c.A0 = c.S1;
                    c.A1 = 2u;
                    c.A2 = c.S0 & 65535u;
                    c.A3 = c.S2 & 255u;m.WriteU32(c.SP + 16u, c.A3);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = 0x80113E94u;
                    func_80059290(c, m);
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
                    c.S0 = c.S0 + 1u;
                    c.V0 = unchecked((int)c.S0 < (int)c.V0 ? 1u: 0u);
                    if (c.V0 == 0) break;
                    c.S2 = c.S2 + unchecked((uint)(-32));
                }
                c.S2 = c.S2 + unchecked((uint)(-32));
            }
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 0x80113EBCu;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113ED0u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113EE4u;
            func_800596EC(c, m);
            c.A0 = c.S1;
            // Sub-part 3 repeats the same sequence with A1 = 3 and +75 for func_80058C48.
            c.A1 = 3u;
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 9720u);
            c.S0 = 0u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 += 11176u;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80113F1Cu;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = c.S0;
            c.A3 = c.S0;
            c.RA = 0x80113F30u;
            func_8005857C(c, m);
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 3u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x80113F44u;
                func_800586D8(c, m);
                c.S0 = c.S0 + 1u;
                if ((int)c.S0 > 0) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113F60u;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113F74u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80113F88u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = 75u;m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113FA8u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = unchecked((uint)(-1024));m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113FC8u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 4096u;
            c.V0 = 3000u;m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.A3;m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80113FECu;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 0x80114000u;
            func_80059134(c, m);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.S2 = unchecked((uint)(-1));
                while (true)
                {
                    c.A0 = c.S1;
                    c.A1 = 3u;
                    c.A2 = c.S0 & 65535u;
                    c.A3 = c.S2 & 255u;m.WriteU32(c.SP + 16u, c.A3);
                    m.WriteU32(c.SP + 20u, c.A3);
                    c.RA = 0x80114030u;
                    func_80059290(c, m);
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S1));
                    c.S0 = c.S0 + 1u;
                    c.V0 = unchecked((int)c.S0 < (int)c.V0 ? 1u: 0u);
                    if (c.V0 == 0) break;
                    c.S2 = c.S2 + unchecked((uint)(-32));
                }
                c.S2 = c.S2 + unchecked((uint)(-32));
            }
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 0x80114058u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8011406Cu;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80114080u;
            func_800596EC(c, m);
            // Restores RA and S0 to S2 from the frame and releases the 40 bytes.
            c.RA = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 40u;
            return;
        }

        /// <summary>
        /// Creates a record. A0 (kept in S4) and A1 (kept in S5) come from the caller, and the slot
        /// comes from func_80057280. On return V0 holds the sign-extended slot index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114098(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114098u);
            // 48-byte frame; S4 and S5 are saved before taking the arguments, so the arguments
            // survive every call below.
            c.SP -= 48u;m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x801140C8u;
            func_80057280(c, m);
            // S6 keeps the whole value func_80057280 returned, and S3 is its low 16 bits
            // sign-extended: 0x00010003 gives 3, and 0x0000FFFF gives −1.
            c.S6 = c.V0;
            c.V0 = c.S6 << 16;
            c.S3 = unchecked((uint)((int)c.V0 >> 16));
            // S0 = S3 × 1580 by the same shift and add steps as in func_8011398C, and S2 =
            // 0x800B3288 + S0 is the record.
            c.S0 = c.S3 << 1;
            c.S0 = c.S0 + c.S3;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 2;
            c.S1 = 0x800B0000u;
            c.S1 += 12936u;
            c.S2 = c.S0 + c.S1;
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = 1580u;
            c.RA = 0x8011410Cu;
            // memset(record, 0, 1580) clears the whole record first, so any field func_8011398C
            // does not write starts at zero.
            memset(c, m);
            // func_8011398C recomputes the same record address from the slot index in A0.
            c.A0 = c.S3;
            c.RA = 0x80114114u;
            func_8011398C(c, m);
            // A0 = 0x800AD984 + S4 × 1620: 7S4, ×4 − S4 = 27S4, ×16 − 27S4 = 405S4, ×4 = 1620S4;
            // for S4 = 2 that is +3240.
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            // S1 moves 1536 past the table base, so A1 = record + 1536 and func_80072B14 receives
            // (0x800AD984 + 1620 × S4, record + 1536, S5).
            c.S1 = c.S1 + 1536u;
            c.A1 = c.S0 + c.S1;
            c.A2 = c.S5;
            c.RA = 0x8011414Cu;
            func_80072B14(c, m);
            // Entry S4 of an 80-byte-stride table at 0x800D61F0 (0x800D0000 + 25072): 5S4 × 16 =
            // 80S4. The word at +40 of that entry is compared with S5.
            c.V1 = 0x800D0000u;
            c.V1 += 25072u;
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 40u);
            // V0 = S3 on both paths, so the slot index is what the caller gets back.
            if (c.S5 != c.V0)
            {
                c.V0 = c.S3;
            }
            else
            {
                c.V0 = c.S3;
                // On a match, the 16-bit fields at +1232, +1288 and +1344 each get 2048 added; the
                // store truncates, so 0xF800 wraps to 0.
                c.V0 = unchecked((uint)m.ReadU16(c.S2 + 1232u));
                c.V1 = unchecked((uint)m.ReadU16(c.S2 + 1344u));
                c.V0 = c.V0 + 2048u;
                m.WriteU16(c.S2 + 1232u, unchecked((ushort)c.V0));
                c.V0 = unchecked((uint)m.ReadU16(c.S2 + 1288u));
                c.V1 = c.V1 + 2048u;
                m.WriteU16(c.S2 + 1344u, unchecked((ushort)c.V1));
                c.V0 = c.V0 + 2048u;
                m.WriteU16(c.S2 + 1288u, unchecked((ushort)c.V0));
                c.V0 = c.S3;
            }
            // Sets +1568 and +1569 to 1 and stores A1 at +1572, A0 at +1522 and func_80057280's
            // low 16 bits at +1520, all of which ptr_801141DC reads back.
            c.V1 = 1u;
            m.WriteU8(c.S2 + 1568u, unchecked((byte)c.V1));
            m.WriteU32(c.S2 + 1572u, c.S5);
            m.WriteU16(c.S2 + 1522u, unchecked((ushort)c.S4));
            m.WriteU16(c.S2 + 1520u, unchecked((ushort)c.S6));
            m.WriteU8(c.S2 + 1569u, unchecked((byte)c.V1));
            // Restores RA and S0 to S6 from the frame and releases the 48 bytes.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
            return;
        }

        /// <summary>
        /// Takes a record pointer in A0 (kept in S0) and updates it from the counter at +1518.
        /// While the counter is 0 it calls func_800566F8, may add 2048 to four fields and calls
        /// func_80072B14. From 8 upward it clears the counter and calls func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801141DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801141DCu);
            c.SP -= 32u;m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // Reads back what func_80114098 stored: S1 is the signed value at +1522 and S2 is the
            // word at +1572.
            c.S1 = unchecked((uint)(short)m.ReadU16(c.S0 + 1522u));
            c.V0 = unchecked((uint)m.ReadU16(c.S0 + 1518u));
            c.S2 = m.ReadU32(c.S0 + 1572u);
            // For a zero counter, func_800566F8 is called with the record still in A0 and A1 = 0.
            if (c.V0 == 0)
            {
                c.A1 = 0u;
                c.RA = 0x80114210u;
                func_800566F8(c, m);
                // Same 80-byte table lookup as in func_80114098, indexed by S1. On a match, four
                // fields 56 bytes apart (+1232, +1288, +1344, +1400) get 2048 added, one more
                // field than func_80114098 adjusts.
                c.V0 = 0x800D0000u;
                c.V0 += 25072u;
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.S1;
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 40u);
                if (c.S2 == c.V0)
                {
                    c.V0 = unchecked((uint)m.ReadU16(c.S0 + 1232u));
                    c.V1 = unchecked((uint)m.ReadU16(c.S0 + 1288u));
                    c.V0 = c.V0 + 2048u;
                    m.WriteU16(c.S0 + 1232u, unchecked((ushort)c.V0));
                    c.V0 = unchecked((uint)m.ReadU16(c.S0 + 1344u));
                    c.V1 = c.V1 + 2048u;
                    m.WriteU16(c.S0 + 1288u, unchecked((ushort)c.V1));
                    c.V1 = unchecked((uint)m.ReadU16(c.S0 + 1400u));
                    c.V0 = c.V0 + 2048u;
                    c.V1 = c.V1 + 2048u;
                    m.WriteU16(c.S0 + 1344u, unchecked((ushort)c.V0));
                    m.WriteU16(c.S0 + 1400u, unchecked((ushort)c.V1));
                }
            }
            // The counter is read again here, so a change made by func_800566F8 is seen by the
            // checks below.
            c.V1 = unchecked((uint)m.ReadU16(c.S0 + 1518u));
            c.V0 = unchecked((uint)(-1));
            // 0xFFFF at +0 reads as −1 through the signed count read in func_8011398C.
            m.WriteU16(c.S0 + 0u, unchecked((ushort)c.V0));
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1517u, unchecked((byte)c.V0));
            m.WriteU8(c.S0 + 1568u, unchecked((byte)c.V0));
            // Repeats func_80072B14 with the arguments func_80114098 used: 0x800AD984 + 1620 × the
            // +1522 value, record + 1536 and the +1572 word.
            if (c.V1 == 0)
            {
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.S0 + 1536u;
                c.A2 = c.S2;
                c.RA = 0x801142B8u;
                func_80072B14(c, m);
            }
            // V0 = 255 − 31 × counter (counter × 32 − counter): 0 gives 255, 1 gives 224, 7 gives
            // 38 and 8 gives 7.
            c.V0 = unchecked((uint)m.ReadU16(c.S0 + 1518u));
            c.A0 = unchecked((uint)m.ReadU16(c.S0 + 1518u));
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V0 = 255u;
            c.V0 = c.V0 - c.V1;
            // Unsigned compare: A0 is 1 only while the counter is below 8.
            c.A0 = unchecked(c.A0 < 8u ? 1u: 0u);
            // The same value goes to three consecutive 16-bit fields in each of four groups 56
            // bytes apart, starting at +1250, +1306, +1362 and +1418.
            m.WriteU16(c.S0 + 1250u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1252u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1254u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1306u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1308u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1310u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1362u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1364u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1366u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1418u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1420u, unchecked((ushort)c.V0));
            m.WriteU16(c.S0 + 1422u, unchecked((ushort)c.V0));
            // At 8 or above, the counter is cleared and the value at +1520 goes sign-extended to
            // func_800573E8. The twelve fields have already been written with that count's value.
            if (c.A0 == 0)
            {
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S0 + 1520u));
                m.WriteU16(c.S0 + 1518u, unchecked((ushort)0u));
                c.RA = 0x80114314u;
                func_800573E8(c, m);
            }
            // Restores RA and S0 to S2 from the frame and releases the 32 bytes.
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 32u;
            return;
        }
    }
}
