/*
 * Runs a pool of 1580-byte records laid out back to back in a global array. func_8005A624 gets a
 * slot number from func_80057280 and zeroes that entry. It then has func_8005A410 fill the entry
 * through a fixed chain of setter calls and stores the slot number at +1520. ptr_8005A26C,
 * ptr_8005A6A8 and ptr_8005A860 each take a record pointer in A0 and derive its fields from the
 * halfword counter at +1518; none of them increments that counter. When the counter reaches each
 * one's limit, that method clears it and passes the value at +1520 to func_800573E8. func_8005AA2C
 * fills a record the same way as func_8005A410 but with a few different constants.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using xmen_mutant_academy_2;
using static xmen_mutant_academy_2.RuntimeShims;
using static xmen_mutant_academy_2.RuntimeCall;
using static xmen_mutant_academy_2.RuntimeMemory;
namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Per-step update for the record passed in A0 and held in S1. It rereads the counter at
        /// +1518 at each stage and picks values by range: below 10, 10 to 19, and 20 or more. It
        /// also runs two fixed call sequences when the counter is exactly 5 and ends the record
        /// once the counter reaches 25.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005A26C(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147852908);
            // The 32-byte frame holds S0, S1 and RA at +16, +20 and +24, following the MIPS
            // convention that S registers survive calls. They are restored from the same slots
            // before return.
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            // When the counter is zero, func_800566F8 runs with the record still in A0 and A1 = 0.
            // The counter is read again afterwards, so any change that call makes to +1518 is
            // seen.
            if (c.V0 == 0)
            {
                c.A1 = 0;
                c.RA = 2147852952;
                func_800566F8(c, m);
            }
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            // -1 cut to 16 bits puts 0xFFFF in the record's first halfword on every step, and the
            // byte at +1517 is set to 1.
            c.V0 = unchecked((uint)((int)-1));
            m.WriteU16(c.S1, (ushort)(c.V0 & 65535));
            c.V0 = 1;
            m.WriteU8((c.S1 + 1517), (byte)c.V0);
            // This is an unsigned compare on a u16, so counters 0 through 9 take this branch.
            c.V0 = ((c.V1 < 10) ? 1u : 0u);
            if (c.V0 != 0)
            {
                // The counter is multiplied by 5 and then by 4, giving counter*20, which goes to
                // the three halfwords at +1250, +1252 and +1254. A counter of 3 gives 60.
                c.V1 = c.V1 & 65535;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = (uint)m.ReadU16((c.S1 + 1518));
                c.A1 = c.V0 << 2;
                m.WriteU16((c.S1 + 1250), (ushort)(c.A1 & 65535));
                m.WriteU16((c.S1 + 1252), (ushort)(c.A1 & 65535));
                m.WriteU16((c.S1 + 1254), (ushort)(c.A1 & 65535));
                // The counter is reloaded and multiplied by 5, then by 15 (16x minus 1x), then by
                // 4, giving counter*300 for +1238 and +1240. A counter of 3 gives 900, and 9 gives
                // 2700.
                c.V1 = c.A0 << 2;
                c.V1 = c.V1 + c.A0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                m.WriteU16((c.S1 + 1238), (ushort)(c.V0 & 65535));
                m.WriteU16((c.S1 + 1240), (ushort)(c.V0 & 65535));
            }
            else
            {
                // Subtracting 10, masking to 16 bits and testing for less than 10 selects counters
                // 10 through 19; counters below 10 never get here.
                c.V0 = c.V1 - 10;
                c.V0 = c.V0 & 65535;
                c.V0 = ((c.V0 < 10) ? 1u : 0u);
                if (c.V0 != 0)
                {
                    // func_8003246C is called with V0 = 2. Its V0 result is masked to a byte and
                    // 3000 is added, so +1238 and +1240 fall in 3000..3255. The halfwords at
                    // +1250..+1254 are not written in this range and keep their earlier values.
                    c.V0 = 2;
                    c.RA = 2147853068;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 255;
                    c.V0 = c.V0 + 3000;
                    m.WriteU16((c.S1 + 1238), (ushort)(c.V0 & 65535));
                    m.WriteU16((c.S1 + 1240), (ushort)(c.V0 & 65535));
                }
                else
                {
                    // For counters of 20 or more, byte 2 goes to +1248. The three halfwords at
                    // +1250 get 255 - 50*(counter-20), built as 3x, 24x, 25x, then 50x. A counter
                    // of 22 gives 155 and 24 gives 55.
                    c.V0 = 2;
                    c.V1 = (uint)m.ReadU16((c.S1 + 1518));
                    c.A0 = 255;
                    m.WriteU8((c.S1 + 1248), (byte)c.V0);
                    c.V1 = c.V1 - 20;
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 1;
                    c.V1 = (uint)m.ReadU16((c.S1 + 1238));
                    c.A1 = c.A0 - c.V0;
                    m.WriteU16((c.S1 + 1250), (ushort)(c.A1 & 65535));
                    m.WriteU16((c.S1 + 1252), (ushort)(c.A1 & 65535));
                    m.WriteU16((c.S1 + 1254), (ushort)(c.A1 & 65535));
                    // +1238 is read back and raised by 1500, so in this range it grows by 1500 per
                    // call instead of being set outright. The sum goes to both +1238 and +1240.
                    c.V1 = c.V1 + 1500;
                    m.WriteU16((c.S1 + 1238), (ushort)(c.V1 & 65535));
                    m.WriteU16((c.S1 + 1240), (ushort)(c.V1 & 65535));
                }
            }
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            c.V0 = 5;
            // This block runs only when the counter is exactly 5. Each func_80023D28 result is
            // kept in S0, which survives calls, and is reloaded into A0 for func_800680D0,
            // func_80067F80 and func_80066E3C in that order. The first pass uses 30 and 60/60,60,
            // and the second uses 9 and 84/0,0.
            if (c.V1 == c.V0)
            {
                c.A0 = 30;
                c.A1 = 0;
                c.RA = 2147853184;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = 60;
                c.RA = 2147853200;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 60;
                c.A2 = c.A1;
                c.RA = 2147853216;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 2147853224;
                func_80066E3C(c, m);
                c.A0 = 9;
                c.A1 = 0;
                c.RA = 2147853236;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = 84;
                c.RA = 2147853252;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.RA = 2147853268;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 2147853276;
                func_80066E3C(c, m);
            }
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            c.V0 = ((c.V0 < 25) ? 1u : 0u);
            // Once the counter is 25 or more, the +1520 value is loaded sign-extended into A0
            // before the counter is zeroed, and then func_800573E8 receives it.
            if (c.V0 == 0)
            {
                c.A0 = (uint)(short)(m.ReadU16((c.S1 + 1520)));
                m.WriteU16((c.S1 + 1518), (ushort)0);
                c.RA = 2147853308;
                func_800573E8(c, m);
            }
            // The saved registers are restored and the frame released. V0 holds whatever the last
            // call or compare left there.
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
            return;
        }
        /// <summary>
        /// Fills the record whose slot index is in A0 by calling a fixed series of setters, each
        /// with the record address in A0. The address lives in S0 so it survives every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005A410(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147853328);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            // The shifts and adds compute index*1580: 3i, 99i, 396i, 395i, then 1580i. Index 2
            // lands 3160 bytes past the array base, and 1580 is also the size func_8005A624
            // clears.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            // A1 = 1 is both the byte stored at +1516 and the second argument of func_80058418,
            // because A1 is not reloaded before that call.
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU8((c.S0 + 1516), (byte)c.V0);
            // The counter at +1518 starts at 0. +1528 receives 2147876864 - 22872 = 2147853992,
            // the same number ptr_8005A6A8 passes to CallRing.Enter.
            c.V0 = 2147876864;
            c.V0 = unchecked((uint)((int)c.V0 - 22872));
            m.WriteU16((c.S0 + 1518), (ushort)0);
            m.WriteU32((c.S0 + 1528), (uint)c.V0);
            c.RA = 2147853416;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.RA = 2147853428;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            // 4294966716 is -580 as a 32-bit value.
            c.A2 = 4294966716;
            c.A3 = c.A1;
            c.RA = 2147853448;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853468;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853488;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // A global word is used as an index into a table with a 44-byte stride, built as 3x,
            // 12x, 11x, then 44x. A value of 3 points 132 bytes past that table's base, and the
            // result goes to func_80058504 in A2.
            c.V0 = 2148401152;
            c.V0 = m.ReadU32(c.V0 - 9832);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 2147853540;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853560;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853580;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853600;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853620;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853640;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Calls from here on take a fifth and sixth argument in the caller's frame at SP+16
            // and SP+20, after the four register arguments. These slots are rewritten before each
            // such call.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147853668;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 1024;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147853700;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 800;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, (uint)c.V0);
            c.RA = 2147853732;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // A3 = 3 here, while func_8005AA2C passes 2 to the same setter.
            c.A3 = 3;
            c.RA = 2147853752;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // 255 goes in A3 and in both stack slots; func_8005AA2C uses 128.
            c.A3 = 255;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, (uint)c.V0);
            c.RA = 2147853784;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 2147853804;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147853824;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // 4294966896 is -400 as a 32-bit value.
            c.A3 = 4294966896;
            c.RA = 2147853844;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
            return;
        }
        /// <summary>
        /// Gets a slot number from func_80057280, zeroes that record, fills it through
        /// func_8005A410 and stores the slot number inside it. The sign-extended slot index is
        /// returned in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005A624(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147853860);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 2147853884;
            func_80057280(c, m);
            c.S2 = c.V0;
            // Shifting left 16 and arithmetically right 16 sign-extends the low halfword. For
            // example, 0x00010003 becomes 3, and the full V0 stays in S2.
            c.S1 = c.S2 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            // Clears all 1580 bytes of the record, so every field func_8005A410 does not set
            // starts at zero.
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 1580;
            c.RA = 2147853952;
            memset(c, m);
            // func_8005A410 recomputes the same address from the index in S1.
            c.A0 = c.S1;
            c.RA = 2147853960;
            func_8005A410(c, m);
            // V0 gets the index first, and the store after it leaves V0 alone. +1520 is written
            // only after the memset, which would otherwise wipe it. It holds the low 16 bits that
            // the step methods later hand to func_800573E8.
            c.V0 = c.S1;
            m.WriteU16((c.S0 + 1520), (ushort)(c.S2 & 65535));
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
            return;
        }
        /// <summary>
        /// Per-step update for the record in A0. It rotates a point along the local z axis by three
        /// angles from a global block, adds that block's base position, and stores the result at
        /// +1492..+1496. It also fades +1250..+1254 by 11 per step and ends the record at counter
        /// 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005A6A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147853992);
            // The 128-byte frame holds the matrix at SP+16, a 16-byte zero translation at SP+48,
            // angles at SP+64, the input point at SP+72, the output at SP+80, the scale at SP+96
            // and saved registers at +112..+124.
            c.SP = c.SP - 128;
            m.WriteU32(c.SP + 116, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 120, c.S2);
            c.S2 = c.SP + 48;
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 16;
            m.WriteU32(c.SP + 124, c.RA);
            m.WriteU32(c.SP + 112, c.S0);
            c.RA = 2147854036;
            memset(c, m);
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            // Both branches leave V0 = -1 for the 0xFFFF store. A zero counter also calls
            // func_800566F8(record, 0), after which V0 is set again because the call may change
            // it.
            if (c.V0 != 0)
            {
                c.V0 = unchecked((uint)((int)-1));
            }
            else
            {
                c.V0 = unchecked((uint)((int)-1));
                c.A0 = c.S1;
                c.A1 = 0;
                c.RA = 2147854064;
                func_800566F8(c, m);
                c.V0 = unchecked((uint)((int)-1));
            }
            m.WriteU16(c.S1, (ushort)(c.V0 & 65535));
            c.V0 = 1;
            m.WriteU8((c.S1 + 1517), (byte)c.V0);
            c.V0 = 1;
            c.S0 = 2148335616;
            // +1238 grows by 100 + counter*20 on each call. For example, 500 with a counter of 3
            // becomes 660.
            c.V1 = (uint)m.ReadU16((c.S1 + 1238));
            c.A0 = (uint)m.ReadU16((c.S1 + 1518));
            c.S0 = c.S0 + 28312;
            m.WriteU16((c.S1 + 1534), (ushort)(c.V0 & 65535));
            c.V1 = c.V1 + 100;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            m.WriteU16((c.S1 + 1238), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1240), (ushort)(c.V1 & 65535));
            // S0 points at a global block. Its halfwords +14, +16 and +18 are copied into
            // +1498..+1502 and, read a second time, into the angle vector at SP+64.
            c.V0 = (uint)m.ReadU16((c.S0 + 14));
            m.WriteU16((c.S1 + 1498), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 16));
            c.A1 = c.SP + 16;
            m.WriteU16((c.S1 + 1500), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 18));
            c.A0 = c.SP + 64;
            m.WriteU16((c.S1 + 1502), (ushort)(c.V0 & 65535));
            c.V1 = (uint)m.ReadU16((c.S0 + 14));
            c.A2 = (uint)m.ReadU16((c.S0 + 16));
            c.A3 = (uint)m.ReadU16((c.S0 + 18));
            // 4096 is 1.0 in the 4.12 fixed point of these matrix routines, so the scale step
            // keeps the rotation at unit size.
            c.V0 = 4096;
            m.WriteU32(c.SP + 96, (uint)c.V0);
            m.WriteU32(c.SP + 100, (uint)c.V0);
            m.WriteU32(c.SP + 104, (uint)c.V0);
            m.WriteU16(c.SP + 64, (ushort)(c.V1 & 65535));
            m.WriteU16(c.SP + 66, (ushort)(c.A2 & 65535));
            m.WriteU16(c.SP + 68, (ushort)(c.A3 & 65535));
            c.RA = 2147854212;
            // The rotation must be built first, because TransMatrix, with the zeroed vector, and
            // ScaleMatrix both change the matrix at SP+16 in place.
            RotMatrixYXZ(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.S2;
            c.RA = 2147854224;
            TransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 96;
            c.RA = 2147854236;
            ScaleMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 72;
            // The input point is (0, 0, counter*100 + 3300), built as 3x, 24x, 25x, 100x, then
            // plus 3300. A counter of 4 gives 3700.
            m.WriteU16(c.SP + 72, (ushort)0);
            m.WriteU16(c.SP + 74, (ushort)0);
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            c.A2 = c.SP + 80;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + 3300;
            m.WriteU16(c.SP + 76, (ushort)(c.V0 & 65535));
            c.RA = 2147854292;
            ApplyMatrix(c, m);
            // ApplyMatrix wrote 32-bit components at SP+80, +84 and +88. Only their low halfwords
            // are added to the block's base at +8, +10 and +12 and stored at +1492, +1494 and
            // +1496.
            c.V0 = (uint)m.ReadU16((c.S0 + 8));
            c.V1 = (uint)m.ReadU16(c.SP + 80);
            c.V0 = c.V0 + c.V1;
            m.WriteU16((c.S1 + 1492), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 10));
            c.A0 = (uint)m.ReadU16(c.SP + 84);
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            c.V0 = c.V0 + c.A0;
            m.WriteU16((c.S1 + 1494), (ushort)(c.V0 & 65535));
            // The fade is 255 - counter*11, built as 3x, 12x, then 11x. A counter of 10 gives 145
            // and 21 gives 24.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = 255;
            c.V1 = c.V1 - c.V0;
            c.A0 = (uint)m.ReadU16((c.S0 + 12));
            c.A1 = (uint)m.ReadU16(c.SP + 88);
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            m.WriteU16((c.S1 + 1250), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1252), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1254), (ushort)(c.V1 & 65535));
            c.A0 = c.A0 + c.A1;
            // Below 22 only z is stored. Otherwise z is stored first because A0 is then replaced
            // by +1520 for func_800573E8, and the counter is zeroed.
            c.V0 = ((c.V0 < 22) ? 1u : 0u);
            if (c.V0 != 0)
            {
                m.WriteU16((c.S1 + 1496), (ushort)(c.A0 & 65535));
            }
            else
            {
                m.WriteU16((c.S1 + 1496), (ushort)(c.A0 & 65535));
                c.A0 = (uint)(short)(m.ReadU16((c.S1 + 1520)));
                m.WriteU16((c.S1 + 1518), (ushort)0);
                c.RA = 2147854408;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 124);
            c.S2 = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 128;
            return;
        }
        /// <summary>
        /// Same steps as ptr_8005A6A8, with these differences: +1238 grows by 100 + counter*40,
        /// byte 2 goes to +1248 and 600 to +1258, the fade is 255 - counter*23, and the record ends
        /// at counter 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005A860(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147854432);
            c.SP = c.SP - 128;
            m.WriteU32(c.SP + 116, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 120, c.S2);
            c.S2 = c.SP + 48;
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 16;
            m.WriteU32(c.SP + 124, c.RA);
            m.WriteU32(c.SP + 112, c.S0);
            c.RA = 2147854476;
            memset(c, m);
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            if (c.V0 != 0)
            {
                c.V0 = unchecked((uint)((int)-1));
            }
            else
            {
                c.V0 = unchecked((uint)((int)-1));
                c.A0 = c.S1;
                c.A1 = 0;
                c.RA = 2147854504;
                func_800566F8(c, m);
                c.V0 = unchecked((uint)((int)-1));
            }
            m.WriteU16(c.S1, (ushort)(c.V0 & 65535));
            c.V0 = 1;
            m.WriteU8((c.S1 + 1517), (byte)c.V0);
            c.V0 = 1;
            c.S0 = 2148335616;
            c.V1 = (uint)m.ReadU16((c.S1 + 1238));
            c.A0 = (uint)m.ReadU16((c.S1 + 1518));
            c.S0 = c.S0 + 28312;
            m.WriteU16((c.S1 + 1534), (ushort)(c.V0 & 65535));
            // The counter is multiplied by 5 and then by 8, giving counter*40. A counter of 3 adds
            // 220 in total with the 100.
            c.V1 = c.V1 + 100;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V1 = c.V1 + c.V0;
            m.WriteU16((c.S1 + 1238), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1240), (ushort)(c.V1 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 14));
            m.WriteU16((c.S1 + 1498), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 16));
            c.A1 = c.SP + 16;
            m.WriteU16((c.S1 + 1500), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 18));
            c.A0 = c.SP + 64;
            m.WriteU16((c.S1 + 1502), (ushort)(c.V0 & 65535));
            c.V1 = (uint)m.ReadU16((c.S0 + 14));
            c.A2 = (uint)m.ReadU16((c.S0 + 16));
            c.A3 = (uint)m.ReadU16((c.S0 + 18));
            c.V0 = 4096;
            m.WriteU32(c.SP + 96, (uint)c.V0);
            m.WriteU32(c.SP + 100, (uint)c.V0);
            m.WriteU32(c.SP + 104, (uint)c.V0);
            m.WriteU16(c.SP + 64, (ushort)(c.V1 & 65535));
            m.WriteU16(c.SP + 66, (ushort)(c.A2 & 65535));
            m.WriteU16(c.SP + 68, (ushort)(c.A3 & 65535));
            c.RA = 2147854652;
            RotMatrixYXZ(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.S2;
            c.RA = 2147854664;
            TransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 96;
            c.RA = 2147854676;
            ScaleMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 72;
            m.WriteU16(c.SP + 72, (ushort)0);
            m.WriteU16(c.SP + 74, (ushort)0);
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            c.A2 = c.SP + 80;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + 3300;
            m.WriteU16(c.SP + 76, (ushort)(c.V0 & 65535));
            c.RA = 2147854732;
            ApplyMatrix(c, m);
            c.V0 = (uint)m.ReadU16((c.S0 + 8));
            c.V1 = (uint)m.ReadU16(c.SP + 80);
            c.V0 = c.V0 + c.V1;
            m.WriteU16((c.S1 + 1492), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S0 + 10));
            c.V1 = (uint)m.ReadU16(c.SP + 84);
            c.V0 = c.V0 + c.V1;
            m.WriteU16((c.S1 + 1494), (ushort)(c.V0 & 65535));
            c.A0 = (uint)m.ReadU16((c.S0 + 12));
            c.A1 = (uint)m.ReadU16(c.SP + 88);
            c.V1 = (uint)m.ReadU16((c.S1 + 1518));
            c.V0 = 2;
            m.WriteU8((c.S1 + 1248), (byte)c.V0);
            // The fade is built as 3x, 24x, then 23x. A counter of 10 gives 25, and 11 gives 2
            // just before the reset.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 - c.V1;
            c.V1 = 255;
            c.V1 = c.V1 - c.V0;
            c.V0 = 600;
            m.WriteU16((c.S1 + 1258), (ushort)(c.V0 & 65535));
            c.V0 = (uint)m.ReadU16((c.S1 + 1518));
            c.A0 = c.A0 + c.A1;
            m.WriteU16((c.S1 + 1250), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1252), (ushort)(c.V1 & 65535));
            m.WriteU16((c.S1 + 1254), (ushort)(c.V1 & 65535));
            // The end test is at counter 11 here, not 22.
            c.V0 = ((c.V0 < 11) ? 1u : 0u);
            if (c.V0 != 0)
            {
                m.WriteU16((c.S1 + 1496), (ushort)(c.A0 & 65535));
            }
            else
            {
                m.WriteU16((c.S1 + 1496), (ushort)(c.A0 & 65535));
                c.A0 = (uint)(short)(m.ReadU16((c.S1 + 1520)));
                m.WriteU16((c.S1 + 1518), (ushort)0);
                c.RA = 2147854868;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 124);
            c.S2 = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 128;
            return;
        }
        /// <summary>
        /// Fills the record at slot index A0 exactly as func_8005A410 does, with these differences:
        /// a different +1528 value, the global index word read 4 bytes later, 2 for func_80059134,
        /// and 128 instead of 255 for func_80059290.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005AA2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(2147854892);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            // This computes the same index*1580 offset as func_8005A410, so index 1 is 1580 bytes
            // past the same base.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU8((c.S0 + 1516), (byte)c.V0);
            c.V0 = 2147876864;
            // +1528 gets 2147876864 - 21312 here, in place of the value func_8005A410 stores.
            c.V0 = unchecked((uint)((int)c.V0 - 21312));
            m.WriteU16((c.S0 + 1518), (ushort)0);
            m.WriteU32((c.S0 + 1528), (uint)c.V0);
            c.RA = 2147854980;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.RA = 2147854992;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 4294966716;
            c.A3 = c.A1;
            c.RA = 2147855012;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855032;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855052;
            func_800584F4(c, m);
            c.A0 = c.S0;
            c.V0 = 2148401152;
            // The table index comes from the word at 2148401152 - 9828, four bytes past the one
            // func_8005A410 reads. It is still scaled by 44.
            c.V0 = m.ReadU32(c.V0 - 9828);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 2147855104;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855124;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855144;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855164;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855184;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855204;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147855232;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 1024;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147855264;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 800;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, (uint)c.V0);
            c.RA = 2147855296;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // A3 = 2, where func_8005A410 passes 3.
            c.A3 = 2;
            c.RA = 2147855316;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // 128 goes in A3 and in both stack slots, where func_8005A410 uses 255.
            c.A3 = 128;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, (uint)c.V0);
            m.WriteU32(c.SP + 20, (uint)c.V0);
            c.RA = 2147855348;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 2147855368;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147855388;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 4294966896;
            c.RA = 2147855408;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
            return;
        }
    }
}
