/*
 * Three guest routines set up and step 1580-byte records in an array at 0x800B3288. func_80115D68
 * gets a slot number k from func_80057280, clears record k with memset and has func_80115588 fill
 * in its defaults for three sub-entries, numbered 0, 1 and 2. It then runs func_8007FB10 on table
 * entries chosen by the caller's index n and stores n and the slot in the record. func_80115588
 * also stores the entry address of ptr_80115A74 at offset 1528. ptr_80115A74 reads the counter at
 * 1518 and the fields at 1520/1522 back and makes changes that depend on that counter. All three
 * follow MIPS o32 conventions: arguments in A0-A3 and at SP+16/SP+20, a result in V0, and saved
 * registers spilled and reloaded around the body.
 */
using System.Runtime;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Sets defaults in record a (A0) of the array at 0x800B3288. It sets byte 1516 to 1, the
        /// counter halfword at 1518 to 0 and word 1528 to the address of ptr_80115A74. It then runs
        /// one fixed chain of setters, from func_80058504 through func_800596EC, three times with
        /// A1 = 0, 1 and 2. Before that it calls func_80058418 through func_800584F4 once. It does
        /// not clear the record; func_80115D68 runs memset before calling here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115588(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80115588);
            // The 56-byte frame holds RA and S0-S6 at SP+24..52, and SP+16/SP+20 carry the fifth
            // and sixth arguments of the calls below.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 24u, c.S0);
            // Multiplies a by 1580 using shifts: 3a, 99a, 396a, 395a, 1580a. For a = 2 that is
            // 3160, so S0 = 0x800B3288 + 3160. S0 is callee-saved, so it keeps the record address
            // across every call.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936u; // 0x800B3288u
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 1u;
            // V0 = A1 = 1 is both the A1 of the later func_80058418 call and the byte stored at
            // offset 1516.
            c.V0 = c.A1;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.S6);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU8(c.S0 + 1516u, (byte)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 23156u; // 0x80115A74u
            m.WriteU16(c.S0 + 1518u, (ushort)0);
            // V0 is 0x80115A74, the entry address of ptr_80115A74, which is kept in the record at
            // offset 1528.
            m.WriteU32(c.S0 + 1528u, c.V0);
            c.RA = 0x801155F8u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.RA = 0x80115604u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115618u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011562Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800584E4(c, m);
            c.A0 = c.S0;
            // Passes 4096 in A1, A2 and A3.
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115640u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800584F4(c, m);
            c.A0 = c.S0;
            // S3 = 0x800DD988 holds three words at +200, +204 and +208, one per sub-entry. Each
            // word is an index into a table of 44-byte entries at 0x800B2BA8, held in S2. Both
            // bases sit in saved registers, so they survive the calls.
            c.S3 = 0x800E0000u;
            c.S3 = c.S3 - 9848u; // 0x800DD988u
            c.A1 = 0u;
            c.S2 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3 + 200u);
            c.S2 = c.S2 + 11176u; // 0x800B2BA8u
            // A2 = S2 + 44v, built as 3v, 12v, 11v, 44v. For v = 3, A2 = 0x800B2BA8 + 132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x80115678u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011568Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801156A0u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801156B4u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801156C8u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801156DCu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Both stack arguments of func_80058C48 are zero.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801156F8u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // S4 = 1024, S6 = 600, S5 = 4096 and S1 = 128 are held in saved registers, so
            // sub-entries 1 and 2 reuse them without reloading.
            c.S4 = 1024u;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80115718u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 4096u;
            // For sub-entries 0 and 1, func_80058F90 gets A3 = 4096 and stack arguments 600
            // (SP+16) and 4096 (SP+20).
            c.S6 = 600u;
            c.S5 = c.A3;
            m.WriteU32(c.SP + 16u, c.S6);
            m.WriteU32(c.SP + 20u, c.S5);
            c.RA = 0x8011573Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 2u;
            c.RA = 0x80115750u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            // A3 and both stack arguments are 128.
            c.A3 = 128u;
            c.S1 = c.A3;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x80115770u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115784u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115798u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801157ACu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800596EC(c, m);
            // Second pass with A1 = 1, using the index word at +204.
            c.A0 = c.S0;
            c.V0 = m.ReadU32(c.S3 + 204u);
            c.A1 = 1u;
            // A shift by A1 & 31 with A1 = 1 is the same <<1 as in the first pass, so A2 is again
            // S2 + 44v.
            c.A2 = c.V0 << (int)(c.A1 & 31);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x801157D4u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801157E8u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801157FCu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115810u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115824u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115838u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80115854u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80115870u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 4096u;
            m.WriteU32(c.SP + 16u, c.S6);
            m.WriteU32(c.SP + 20u, c.S5);
            c.RA = 0x8011588Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 0x801158A0u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 128u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x801158BCu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801158D0u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801158E4u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801158F8u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800596EC(c, m);
            // Third pass with A1 = 2 and the index word at +208. The shifts by A1 = 2 give the
            // same <<2 steps of the 44v formula.
            c.A0 = c.S0;
            c.V0 = m.ReadU32(c.S3 + 208u);
            c.A1 = 2u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.A2 = c.A2 + c.S2;
            c.RA = 0x80115920u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115934u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115948u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8011595Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115970u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115984u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801159A0u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801159BCu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            // Only sub-entry 2 uses different values here: A3 = 2500 and stack arguments 500
            // (SP+16) and 2500 (SP+20).
            c.A3 = 2500u;
            c.V0 = 500u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x801159E0u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            // A3 = A1 = 2, the same value that A3 gets in the other passes.
            c.A3 = c.A1;
            c.RA = 0x801159F4u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 128u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x80115A10u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115A24u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115A38u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80115A4Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800596EC(c, m);
            // Reloads RA and S0-S6 from the frame and pops its 56 bytes.
            c.RA = m.ReadU32(c.SP + 52u);
            c.S6 = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Steps record A0 (kept in S4) using its counter at 1518 and its signed table index s at
        /// 1522. When the counter is 0, it first calls func_800566F8 with A0 = record and A1 = 0.
        /// On every call it sets halfword 0 to 0xFFFF and byte 1517 to 1, adds fixed amounts to six
        /// halfwords, stores counter % 3 at 1278 and runs func_8007FB10 on entry s. Below 5 the
        /// counter scales nine halfwords up; from 5 it makes seven rounds of calls; from 12 it
        /// scales the halfwords down; from 18 it passes slot 1520 to func_800573E8. The counter
        /// itself is not changed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80115A74(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80115A74);
            // The 120-byte frame holds RA and S0-S5 at SP+88..112, a buffer starting at SP+24 that
            // func_8007FB10 receives, and the fifth and sixth arguments at SP+16/SP+20.
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 112u, c.RA);
            m.WriteU32(c.SP + 108u, c.S5);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            // The counter is read unsigned; s is sign-extended from 16 bits.
            c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
            c.S0 = (uint)(short)m.ReadU16(c.S4 + 1522u);
            // Both branches set V0 = 8s. The zero branch works it out again after the call because
            // V0 is not preserved across calls.
            if (c.V0 != 0u) {
                c.V0 = c.S0 << 3;
            } else {
                c.V0 = c.S0 << 3;
                // A0 still holds the record pointer, so func_800566F8 receives the record.
                c.A1 = 0u;
                c.RA = 0x80115AB0u; // pc + 8
                Recompiled.XMenMutantAcademy2.func_800566F8(c, m);
                c.V0 = c.S0 << 3;
            }
            // Gives V0 = 27s via 7s, 28s, 27s, then V1 = 405s and 1620s. For s = 1, A0 =
            // 0x800AD984 + 1620.
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u; // 0x800AD984u
            c.A0 = c.V1 + c.A0;
            // A1 points to the buffer at SP+24. Its halfwords at offsets 8 and 12 (SP+32, SP+36)
            // are read after func_8007FB10 returns.
            c.A1 = c.SP + 24u;
            c.V0 = uint.MaxValue;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S4 + 1517u, (byte)c.V0);
            // These updates are interleaved with the multiply. They add 100 to 1232, 300 to 1288
            // and 1344, 350 to 1238 and 1294, and 250 to 1350. 1232/1288/1344 are 56 bytes apart,
            // like 1238/1294/1350, so each trio hits one field of three sub-entries. Sums wrap at
            // 16 bits.
            c.V0 = (uint)m.ReadU16(c.S4 + 1232u);
            c.V1 = (uint)m.ReadU16(c.S4 + 1288u);
            c.A2 = (uint)m.ReadU16(c.S4 + 1518u);
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S4 + 1232u, (ushort)c.V0);
            c.V0 = 0xAAAA0000u;
            c.V0 = c.V0 | 43691u;
            ulong product = (ulong)c.A2 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.V0 = (uint)m.ReadU16(c.S4 + 1344u);
            c.V1 = c.V1 + 300u;
            m.WriteU16(c.S4 + 1288u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S4 + 1238u);
            c.V0 = c.V0 + 300u;
            m.WriteU16(c.S4 + 1344u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S4 + 1294u);
            c.V1 = c.V1 + 350u;
            m.WriteU16(c.S4 + 1238u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S4 + 1350u);
            c.V0 = c.V0 + 350u;
            c.V1 = c.V1 + 250u;
            m.WriteU16(c.S4 + 1294u, (ushort)c.V0);
            m.WriteU16(c.S4 + 1350u, (ushort)c.V1);
            c.T0 = c.HI;
            c.V1 = c.T0 >> 1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.A2 = c.A2 - c.V0;
            // V0 = 0x800D61F0 + 80s (5s, then 80s). The word at +28 of that entry becomes A2.
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u; // 0x800D61F0u
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.S4 + 1278u, (byte)c.A2);
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x80115B88u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_8007FB10(c, m);
            // Buffer halfword +8 goes to 1492 and +12 to 1496, and 1494 is cleared. Both branches
            // below store 1496 first, so the branch only decides the extra writes.
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            m.WriteU16(c.S4 + 1494u, (ushort)0);
            m.WriteU16(c.S4 + 1492u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            // When counter < 5, nine halfwords (1250-1254, 1306-1310, 1362-1366: three fields in
            // each of three 56-byte-spaced groups) are set to 12 × counter, giving 0, 12, 24, 36,
            // 48.
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            if (c.V0 == 0u) {
                m.WriteU16(c.S4 + 1496u, (ushort)c.V1);
            } else {
                m.WriteU16(c.S4 + 1496u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S4 + 1518u);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                m.WriteU16(c.S4 + 1250u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1252u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1254u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1306u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1308u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1310u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1362u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1364u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1366u, (ushort)c.V0);
            }
            c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
            // When counter ≥ 12, the same nine are set to 64 - 10 × (counter - 12), computed as 5d
            // then 10d. Counter 12 gives 64, 15 gives 34 and 18 gives 4. For counters 5-11 neither
            // branch writes them.
            c.V0 = (uint)(c.V0 < 12u ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
                c.V0 = c.V0 - 12u;
                c.V1 = c.V0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 1;
                c.V0 = 64u;
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S4 + 1250u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1252u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1254u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1306u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1308u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1310u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1362u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1364u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1366u, (ushort)c.V0);
                // Also adds 350 to 1236, 1292, 1240 and 1296, and 250 to 1348 and 1352. This
                // matches the 350/350/250 pattern applied to 1238/1294/1350 above.
                c.V0 = (uint)m.ReadU16(c.S4 + 1236u);
                c.V1 = (uint)m.ReadU16(c.S4 + 1292u);
                c.V0 = c.V0 + 350u;
                m.WriteU16(c.S4 + 1236u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 1348u);
                c.V1 = c.V1 + 350u;
                m.WriteU16(c.S4 + 1292u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S4 + 1240u);
                c.V0 = c.V0 + 250u;
                m.WriteU16(c.S4 + 1348u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 1296u);
                c.V1 = c.V1 + 350u;
                m.WriteU16(c.S4 + 1240u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S4 + 1352u);
                c.V0 = c.V0 + 350u;
                c.V1 = c.V1 + 250u;
                m.WriteU16(c.S4 + 1296u, (ushort)c.V0);
                m.WriteU16(c.S4 + 1352u, (ushort)c.V1);
            }
            c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            // When counter ≥ 5, the loop runs. S5 counts 1 to 7 and is tested after the body, so
            // the body runs seven times.
            if (c.V0 != 0u) {
                c.S5 = 0u;
            } else {
                c.S5 = 0u;
                do {
                    c.S5 = c.S5 + 1u;
                    c.RA = 0x80115C9Cu; // pc + 8
                    // Calls func_8003246C five times per pass and masks each V0. S3 = x + (r &
                    // 511) - 256, where x is the signed buffer halfword at SP+32, so S3 lies in
                    // x-256..x+255. S2 = y + (r & 255) - 128, with y from SP+36. Results go to S
                    // registers because each call can change temporaries.
                    Recompiled.XMenMutantAcademy2.func_8003246C(c, m);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.S3 = c.V0 & 511u;
                    c.V1 = c.V1 - 256u;
                    c.S3 = c.S3 + c.V1;
                    c.RA = 0x80115CB0u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_8003246C(c, m);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.S2 = c.V0 & 255u;
                    c.V1 = c.V1 - 128u;
                    c.S2 = c.S2 + c.V1;
                    c.RA = 0x80115CC4u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_8003246C(c, m);
                    // S1 lies in -32..31 and S0 in -63..0, and the fifth value lies in -32..31.
                    // func_8004431C gets A0 = S3, A1 = 0, A2 = S2, A3 = S1, with S0 at SP+16 and
                    // the fifth value at SP+20.
                    c.S1 = c.V0 & 63u;
                    c.S1 = c.S1 - 32u;
                    c.RA = 0x80115CD0u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_8003246C(c, m);
                    c.S0 = c.V0 & 63u;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80115CDCu; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_8003246C(c, m);
                    c.A0 = c.S3;
                    c.A1 = 0u;
                    c.A2 = c.S2;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 63u;
                    c.V0 = c.V0 - 32u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x80115D00u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_8004431C(c, m);
                    // Each pass then calls func_800436F8(80, 80, 128) and func_800437DC(2).
                    c.A0 = 80u;
                    c.A1 = c.A0;
                    c.A2 = 128u;
                    c.RA = 0x80115D10u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_800436F8(c, m);
                    c.A0 = 2u;
                    c.RA = 0x80115D18u; // pc + 8
                    Recompiled.XMenMutantAcademy2.func_800437DC(c, m);
                    // Signed comparison; the loop continues while S5 < 7.
                    c.V0 = (uint)((int)c.S5 < 7 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            // When counter ≥ 18, func_800573E8 receives the signed slot halfword at 1520, which
            // func_80115D68 stores.
            c.V0 = (uint)m.ReadU16(c.S4 + 1518u);
            c.V0 = (uint)(c.V0 < 18u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 1520u);
                c.RA = 0x80115D44u; // pc + 8
                Recompiled.XMenMutantAcademy2.func_800573E8(c, m);
            }
            // Reloads RA and S0-S5 and pops the 120-byte frame.
            c.RA = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 120u;
        }

        /// <summary>
        /// Sets up a record for caller index n (A0, kept in S2). It calls func_80057280 and
        /// sign-extends the low 16 bits of the result into slot k. It clears the 1580 bytes at
        /// 0x800B3288 + 1580k and calls func_80115588(k) for defaults. It then runs func_8007FB10
        /// on the entries ptr_80115A74 would use for n and repeats the func_800584D4/func_800584E4
        /// calls with zero arguments. Last, it stores n at 1522 and the func_80057280 result at
        /// 1520, and returns k in V0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80115D68(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80115D68);
            // The 112-byte frame holds RA and S0-S3 at SP+88..104, the buffer at SP+24, and the
            // stack arguments at SP+16/SP+20.
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x80115D88u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80057280(c, m);
            c.S3 = c.V0;
            // A left shift by 16 followed by an arithmetic right shift sign-extends the low
            // halfword. For V0 = 0x00020005, k = 5. The full V0 stays in S3.
            c.S1 = c.S3 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            // Uses the same 1580-byte scaling as func_80115588, so S0 is exactly the record that
            // call sets up.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936u; // 0x800B3288u
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            // memset(record, 0, 1580) runs first. func_80115588 writes only some fields, so
            // without the clear the other fields would keep earlier contents.
            c.A2 = 1580u;
            c.RA = 0x80115DCCu; // pc + 8
            memset(c, m);
            // func_80115588 takes the slot number k, not the address, in A0.
            c.A0 = c.S1;
            c.RA = 0x80115DD4u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_80115588(c, m);
            // A0 = 0x800AD984 + 1620n and A2 = word +28 of 0x800D61F0 + 80n. These are the
            // formulas ptr_80115A74 uses, but with n from the argument instead of from offset
            // 1522. The buffer at SP+24 is not read back here.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u; // 0x800AD984u
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24u;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u; // 0x800D61F0u
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 0x80115E2Cu; // pc + 8
            Recompiled.XMenMutantAcademy2.func_8007FB10(c, m);
            // Repeats calls that func_80115588 already made with the same zero arguments, this
            // time after func_8007FB10.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115E40u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80115E54u; // pc + 8
            Recompiled.XMenMutantAcademy2.func_800584E4(c, m);
            // Returns the sign-extended slot k in V0.
            c.V0 = c.S1;
            // These stores come after the memset, so the clear does not erase them. 1522 gets n
            // truncated to 16 bits, and 1520 gets the low 16 bits of the func_80057280 result.
            // ptr_80115A74 reads both.
            m.WriteU16(c.S0 + 1522u, (ushort)c.S2);
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
    }
}
