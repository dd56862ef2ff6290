/*
 * Sets up and updates 1580-byte records stored back to back from 0x800B3288, each selected by a
 * slot number. func_8010CD68 gets a value from func_80057280 and uses its sign-extended low 16
 * bits as the slot. It clears that slot's record and has func_8010C588 write default fields and
 * three groups of settings. It then looks up table entries keyed by its own argument and stores
 * that argument at +1522 and the raw value at +1520. ptr_8010CA74 takes a record address and,
 * driven by the halfword count at +1518 and the index at +1522, adjusts fields and issues calls;
 * func_8010C588 writes ptr_8010CA74's entry address into +1528 and clears that count.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.CallRing;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {

        /// <summary>
        /// Initializes the record for slot A0 and keeps its address in S0, passing it as A0 to
        /// every call. It sets three header fields and makes five setup calls. It then runs the
        /// same fourteen calls for each of three groups, A1 = 0, 1 and 2. The groups differ only in
        /// the 44-byte table entry passed as A2 and, for group 2, the values given to
        /// func_80058F90.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C588(CpuContext c, IMemory m) {
            Enter(0x8010_C588u);
            // Reserves a 56-byte frame: SP+16 and SP+20 carry the fifth and sixth arguments to
            // callees, and SP+24 through SP+52 hold S0–S6 and RA.
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 24, c.S0);

            // Multiplies the slot by 1580 with shifts: 3*A0, then 3A0+96A0 = 99A0, then 396A0-A0 =
            // 395A0, then *4 = 1580A0. 1580 (0x62C) is also the length func_8010CD68 clears, so
            // records never overlap.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;

            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;

            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;

            // Base 0x800B3288; for example, slot 1 gives 0x800B3288 + 0x62C = 0x800B38B4.
            c.V0 = 0x800B_0000u;
            c.V0 = c.V0 + 0x3288;

            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;

            // A1 = 1 is the argument to func_80058418 and, through V0, the byte stored at +1516.
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 48, c.S6);
            m.WriteU32(c.SP + 44, c.S5);
            m.WriteU32(c.SP + 40, c.S4);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU8(c.S0 + 1516, (byte)(c.V0 & 0xFF));
            // 0x80110000 - 0x358C = 0x8010CA74, the value ptr_8010CA74 passes to Enter; it is
            // stored as a word at +1528, while +1518, the count ptr_8010CA74 branches on, is
            // cleared to zero.
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 - 0x358C;

            m.WriteU16(c.S0 + 1518, (ushort)(c.Zero & 0xFFFF));
            m.WriteU32(c.S0 + 1528, (uint)(c.V0));
            // RA is loaded with the address just past each call before the call; the RA saved at
            // SP+52 is reloaded at the end, so these overwrites do not lose this function's own
            // return address.
            c.RA = 0x8010_C5F8u;
            func_80058418(c, m);
            // A0 is reloaded from S0 after each call because A0 is an argument register a callee
            // may change, whereas S0 is saved and restored.
            c.A0 = c.S0;

            c.A1 = 3;
            c.RA = 0x8010_C604u;
            func_80058478(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C618u;
            func_800584D4(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C62Cu;
            func_800584E4(c, m);
            c.A0 = c.S0;

            // Passes 0x1000 for all three arguments, unlike the zeros given to the two calls
            // before it.
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C640u;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // S3 = 0x800DD988; the words at S3+200, +204 and +208 choose the 44-byte entry for
            // groups 0, 1 and 2.
            c.S3 = 0x800E_0000u;
            c.S3 = c.S3 - 0x2678;

            c.A1 = 0;
            c.S2 = 0x800B_0000u;
            c.V0 = m.ReadU32(c.S3 + 200);

            // A2 = 0x800B2BA8 + word*44, built as 3w, 12w, 11w, 44w; a word of 5 gives 0x800B2BA8
            // + 220 = 0x800B2C84.
            c.S2 = c.S2 + 0x2BA8;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x8010_C678u;
            func_80058504(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C68Cu;
            func_8005857C(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C6A0u;
            func_800586D8(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C6B4u;
            func_80058834(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C6C8u;
            func_80058990(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C6DCu;
            func_80058AEC(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The fifth and sixth arguments go on the stack at SP+16 and SP+20; both are zero for
            // func_80058C48.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C6F8u;
            func_80058C48(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;

            // S4 holds 0x400 (1024) as the fifth argument of func_80058DEC for all three groups,
            // so it is set once.
            c.S4 = 0x400u;
            m.WriteU32(c.SP + 16, c.S4);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C718u;
            func_80058DEC(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x1000u;

            // S6 and S5 hold the fifth and sixth arguments of func_80058F90 for groups 0 and 1;
            // group 2 passes its own values.
            c.S6 = 0x258u; // 512+88
            c.S5 = c.A3;
            m.WriteU32(c.SP + 16, c.S6);
            m.WriteU32(c.SP + 20, c.S5);
            c.RA = 0x8010_C73Cu;
            func_80058F90(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            // A3 = 2 for func_80059134; group 2 reaches the same value through A3 = A1.
            c.A3 = 2;
            c.RA = 0x8010_C750u;
            func_80059134(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            // 0x80 (128) goes to A3 and, through S1, to both stack arguments of func_80059290 in
            // every group.
            c.A3 = 0x80u;

            c.S1 = c.A3;
            m.WriteU32(c.SP + 16, c.S1);
            m.WriteU32(c.SP + 20, c.S1);
            c.RA = 0x8010_C770u;
            func_80059290(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C784u;
            func_80059434(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C798u;
            func_80059590(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_C7ACu;
            func_800596EC(c, m);
            c.A0 = c.S0;

            // Group 1 repeats group 0's fourteen calls with A1 = 1 and the entry chosen by the
            // word at S3+204.
            c.V0 = m.ReadU32(c.S3 + 204);
            c.A1 = 1;

            c.A2 = c.V0 << 1;

            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x8010_C7D4u;
            func_80058504(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C7E8u;
            func_8005857C(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C7FCu;
            func_800586D8(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C810u;
            func_80058834(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C824u;
            func_80058990(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C838u;
            func_80058AEC(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C854u;
            func_80058C48(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;

            m.WriteU32(c.SP + 16, c.S4);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C870u;
            func_80058DEC(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 0x1000u;

            m.WriteU32(c.SP + 16, c.S6);
            m.WriteU32(c.SP + 20, c.S5);
            c.RA = 0x8010_C88Cu;
            func_80058F90(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 2;
            c.RA = 0x8010_C8A0u;
            func_80059134(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 0x80u;

            m.WriteU32(c.SP + 16, c.S1);
            m.WriteU32(c.SP + 20, c.S1);
            c.RA = 0x8010_C8BCu;
            func_80059290(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C8D0u;
            func_80059434(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C8E4u;
            func_80059590(c, m);
            c.A0 = c.S0;

            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C8F8u;
            func_800596EC(c, m);
            c.A0 = c.S0;

            // Group 2 uses A1 = 2 and the word at S3+208.
            c.V0 = m.ReadU32(c.S3 + 208);
            c.A1 = 2;

            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x8010_C920u;
            func_80058504(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C934u;
            func_8005857C(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C948u;
            func_800586D8(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C95Cu;
            func_80058834(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C970u;
            func_80058990(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_C984u;
            func_80058AEC(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C9A0u;
            func_80058C48(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;

            m.WriteU32(c.SP + 16, c.S4);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010_C9BCu;
            func_80058DEC(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            // Only group 2 passes 2500 (0x9C4) as A3 and sixth argument and 500 (0x1F4) as fifth;
            // groups 0 and 1 pass 0x1000, 600 and 0x1000.
            c.A3 = 0x9C4u;

            c.V0 = 0x1F4u;
            m.WriteU32(c.SP + 16, c.V0);

            c.V0 = c.A3;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8010_C9E0u;
            func_80058F90(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A1;
            c.RA = 0x8010_C9F4u;
            func_80059134(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = 0x80u;

            m.WriteU32(c.SP + 16, c.S1);
            m.WriteU32(c.SP + 20, c.S1);
            c.RA = 0x8010_CA10u;
            func_80059290(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_CA24u;
            func_80059434(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_CA38u;
            func_80059590(c, m);
            c.A0 = c.S0;

            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8010_CA4Cu;
            func_800596EC(c, m);
            // Restores S0–S6 and RA in reverse of the prologue and pops the 56-byte frame.
            c.RA = m.ReadU32(c.SP + 52);
            c.S6 = m.ReadU32(c.SP + 48);
            c.S5 = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 56;
        }

        /// <summary>
        /// Updates the record whose address arrives in A0, kept in S4. It reads the count at +1518
        /// and the signed index at +1522, and calls func_800566F8 only when the count is zero. It
        /// steps several halfword fields, stores the count mod 3, and refreshes +1492 through +1496
        /// from func_8007FB10's output area. It then sets nine halfwords according to the count's
        /// range and runs seven passes of calls once the count is 5 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010CA74(CpuContext c, IMemory m) {
            Enter(0x8010_CA74u);
            // 120-byte frame: SP+16 and SP+20 hold outgoing stack arguments, SP+24 starts a local
            // area handed to func_8007FB10, and SP+88 through SP+112 hold saved registers.
            c.SP = c.SP - 120;
            m.WriteU32(c.SP + 104, c.S4);

            c.S4 = c.A0;
            m.WriteU32(c.SP + 112, c.RA);
            m.WriteU32(c.SP + 108, c.S5);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);

            // +1518 is zero-extended, so the signed comparisons below see 0..65535; +1522 is
            // sign-extended into S0 as the table index.
            c.V0 = (uint)m.ReadU16(c.S4 + 1518);
            c.S0 = (uint)(short)m.ReadU16(c.S4 + 1522);
            // Both branches put S0*8 in V0; the zero branch computes it again after func_800566F8
            // because V0 may change in the call. That call receives the record in A0 and A1 = 0.
            if (c.V0 != 0) {

                c.V0 = c.S0 << 3;
            }
            else {
                c.V0 = c.S0 << 3;
                c.A1 = 0;
                c.RA = 0x8010_CAB0u;
                func_800566F8(c, m);

                c.V0 = c.S0 << 3;
            }

            // Multiplies S0 by 1620: 8S-S = 7S, 28S-S = 27S, 432S-27S = 405S, then *4; index 3
            // gives 4860 bytes past the base.
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;

            // 0x800B0000 - 0x267C = 0x800AD984, the base of the 1620-byte entries; func_8010CD68
            // computes the same address from the same index.
            c.A0 = 0x800B_0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24;

            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S4 + 0, (ushort)(c.V0 & 0xFFFF));

            c.V0 = 1;
            m.WriteU8(c.S4 + 1517, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)m.ReadU16(c.S4 + 1232);

            c.V1 = (uint)m.ReadU16(c.S4 + 1288);
            c.A2 = (uint)m.ReadU16(c.S4 + 1518);

            // Each field is read before it is written, and sums wrap at 16 bits: +100 to +1232,
            // +300 to +1288 and +1344, +350 to +1238 and +1294, and +250 to +1350.
            c.V0 = c.V0 + 0x64;
            m.WriteU16(c.S4 + 1232, (ushort)(c.V0 & 0xFFFF));
            // 0xAAAAAAAB is the reciprocal used for division by 3: HI is (count*0xAAAAAAAB)>>32,
            // and HI>>1 equals count/3 for any 16-bit count.
            c.V0 = 0xAAAA0000u;

            c.V0 = c.V0 | 0xAAABu;
            ulong p1 = (ulong)c.A2 * c.V0;
            c.LO = (uint)p1;
            c.HI = (uint)(p1 >> 32);
            c.V0 = (uint)m.ReadU16(c.S4 + 1344);

            c.V1 = c.V1 + 0x12C;
            m.WriteU16(c.S4 + 1288, (ushort)(c.V1 & 0xFFFF));
            c.V1 = (uint)m.ReadU16(c.S4 + 1238);

            c.V0 = c.V0 + 0x12C;
            m.WriteU16(c.S4 + 1344, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.S4 + 1294);

            c.V1 = c.V1 + 0x15E;
            m.WriteU16(c.S4 + 1238, (ushort)(c.V1 & 0xFFFF));
            c.V1 = (uint)m.ReadU16(c.S4 + 1350);

            c.V0 = c.V0 + 0x15E;
            c.V1 = c.V1 + 0xFA;
            m.WriteU16(c.S4 + 1294, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.S4 + 1350, (ushort)(c.V1 & 0xFFFF));
            c.T0 = c.HI;

            // count - 3*(count/3) gives count mod 3; for count 7, HI>>1 = 2 and 7 - 6 = 1, which
            // is stored as a byte at +1278.
            c.V1 = c.T0 >> 1;

            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.A2 = c.A2 - c.V0;

            // 0x800D61F0 + S0*80 selects an 80-byte entry; its word at +28 becomes A2 for
            // func_8007FB10, with A3 = 0 and both stack arguments zero.
            c.V1 = 0x800D_0000u;
            c.V1 = c.V1 + 0x61F0u;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;

            m.WriteU8(c.S4 + 1278, (byte)c.A2);
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 28);

            c.A3 = 0;
            c.RA = 0x8010_CB88u;
            func_8007FB10(c, m);
            // Reads halfwords at offsets 8 and 12 of the SP+24 area that was given to
            // func_8007FB10 as A1; offset 8 goes to +1492 and offset 12 to +1496, and +1494 is
            // zeroed.
            c.V0 = (uint)m.ReadU16(c.SP + 32);

            m.WriteU16(c.S4 + 1494, (ushort)0);
            m.WriteU16(c.S4 + 1492, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.S4 + 1518);

            c.V1 = (uint)m.ReadU16(c.SP + 36);
            // For counts 0..4 the nine halfwords at +1250..+1254, +1306..+1310 and +1362..+1366
            // become count*12; count 4 gives 48. +1496 is written identically on both paths.
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0) {

                m.WriteU16(c.S4 + 1496, (ushort)(c.V1 & 0xFFFF));
            }
            else {
                m.WriteU16(c.S4 + 1496, (ushort)(c.V1 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S4 + 1518);

                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                m.WriteU16(c.S4 + 1250, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1252, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1254, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1306, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1308, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1310, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1362, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1364, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1366, (ushort)(c.V0 & 0xFFFF));
            }

            c.V0 = (uint)m.ReadU16(c.S4 + 1518);
            // For counts of 12 or more, the same nine fields get 64 - (count-12)*10: 14 gives 44
            // and 18 gives 4. Past 18 the result is negative and its low 16 bits are stored.
            // Counts 5..11 leave these fields unchanged.
            c.V0 = (uint)((int)c.V0 < 0xC ? 1 : 0);
            if (c.V0 == 0) {
                c.V0 = (uint)m.ReadU16(c.S4 + 1518);

                c.V0 = c.V0 - 0xC;
                c.V1 = c.V0 << 2;

                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 1;

                c.V0 = 0x40u;
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S4 + 1250, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1252, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1254, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1306, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1308, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1310, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1362, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1364, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1366, (ushort)(c.V0 & 0xFFFF));
                // In the 12-or-more range, each call also adds 350 to +1236, +1240, +1292 and
                // +1296 and 250 to +1348 and +1352.
                c.V0 = (uint)m.ReadU16(c.S4 + 1236);

                c.V1 = (uint)m.ReadU16(c.S4 + 1292);
                c.V0 = c.V0 + 0x15E;
                m.WriteU16(c.S4 + 1236, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S4 + 1348);

                c.V1 = c.V1 + 0x15E;
                m.WriteU16(c.S4 + 1292, (ushort)(c.V1 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S4 + 1240);

                c.V0 = c.V0 + 0xFA;
                m.WriteU16(c.S4 + 1348, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S4 + 1296);

                c.V1 = c.V1 + 0x15E;
                m.WriteU16(c.S4 + 1240, (ushort)(c.V1 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S4 + 1352);

                c.V0 = c.V0 + 0x15E;
                c.V1 = c.V1 + 0xFA;
                m.WriteU16(c.S4 + 1296, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S4 + 1352, (ushort)(c.V1 & 0xFFFF));
            }

            // With a count of 5 or more, the body runs seven times (S5 = 1..7) because S5 is
            // incremented before the body and tested after it.
            c.V0 = (uint)m.ReadU16(c.S4 + 1518);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            bool shortCircuitAfterTest = c.V0 != 0;

            c.S5 = 0;
            if (!shortCircuitAfterTest) {

                c.S5 = 0;
                while (true) {
                    c.S5 = c.S5 + 1;

                    // Five calls to func_8003246C supply V0 values, which are masked into ranges.
                    // S3 is the low 9 bits plus the halfword at SP+32 minus 256, giving
                    // x-256..x+255. S2 is the low 8 bits plus the halfword at SP+36 minus 128,
                    // giving y-128..y+127.
                    c.RA = 0x8010_CC9Cu;
                    func_8003246C(c, m);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.S3 = c.V0 & 0x1FF;
                    c.V1 = c.V1 - 0x100;
                    c.S3 = c.S3 + c.V1;

                    c.RA = 0x8010_CCB0u;
                    func_8003246C(c, m);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.S2 = c.V0 & 0xFF;
                    c.V1 = c.V1 - 0x80;
                    c.S2 = c.S2 + c.V1;

                    c.RA = 0x8010_CCC4u;
                    func_8003246C(c, m);
                    // S1 falls in -32..31, S0 in -63..0, and the fifth value in -32..31.
                    c.S1 = c.V0 & 0x3F;
                    c.S1 = c.S1 - 0x20;

                    c.RA = 0x8010_CCD0u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x3F;
                    c.S0 = c.Zero - c.S0;

                    c.RA = 0x8010_CCDCu;
                    func_8003246C(c, m);
                    // func_8004431C gets S3, 0, S2 and S1 in A0–A3, with S0 and the fifth value as
                    // stack arguments. func_800436F8(0x50, 0x50, 0x80) and func_800437DC(2) follow
                    // on every pass.
                    c.A0 = c.S3;
                    c.A1 = 0;
                    c.A2 = c.S2;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 0x3F;
                    c.V0 = c.V0 - 0x20;

                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, c.V0);
                    c.RA = 0x8010_CD00u;
                    func_8004431C(c, m);
                    c.A0 = 0x50;

                    c.A1 = c.A0;
                    c.A2 = 0x80;

                    c.RA = 0x8010_CD10u;
                    func_800436F8(c, m);
                    c.A0 = 0x2;

                    c.RA = 0x8010_CD18u;
                    func_800437DC(c, m);

                    c.V0 = (uint)((int)c.S5 < 0x7 ? 1 : 0);
                    if (c.V0 == 0) break;
                }
            }

            // At counts of 18 or more, passes the sign-extended halfword at +1520, which
            // func_8010CD68 sets from func_80057280's result, to func_800573E8.
            c.V0 = (uint)m.ReadU16(c.S4 + 1518);
            c.V0 = (uint)((int)c.V0 < 0x12 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 1520);

                c.RA = 0x8010_CD44u;
                func_800573E8(c, m);
            }

            // Restores S0–S5 and RA and pops the 120-byte frame.
            c.RA = m.ReadU32(c.SP + 112);
            c.S5 = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 120;
        }

        /// <summary>
        /// Gets a value from func_80057280 and uses its sign-extended low 16 bits as the slot. It
        /// clears that slot's record, initializes it through func_8010C588 and calls func_8007FB10
        /// with entries selected by the argument A0. It repeats the func_800584D4 and func_800584E4
        /// calls with zeros, stores A0 and the returned value in the record, and leaves the slot in
        /// V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010CD68(CpuContext c, IMemory m) {
            Enter(0x8010_CD68u);
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 96, c.S2);

            c.S2 = c.A0;
            m.WriteU32(c.SP + 104, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010_CD88u;
            func_80057280(c, m);
            // S3 keeps the full returned value and S1 its low 16 bits sign-extended; a value of
            // 0x00010002 gives slot 2.
            c.S3 = c.V0;
            c.S1 = c.S3 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);

            // Computes S0 = 0x800B3288 + S1*1580 with the same shift sequence func_8010C588 uses
            // on its argument.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;

            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;

            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;

            c.V0 = 0x800B_0000u;
            c.V0 = c.V0 + 0x3288;

            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;

            // Clears exactly one record, since 0x62C = 1580 equals the stride. The clear must run
            // before func_8010C588, or it would wipe the defaults that function writes.
            c.A1 = 0;
            c.A2 = 0x62C;
            c.RA = 0x8010_CDCCu;
            memset(c, m);
            // func_8010C588 takes the slot in A0 and derives the record address again on its own.
            c.A0 = c.S1;

            c.RA = 0x8010_CDD4u;
            func_8010C588(c, m);

            // A0 = 0x800AD984 + S2*1620 and A2 = the word at 0x800D61F0 + S2*80 + 28, the same
            // lookup ptr_8010CA74 makes with the index it reads from +1522.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;

            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;

            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;

            c.V1 = c.V1 << 2;

            c.A0 = 0x800B_0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24;

            c.V1 = 0x800D_0000u;
            c.V1 = c.V1 + 0x61F0u;
            c.V0 = c.S2 << 2;

            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;

            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 28);

            c.A3 = 0;
            c.RA = 0x8010_CE2Cu;
            func_8007FB10(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_CE40u;
            func_800584D4(c, m);
            c.A0 = c.S0;

            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010_CE54u;
            func_800584E4(c, m);
            // The slot in V0 is the return value. +1522 gets A0, which ptr_8010CA74 uses as its
            // table index, and +1520 gets the low 16 bits of func_80057280's result. Both stores
            // must follow the memset, which zeroes them.
            c.V0 = c.S1;

            m.WriteU16(c.S0 + 1522, (ushort)(c.S2 & 0xFFFF));
            m.WriteU16(c.S0 + 1520, (ushort)(c.S3 & 0xFFFF));
            // Restores S0–S3 and RA and pops the 112-byte frame.
            c.RA = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }
    }
}
