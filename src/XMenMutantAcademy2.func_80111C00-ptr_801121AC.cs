/*
 * Three routines work on a table of 1580-byte slots at 0x800B3288 through CPU registers and
 * memory. func_801120CC gets a slot index from func_80057280 and zeroes that slot. It then has
 * func_80111C00 fill the slot with defaults for layers 0, 1 and 2, overrides one of those calls
 * and stores its own values in the slot. func_80111C00 also stores 0x801121AC, the address named
 * by ptr_801121AC, in the slot's word at offset 1528. ptr_801121AC takes a slot pointer in A0 and
 * changes the slot's halfword fields using the record and table entry chosen by the index at
 * offset 1522, the record's word at offset 48 and a global counter.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Context.CpuContext;
using static RecompOne.Runtime.Diagnostics.CallRing;
using Recompiled;
using RecompOne.Runtime.Helpers;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills the slot whose index is in A0 with defaults. The slot address stays in S0, a
        /// callee-saved register, so it survives every call and is passed in A0 each time. The
        /// calls from func_80058504 onward take a layer number in A1 and are repeated for layers 0,
        /// 1 and 2 in the same order. Values that all three layers need, 0x1000 in S2 and 180 in
        /// S1, are kept in callee-saved registers for the same reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111C00(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            Enter(0x80111C00u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 24u, c.S0);

            // slot address = 0x800B3288 + index * 1580
            c.S0 = c.A0 << 1;
            // Builds 1580 * index from shifts and adds: index 2 gives 6, 198, 792, 790 and then
            // 3160, so slot 2 starts at 0x800B3EE0.
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x3288u;
            c.S0 = c.S0 + c.V0;

            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = c.A1;
            // Saves RA and S1–S4 into the 48-byte frame. The epilogue reloads them from the same
            // offsets, so any new use of an S register must appear in both lists.
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            // Byte 1516 gets 1 (V0 was copied from A1) and halfword 1518 gets 0. ptr_801121AC
            // calls func_800566F8 only while 1518 is 0, and it clamps 1518 to at most 5.
            m.WriteU8(c.S0 + 1516u, (byte)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x21ACu;
            m.WriteU16(c.S0 + 1518u, (ushort)0);
            // The slot's word at 1528 gets 0x801121AC, the address whose name is ptr_801121AC.
            m.WriteU32(c.S0 + 1528u, c.V0);
            c.RA = 0x80111C68u;
            func_80058418(c, m);

            c.A0 = c.S0;
            c.A1 = 3u;
            c.RA = 0x80111C74u;
            func_80058478(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111C88u;
            func_800584D4(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111C9Cu;
            func_800584E4(c, m);

            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111CB0u;
            // Here A1–A3 are all 0x1000, whereas the two calls before passed zeros.
            func_800584F4(c, m);

            // layer 0
            c.A0 = c.S0;
            // S4 becomes 0x800DD988 and S3 becomes 0x800B2BA8. Both sit in callee-saved registers,
            // so layers 1 and 2 can reuse them after the calls in between.
            c.S4 = 0x800E0000u;
            c.S4 = c.S4 - 0x2678u;
            c.A1 = 0u;
            c.S3 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S4 + 84u);
            c.S3 = c.S3 + 0x2BA8u;
            // A2 = 0x800B2BA8 + 44 * word, built as 3, 11 and then 44 times the word. Layer 0
            // takes the word from offset 84 of the S4 block; a word of 2 gives 0x800B2C00.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x80111CE8u;
            func_80058504(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111CFCu;
            func_8005857C(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111D10u;
            func_800586D8(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111D24u;
            func_80058834(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111D38u;
            func_80058990(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111D4Cu;
            func_80058AEC(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Words at SP+16 and SP+20 pass the fifth and sixth arguments beyond A0–A3. They are
            // written before each call that takes them.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80111D68u;
            func_80058C48(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80111D84u;
            func_80058DEC(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 0x1000u;
            // 0x1000 is also kept in S2 for this call's stack arguments in layers 1 and 2.
            c.S2 = c.A3;
            m.WriteU32(c.SP + 16u, c.S2);
            m.WriteU32(c.SP + 20u, c.S2);
            c.RA = 0x80111DA4u;
            func_80058F90(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 4u;
            c.RA = 0x80111DB8u;
            func_80059134(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 180u;
            // 180 is likewise kept in S1 for reuse in layers 1 and 2.
            c.S1 = c.A3;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x80111DD8u;
            func_80059290(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111DECu;
            // In layer 0, func_80059434 gets A3 = 0 and func_80059590 gets A3 = 1. Layers 1 and 2
            // swap these and pass 1 and 0.
            func_80059434(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 1u;
            c.RA = 0x80111E00u;
            func_80059590(c, m);

            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111E14u;
            func_800596EC(c, m);

            // layer 1
            c.A0 = c.S0;
            // Layers 1 and 2 both read the word at offset 88 of the S4 block and map it with the
            // same 44-byte stride.
            c.V0 = m.ReadU32(c.S4 + 88u);
            c.A1 = 1u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x80111E3Cu;
            func_80058504(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111E50u;
            func_8005857C(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111E64u;
            func_800586D8(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111E78u;
            func_80058834(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111E8Cu;
            func_80058990(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111EA0u;
            func_80058AEC(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80111EBCu;
            func_80058C48(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80111ED8u;
            func_80058DEC(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 0x1000u;
            m.WriteU32(c.SP + 16u, c.S2);
            m.WriteU32(c.SP + 20u, c.S2);
            c.RA = 0x80111EF4u;
            func_80058F90(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 4u;
            c.RA = 0x80111F08u;
            func_80059134(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 180u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x80111F24u;
            func_80059290(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            // A3 copies A1, so it is 1 here, the same value layer 2 passes as a constant.
            c.A3 = c.A1;
            c.RA = 0x80111F38u;
            func_80059434(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111F4Cu;
            func_80059590(c, m);

            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111F60u;
            func_800596EC(c, m);

            // layer 2
            c.A0 = c.S0;
            c.V0 = m.ReadU32(c.S4 + 88u);
            c.A1 = 2u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x80111F88u;
            func_80058504(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111F9Cu;
            func_8005857C(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111FB0u;
            func_800586D8(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111FC4u;
            func_80058834(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111FD8u;
            func_80058990(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80111FECu;
            func_80058AEC(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112008u;
            func_80058C48(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80112024u;
            func_80058DEC(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 0x1000u;
            m.WriteU32(c.SP + 16u, c.S2);
            m.WriteU32(c.SP + 20u, c.S2);
            c.RA = 0x80112040u;
            func_80058F90(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 4u;
            c.RA = 0x80112054u;
            func_80059134(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 180u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x80112070u;
            func_80059290(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 0x80112084u;
            func_80059434(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80112098u;
            func_80059590(c, m);

            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801120ACu;
            func_800596EC(c, m);

            // Restores RA and S0–S4 and pops the 48-byte frame, so callers get their S registers
            // back unchanged.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Sets up a new slot. A0–A3 are parked in S6, S2, S3 and S4 so they survive the calls. The
        /// slot is zeroed over all 1580 bytes and filled by func_80111C00. func_800584D4 is then
        /// called again with the low halves of the original A1–A3 in place of the zeros
        /// func_80111C00 gave it. The index is left in V0 for the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801120CC(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            Enter(0x801120CCu);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x80112104u;
            func_80057280(c, m);

            c.S5 = c.V0;
            // Sign-extends the low half of func_80057280's result to get the index: 0x00010003
            // gives index 3 and slot 0x800B450C. The full value stays in S5.
            c.S1 = c.S5 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);

            // slot address = 0x800B3288 + index * 1580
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
            c.A1 = 0u;
            c.A2 = 1580u;
            c.RA = 0x80112148u;
            // memset with A0 = slot, A1 = 0 and A2 = 1580 clears the whole slot first, so any
            // field func_80111C00 does not set starts at zero.
            memset(c, m);

            c.A0 = c.S1;
            c.RA = 0x80112150u;
            // func_80111C00 recomputes the slot from the index in A0 and restores S0–S4 before it
            // returns, so S0 here still holds the slot.
            func_80111C00(c, m);

            c.A0 = c.S0;
            // Each of the original A1–A3 is shifted up and arithmetically back down, which turns
            // its low 16 bits into a signed value; 0xFFFF becomes -1.
            c.S2 = c.S2 << 16;
            c.A1 = (uint)((int)c.S2 >> 16);
            c.S3 = c.S3 << 16;
            c.A2 = (uint)((int)c.S3 >> 16);
            c.S4 = c.S4 << 16;
            c.A3 = (uint)((int)c.S4 >> 16);
            c.RA = 0x80112170u;
            func_800584D4(c, m);

            c.V0 = c.S1;
            c.V1 = 1u;
            // Halfword 1522 gets the low half of the original A0, which ptr_801121AC reads as its
            // index. Halfword 1520 gets the low half of func_80057280's result, which ptr_801121AC
            // can pass to func_800573E8. Byte 1569 is set to 1.
            m.WriteU16(c.S0 + 1522u, (ushort)c.S6);
            m.WriteU16(c.S0 + 1520u, (ushort)c.S5);
            m.WriteU8(c.S0 + 1569u, (byte)c.V1);

            c.RA = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Per-call update for the slot at A0, which is kept in S1. A 112-byte frame holds the
        /// saved registers and a buffer at SP+24 that func_8007FB10 fills. All halfword arithmetic
        /// on slot fields wraps at 16 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801121AC(RecompOne.Runtime.Context.CpuContext c, IMemory m)
        {
            Enter(0x801121ACu);
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 104u, c.S4);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 88u, c.S0);

            // S2 is the signed index from 1522. It selects both the 1620-byte record and the
            // 80-byte table entry.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.S2 = (uint)(short)m.ReadU16(c.S1 + 1522u);
            bool firstFrame = c.V0 == 0u;
            c.V0 = uint.MaxValue;
            // func_800566F8 is called only when the counter is 0, with the slot still in A0 and A1
            // = 0. V0 is reloaded afterwards, so offset 0 gets 0xFFFF on both paths.
            if (firstFrame)
            {
                c.A1 = 0u;
                c.RA = 0x801121E4u;
                func_800566F8(c, m);
                c.V0 = uint.MaxValue;
            }
            m.WriteU16(c.S1, (ushort)c.V0);

            // frame counter saturates at 5
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V1 = 1u;
            // Byte 1517 is set to 1 on each run. A counter of 5 or more is written back as 5, so 9
            // becomes 5, while 0 to 4 are left as they are.
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            m.WriteU8(c.S1 + 1517u, (byte)c.V1);
            if (c.V0 == 0u)
            {
                c.V0 = 5u;
                m.WriteU16(c.S1 + 1518u, (ushort)c.V0);
            }

            // character record = 0x800AD984 + index * 1620
            c.V0 = c.S2 << 3;
            // Computes 1620 * index through 7, 28, 27, 432, 405 and 1620 times the index. S0 =
            // 0x800AD984 is the record base and is kept for the second lookup below.
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 0x267Cu;
            c.A0 = c.A0 + c.S0;
            // A1 points func_8007FB10 at the stack buffer. The halfwords at buffer offsets 8 and
            // 12 (SP+32 and SP+36) are read back after the call.
            c.A1 = c.SP + 24u;

            // table entry = 0x800D61F0 + index * 80
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            // Computes 80 * index as 5 and then 80 times the index. The word at offset 28 of that
            // entry becomes A2.
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x80112260u;
            func_8007FB10(c, m);

            // Adds 200 to halfword 1232, 300 to 1288 and 400 to 1344. These three fields lie 56
            // bytes apart, as do each of the triples changed below.
            c.V0 = (uint)m.ReadU16(c.S1 + 1232u);
            c.V1 = (uint)m.ReadU16(c.S1 + 1344u);
            c.V0 = c.V0 + 200u;
            m.WriteU16(c.S1 + 1232u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
            c.V1 = c.V1 + 400u;
            m.WriteU16(c.S1 + 1344u, (ushort)c.V1);
            c.V0 = c.V0 + 300u;
            m.WriteU16(c.S1 + 1288u, (ushort)c.V0);

            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            // S0 drops by 1620 to 0x800AD330, so adding (index + 1) * 1620 lands on the same
            // record as before: index 2 gives 0x800AD330 + 4860 = 0x800AD984 + 3240.
            c.S0 = c.S0 - 0x654u;
            // The two buffer halfwords are copied to 1492 and 1496. The same stack copies later
            // centre the loop's offsets.
            m.WriteU16(c.S1 + 1492u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 36u);
            c.V1 = c.S2 + 1u;
            m.WriteU16(c.S1 + 1496u, (ushort)c.V0);

            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;

            c.V0 = m.ReadU32(c.A0 + 48u);
            // Compares the record's word at offset 48 with 27 as signed values. At 27 or above,
            // 250 is added to halfwords 1238, 1294 and 1350, and the word is then tested again
            // before the shrink step. Anything below 27, negative included, skips both steps.
            c.V0 = (uint)((int)c.V0 < 27 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S1 + 1238u);
                c.V1 = (uint)m.ReadU16(c.S1 + 1350u);
                c.V0 = c.V0 + 250u;
                m.WriteU16(c.S1 + 1238u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1294u);
                c.V1 = c.V1 + 250u;
                m.WriteU16(c.S1 + 1350u, (ushort)c.V1);
                c.V0 = c.V0 + 250u;
                m.WriteU16(c.S1 + 1294u, (ushort)c.V0);

                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = (uint)((int)c.V0 < 27 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    // Subtracts 12 from nine halfwords, three in each 56-byte group (1250–1254,
                    // 1306–1310, 1362–1366). Only the one at 1250 is tested afterwards.
                    c.V0 = (uint)m.ReadU16(c.S1 + 1250u);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1252u);
                    c.V0 = c.V0 - 12u;
                    m.WriteU16(c.S1 + 1250u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1254u);
                    c.V1 = c.V1 - 12u;
                    m.WriteU16(c.S1 + 1252u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1306u);
                    c.V0 = c.V0 - 12u;
                    m.WriteU16(c.S1 + 1254u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1308u);
                    c.V1 = c.V1 - 12u;
                    m.WriteU16(c.S1 + 1306u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1310u);
                    c.V0 = c.V0 - 12u;
                    m.WriteU16(c.S1 + 1308u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1362u);
                    c.V1 = c.V1 - 12u;
                    m.WriteU16(c.S1 + 1310u, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU16(c.S1 + 1364u);
                    c.V0 = c.V0 - 12u;
                    m.WriteU16(c.S1 + 1362u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 1366u);
                    c.V1 = c.V1 - 12u;
                    m.WriteU16(c.S1 + 1364u, (ushort)c.V1);
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1250u);
                    c.V0 = c.V0 - 12u;
                    m.WriteU16(c.S1 + 1366u, (ushort)c.V0);
                    // The field at 1250 is read as signed after the store: 8 becomes -4 and
                    // triggers the reset, while 20 becomes 8 and does not.
                    if ((int)c.V1 < 0)
                    {
                        // shrunk below zero: clear the scale and release the character
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
                        // A0 was loaded from 1520 before the fields are zeroed, so func_800573E8
                        // receives the value func_801120CC stored there.
                        m.WriteU16(c.S1 + 1250u, (ushort)0);
                        m.WriteU16(c.S1 + 1252u, (ushort)0);
                        m.WriteU16(c.S1 + 1254u, (ushort)0);
                        m.WriteU16(c.S1 + 1306u, (ushort)0);
                        m.WriteU16(c.S1 + 1308u, (ushort)0);
                        m.WriteU16(c.S1 + 1310u, (ushort)0);
                        m.WriteU16(c.S1 + 1362u, (ushort)0);
                        m.WriteU16(c.S1 + 1364u, (ushort)0);
                        m.WriteU16(c.S1 + 1366u, (ushort)0);
                        c.RA = 0x801123A8u;
                        func_800573E8(c, m);
                    }
                }
            }

            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1250u);
            // Reads 1250 again, signed, after any zeroing above. Only a value of 21 or more goes
            // on to the counter test, and the block below runs only while 1518 is under 32.
            c.V0 = (uint)((int)c.V0 < 21 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
                c.V0 = (uint)(c.V0 < 32u ? 1 : 0);
                c.V1 = 0x66660000u;
                if (c.V0 != 0u)
                {
                    // divide the global frame counter by 10 (multiply by 0x66666667)
                    c.V0 = 0x800B0000u;
                    // Loads the word at 0x800AAF34 and divides it by 10, rounding toward zero. It
                    // takes HI of the signed product, shifts it right by 2 and subtracts the sign
                    // word, which adds 1 for negative inputs.
                    c.A0 = m.ReadU32(c.V0 - 0x50CCu);
                    c.V1 = c.V1 | 0x6667u;
                    long product = (long)(int)c.A0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V0 = (uint)((int)c.A0 >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 2);
                    c.V1 = c.V1 - c.V0;
                    // Rebuilds 10 * quotient as (q * 4 + q) * 2, so equality means the word is a
                    // multiple of 10. For example, 40 gives q = 4 and matches, while 37 gives q =
                    // 3 and 30 does not match.
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 1;
                    c.S4 = 0u;
                    if (c.A0 == c.V0)
                    {
                        // func_8005C6A0 gets the two buffer halfwords as signed A0 and A2, with A1
                        // = 0.
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                        c.A1 = 0u;
                        c.RA = 0x80112414u;
                        func_8005C6A0(c, m);
                        c.S4 = 0u;
                    }

                    // spawn seven particles around the character
                    do
                    {
                        // Runs exactly seven times: S4 is incremented before the body, and the
                        // loop repeats while S4 is below 7. S1, S2 and S3 are reused as scratch,
                        // so the slot pointer and index are lost for the rest of the routine; the
                        // epilogue restores the caller's values.
                        c.S4 = c.S4 + 1u;
                        c.RA = 0x80112420u;
                        func_8003246C(c, m);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
                        // The low 9 bits of func_8003246C's result, plus the first buffer halfword
                        // minus 256, give a value from that halfword -256 to +255.
                        c.S3 = c.V0 & 511u;
                        c.V1 = c.V1 - 256u;
                        c.S3 = c.S3 + c.V1;

                        c.RA = 0x80112434u;
                        func_8003246C(c, m);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36u);
                        // The same is done for the second halfword with 8 bits and 128, giving a
                        // range of -128 to +127 around it.
                        c.S2 = c.V0 & 255u;
                        c.V1 = c.V1 - 128u;
                        c.S2 = c.S2 + c.V1;

                        c.RA = 0x80112448u;
                        func_8003246C(c, m);
                        // Three more results are masked to 6 bits: S1 in -32..31, S0 in -63..0 and
                        // the last in -32..31. S0 and the last value go to SP+16 and SP+20 as the
                        // fifth and sixth arguments of func_8004431C.
                        c.S1 = c.V0 & 63u;
                        c.S1 = c.S1 - 32u;

                        c.RA = 0x80112454u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 63u;
                        c.S0 = 0u - c.S0;

                        c.RA = 0x80112460u;
                        func_8003246C(c, m);
                        c.A0 = c.S3;
                        c.A1 = 0u;
                        c.A2 = c.S2;
                        c.A3 = c.S1;
                        c.V0 = c.V0 & 63u;
                        c.V0 = c.V0 - 32u;
                        m.WriteU32(c.SP + 16u, c.S0);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.RA = 0x80112484u;
                        func_8004431C(c, m);

                        // Each pass then calls func_800436F8 with 112, 71 and 0, and func_800437DC
                        // with 2.
                        c.A0 = 112u;
                        c.A1 = 71u;
                        c.A2 = 0u;
                        c.RA = 0x80112494u;
                        func_800436F8(c, m);

                        c.A0 = 2u;
                        c.RA = 0x8011249Cu;
                        func_800437DC(c, m);
                        c.V0 = (uint)((int)c.S4 < 7 ? 1 : 0);
                    } while (c.V0 != 0u);
                }
            }

            // Restores RA and S0–S4 and pops the 112-byte frame.
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
    }
}
