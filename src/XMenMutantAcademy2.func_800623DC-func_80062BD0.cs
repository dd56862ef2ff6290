/*
 * Sets up and drives blocks spaced 1580 bytes apart in an array based at 2148204544+12936, each
 * holding four sub-entries at +1212, +1268, +1324 and +1380, spaced 56 bytes apart. func_800623DC
 * and func_80062A04 fill a block's header and sub-entries and store the address of ptr_80062704 or
 * ptr_80062B00 in its +1528 field. ptr_80062704 re-aims the sub-entries with ratan2 and advances a
 * phase kept at +1510. The byte at GP+3876 is set by func_800628FC or func_800629C8, and
 * func_800629D8 clears it and then runs func_80062A04. Pointers into a table of 44-byte records at
 * 2148204544+11176 are always formed as base plus 44 times an index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // -----------------------------------------------------------------------------
        // func_800623DC @ 0x800623DC
        // Initializes the camera block for the given index: sets its flags and handler,
        // runs the setup helpers, then fills the four camera entries in pairs with
        // layout data, positions, an angle from ratan2 and default scale/colour values.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800623DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800623DCu);
            // Reserves a 64-byte frame; RA, FP and S0–S7 are stored in it and reloaded at the end,
            // so the caller gets them back unchanged.
            c.SP -= 64u;
            // Keeps only the low 16 bits of the index, sign-extended, so 0xFFFF becomes -1.
            c.A0 = c.A0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            // Multiplies the index by 1580 through shifts and adds: 3i, 99i, 396i, 395i, then
            // 1580i. For example, index 2 gives a byte offset of 3160.
            c.V0 = c.A0 << 1;
            c.V0 += c.A0;
            c.V1 = c.V0 << 5;
            c.V0 += c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544u;
            c.V1 += 12936u;
            // The caller's S3 is stored before S3 is overwritten with the block address on the
            // next line.
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = c.V0 + c.V1;
            c.A0 = c.S3;
            c.A1 = 1u;
            c.V1 = c.A1;
            // 2147876864+9988 is 0x80062704, the address of ptr_80062704, which is written to the
            // block's +1528 field below.
            c.V0 = 2147876864u;
            c.V0 += 9988u;
            m.WriteU32(c.SP + 60u, c.RA);
            m.WriteU32(c.SP + 56u, c.FP);
            m.WriteU32(c.SP + 52u, c.S7);
            m.WriteU32(c.SP + 48u, c.S6);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            // V1 and A1 are both 1 here, so +1516 and +1517 get 1 while +1518 and +1568 are
            // cleared.
            m.WriteU8(c.S3 + 1516u, (byte)c.V1);
            m.WriteU16(c.S3 + 1518u, (ushort)0);
            m.WriteU32(c.S3 + 1528u, c.V0);
            m.WriteU8(c.S3 + 1517u, (byte)c.V1);
            m.WriteU8(c.S3 + 1568u, (byte)0);
            // Before each call RA is loaded with the address that follows the call site, so a
            // callee that stores and restores RA sees the value it expects.
            c.RA = 2147886180u;
            // Called with A0 = block and A1 still 1 from the header setup.
            func_80058418(c, m);
            c.A0 = c.S3;
            c.A1 = 4u;
            c.RA = 2147886192u;
            func_80058478(c, m);
            c.A0 = c.S3;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147886212u;
            func_800584D4(c, m);
            c.A0 = c.S3;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147886232u;
            func_800584E4(c, m);
            c.A0 = c.S3;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147886252u;
            func_800584F4(c, m);
            // Loop state: S0 is the first entry of the current pair; S4 = 56 is the offset to the
            // second entry; S6 = 1268 is the second entry's offset for func_800622F0; S2 walks
            // 16-byte records at 2148139008+8024; S7 indexes the same records at +8032, which is 8
            // bytes in; S5 counts the passes, 0 then 2.
            c.S5 = 0u;
            c.V0 = 2148139008u;
            c.V0 += 8024u;
            c.S4 = 56u;
            c.S0 = c.S3;
            c.S7 = c.S5;
            c.S6 = 1268u;
            c.S2 = c.V0;
            // Clears the halfword at +1510 that ptr_80062704 uses as its phase.
            m.WriteU16(c.S3 + 1510u, (ushort)0);
            while (true)
            {
                // Reads an index word at (2148401152-9848)+296 and multiplies it by 44 (3v, 12v,
                // 11v, 44v). Index 3 gives 132 bytes into the record table. The result goes to the
                // first entry's +1212 field, its offset 0.
                c.T0 = 2148401152u;
                c.T0 = c.T0 - 9848u;
                c.V1 = m.ReadU32(c.T0 + 296u);
                c.T0 = 2148204544u;
                c.T0 += 11176u;
                c.S1 = c.S3 + c.S4;
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 += c.T0;
                c.T0 = 2148401152u;
                c.T0 = c.T0 - 9848u;
                m.WriteU32(c.S0 + 1212u, c.V0);
                // The second entry of the pair takes its record from the word at +292, using the
                // same times-44 formula.
                c.V1 = m.ReadU32(c.T0 + 292u);
                c.T0 = 2148204544u;
                c.T0 += 11176u;
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 += c.T0;
                m.WriteU32(c.S1 + 1212u, c.V0);
                // Copies the first three halfwords of the current 16-byte record into +1224..+1228
                // of both entries, so the pair starts from identical values.
                c.V0 = (uint)m.ReadU16(c.S2);
                m.WriteU16(c.S0 + 1224u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 2u);
                m.WriteU16(c.S0 + 1226u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 4u);
                c.A0 = c.S3 + c.S6;
                m.WriteU16(c.S0 + 1228u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2);
                c.T0 = 2148139008u;
                m.WriteU16(c.S1 + 1224u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 2u);
                c.T0 += 8032u;
                m.WriteU16(c.S1 + 1226u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2 + 4u);
                c.A1 = c.S7 + c.T0;
                m.WriteU16(c.S1 + 1228u, (ushort)c.V0);
                // func_800622F0 receives the pair's second entry (block+1268, then block+1380) and
                // the current record from byte 8 onward.
                c.RA = 2147886464u;
                func_800622F0(c, m);
                // On the first pass S5 is 0, so V0 is 1 and the else branch runs. On the second
                // pass S5 is 2 and the if branch runs.
                c.V0 = ((int)c.S5 < 2) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    // Second pass: A0 comes from SP+16 and A1 from FP, both saved by the first
                    // pass. ratan2 therefore gets the first pair's differences again, which means
                    // this branch relies on the first pass having run.
                    c.T0 = 2730u;
                    c.A1 = c.FP;
                    c.V1 = 3230u;
                    c.A0 = m.ReadU32(c.SP + 16u);
                    c.V0 = 3596u;
                    m.WriteU16(c.S0 + 1230u, (ushort)c.V1);
                    m.WriteU16(c.S0 + 1232u, (ushort)c.V0);
                    m.WriteU16(c.S0 + 1234u, (ushort)0);
                    m.WriteU16(c.S1 + 1230u, (ushort)c.V1);
                    m.WriteU16(c.S1 + 1232u, (ushort)c.V0);
                }
                else
                {
                    // First pass: subtracts the second entry's +1224 and +1228 from the signed
                    // halfwords at +8 and +12 of 2148335616+28312. The first difference is kept at
                    // SP+16 and the second in FP for the next pass.
                    c.T0 = 2730u;
                    c.V0 = 2148335616u;
                    c.V0 += 28312u;
                    m.WriteU16(c.S0 + 1230u, (ushort)c.T0);
                    m.WriteU16(c.S0 + 1232u, (ushort)0);
                    m.WriteU16(c.S0 + 1234u, (ushort)0);
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 8u);
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1224u);
                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 12u);
                    m.WriteU16(c.S1 + 1230u, (ushort)c.T0);
                    m.WriteU16(c.S1 + 1232u, (ushort)0);
                    c.A0 = c.A0 - c.V1;
                    m.WriteU32(c.SP + 16u, c.A0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1228u);
                    c.FP = c.A1 - c.V0;
                    c.A1 = c.FP;
                }
                c.S7 += 16u;
                c.RA = 2147886588u;
                // The ratan2 result goes only into the second entry's +1234; the first entry keeps
                // the 0 written above.
                ratan2(c, m);
                m.WriteU16(c.S1 + 1234u, (ushort)c.V0);
                // V1 is taken before S4 grows by 112, so it addresses the same second entry as S1.
                c.V1 = c.S3 + c.S4;
                c.S4 += 112u;
                // The first entry gets 4096 in +1236, +1238 and +1240; the second gets 8192, 512
                // and 8192. These offsets minus 1212 are the fields 24..28 that func_80062B58 sets
                // to 4096.
                c.V0 = 4096u;
                c.A0 = 8192u;
                m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
                m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
                m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
                c.V0 = 512u;
                m.WriteU16(c.V1 + 1238u, (ushort)c.V0);
                c.V0 = 2u;
                m.WriteU16(c.V1 + 1236u, (ushort)c.A0);
                m.WriteU16(c.V1 + 1240u, (ushort)c.A0);
                // Offset +1248, which is field 36 in func_80062B58, gets 0 in the first entry and
                // 2 in the second.
                m.WriteU8(c.S0 + 1248u, (byte)0);
                m.WriteU8(c.V1 + 1248u, (byte)c.V0);
                c.V0 = 128u;
                m.WriteU16(c.S0 + 1250u, (ushort)c.V0);
                m.WriteU16(c.S0 + 1252u, (ushort)c.V0);
                m.WriteU16(c.S0 + 1254u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1250u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1252u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1254u, (ushort)c.V0);
                c.V0 = 1u;
                m.WriteU8(c.S0 + 1256u, (byte)c.V0);
                m.WriteU8(c.V1 + 1256u, (byte)c.V0);
                // 4294966796 truncated to 16 bits is 0xFE0C, which is -500 as a signed halfword.
                c.V0 = 4294966796u;
                m.WriteU8(c.S0 + 1257u, (byte)0);
                m.WriteU8(c.V1 + 1257u, (byte)0);
                m.WriteU16(c.S0 + 1258u, (ushort)c.V0);
                m.WriteU16(c.V1 + 1258u, (ushort)c.V0);
                m.WriteU8(c.S0 + 1221u, (byte)0);
                m.WriteU8(c.V1 + 1221u, (byte)0);
                m.WriteU32(c.S0 + 1264u, 0u);
                m.WriteU32(c.V1 + 1264u, 0u);
                m.WriteU8(c.S0 + 1261u, (byte)0);
                m.WriteU8(c.V1 + 1261u, (byte)0);
                m.WriteU8(c.S0 + 1260u, (byte)0);
                m.WriteU8(c.V1 + 1260u, (byte)0);
                m.WriteU8(c.S0 + 1222u, (byte)0);
                m.WriteU8(c.V1 + 1222u, (byte)0);
                m.WriteU8(c.S0 + 1219u, (byte)0);
                m.WriteU8(c.V1 + 1219u, (byte)0);
                m.WriteU8(c.S0 + 1218u, (byte)0);
                m.WriteU8(c.V1 + 1218u, (byte)0);
                m.WriteU8(c.S0 + 1217u, (byte)0);
                m.WriteU8(c.V1 + 1217u, (byte)0);
                m.WriteU8(c.S0 + 1216u, (byte)0);
                // Moves both entry cursors ahead by one pair (112 bytes) and S2 to the next
                // 16-byte record.
                c.S0 += 112u;
                c.S6 += 112u;
                c.S2 += 16u;
                c.S5 += 2u;
                // Runs two passes, S5 = 0 and then 2, and stops at 4 after all four entries are
                // filled.
                c.V0 = ((int)c.S5 < 4) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                // The second entry's +1216 is cleared here after the first pass and on the line
                // after the break after the second, so both pairs get it.
                m.WriteU8(c.V1 + 1216u, (byte)0);
            }
            m.WriteU8(c.V1 + 1216u, (byte)0);
            c.RA = m.ReadU32(c.SP + 60u);
            c.FP = m.ReadU32(c.SP + 56u);
            c.S7 = m.ReadU32(c.SP + 52u);
            c.S6 = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 64u;
        }

        // -----------------------------------------------------------------------------
        // ptr_80062704 @ 0x80062704
        // Per-frame update of the four camera entries. Aims each entry at a target
        // point via ratan2, sways the positions with rsin/rcos of the phase at +1510,
        // and advances that phase by 10 per entry pair, wrapping it past 4096.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80062704(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80062704u);
            // Reserves a 56-byte frame for RA, FP and S0–S7, which are restored before returning.
            c.SP -= 56u;
            m.WriteU32(c.SP + 20u, c.S1);
            // S1 is the block from A0. S7 = S1+56 stays on the first pair's second entry. S2 walks
            // the first entry of each pair and S4 the second. S6 and S5 are the func_800622F0
            // offsets, and S3 counts the passes, 0 then 2.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = 0u;
            c.V0 = 2148335616u;
            m.WriteU32(c.SP + 48u, c.FP);
            // FP points at the same target halfwords that func_800623DC reads at +8 and +12.
            c.FP = c.V0 + 28312u;
            m.WriteU32(c.SP + 44u, c.S7);
            c.S7 = c.S1 + 56u;
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = 1268u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.S3;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.S1;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = 56u;
            c.V0 = 4294967295u;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            // Each call sets +0 to 0xFFFF (-1) and +1517 to 1.
            m.WriteU16(c.S1 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S1 + 1517u, (byte)c.V0);
            while (true)
            {
                // S0 is the pair's second entry. ratan2 receives the target's +8 and +12 minus
                // this entry's +1224 and +1228.
                c.S0 = c.S1 + c.S4;
                c.V1 = (uint)(short)m.ReadU16(c.FP + 8u);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1224u);
                c.V0 = (uint)(short)m.ReadU16(c.FP + 12u);
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 1228u);
                c.A0 = c.V1 - c.A0;
                c.A1 = c.V0 - c.A1;
                c.RA = 2147886980u;
                ratan2(c, m);
                if (c.S3 == 0u)
                {
                    // The angle is stored before rsin is called, because rsin returns its result
                    // in V0 and would overwrite it.
                    m.WriteU16(c.S0 + 1234u, (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 1510u);
                    c.RA = 2147887000u;
                    rsin(c, m);
                    // Scales the rsin result by 165 (5v, 160v, 165v), shifts right by 12 and adds
                    // 2565. A sine of 4096 gives 2730, the value func_800623DC wrote; 0 gives 2565
                    // and -4096 gives 2400. Both entries of the first pair get the result.
                    c.V1 = c.V0 << 2;
                    c.V1 += c.V0;
                    c.V0 = c.V1 << 5;
                    c.V0 += c.V1;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 += 2565u;
                    m.WriteU16(c.S7 + 1230u, (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 1510u);
                    m.WriteU16(c.S1 + 1230u, (ushort)c.V0);
                    c.RA = 2147887040u;
                    rcos(c, m);
                    // Scales the rcos result by 250 (32v, 31v, 124v, 125v, 250v) and shifts right
                    // by 12.
                    c.V1 = c.V0 << 5;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 += c.V0;
                    c.V0 = c.V1 << 1;
                    c.V1 = (uint)((int)c.V0 >> 12);
                    c.A0 = c.V1 + 4150u;
                    // A sum above 4096 wraps by adding 54 (4150-4096) instead of 4150. A cosine of
                    // 0 gives 54 and 4096 gives 304, while -4096 gives -250+4150 = 3900, which is
                    // kept.
                    c.V0 = ((int)c.A0 < 4097) ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.V1 + 54u;
                    }
                    m.WriteU16(c.S1 + 1232u, (ushort)c.A0);
                    m.WriteU16(c.S7 + 1232u, (ushort)c.A0);
                }
                else
                {
                    // Second pass: S0 is the fourth entry and S2 the third.
                    m.WriteU16(c.S0 + 1234u, (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 1510u);
                    c.RA = 2147887108u;
                    rsin(c, m);
                    // Scales the rsin result by 265 (33v, 264v, 265v), shifts right by 12 and adds
                    // 2965. A sine of 4096 gives 3230, matching the value func_800623DC wrote, and
                    // 0 gives 2965.
                    c.V1 = c.V0 << 5;
                    c.V1 += c.V0;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V1 + c.V0;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 += 2965u;
                    m.WriteU16(c.S0 + 1230u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1230u, (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 1510u);
                    c.RA = 2147887152u;
                    rcos(c, m);
                    // Scales the rcos result by 265, negates it, shifts right arithmetically by 12
                    // and adds 3846. A cosine of 4096 gives 3581 and 0 gives 3846.
                    c.V1 = c.V0 << 5;
                    c.V1 += c.V0;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V1 + c.V0;
                    c.V0 = 0u - c.V0;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 += 3846u;
                    m.WriteU16(c.S0 + 1232u, (ushort)c.V0);
                    m.WriteU16(c.S2 + 1232u, (ushort)c.V0);
                }
                // Called with the same arguments func_800623DC uses: the pair's second entry, and
                // the 16-byte record taken from 2148139008+8032.
                c.A0 = c.S1 + c.S6;
                c.A1 = 2148139008u;
                c.A1 += 8032u;
                c.A1 = c.S5 + c.A1;
                c.RA = 2147887208u;
                func_800622F0(c, m);
                // The phase goes up by 10 on each pass, so 20 per call, and the second pass reads
                // the already advanced value. It is sign-extended and reset to 0 once it passes
                // 4096; for example, 4090 becomes 4100 and is then reset to 0.
                c.V0 = (uint)m.ReadU16(c.S1 + 1510u);
                c.V0 += 10u;
                m.WriteU16(c.S1 + 1510u, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = ((int)c.V0 < 4097) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    m.WriteU16(c.S1 + 1510u, (ushort)0);
                }
                c.S6 += 112u;
                c.S5 += 16u;
                c.S2 += 112u;
                c.S3 += 2u;
                // Two passes cover the four entries, stopping once S3 reaches 4.
                c.V0 = ((int)c.S3 < 4) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S4 += 112u;
            }
            c.S4 += 112u;
            c.RA = m.ReadU32(c.SP + 52u);
            c.FP = m.ReadU32(c.SP + 48u);
            c.S7 = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 56u;
        }

        // -----------------------------------------------------------------------------
        // func_800628DC @ 0x800628DC
        // Wrapper that preserves the return address and calls func_800628FC.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800628DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800628DCu);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            // RA is stored at SP+16 and then replaced with the inner call's return address. A0 is
            // not touched, so func_800628FC receives the caller's pointer.
            c.RA = 2147887340u;
            func_800628FC(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        // -----------------------------------------------------------------------------
        // func_800628FC @ 0x800628FC
        // Sets the flag at GP+0xF24, then calls func_80058018 three times with entries
        // from a pointer table, storing the counter at *A0 into a table and
        // incrementing it after each call.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800628FC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800628FCu);
            c.SP -= 48u;
            m.WriteU32(c.SP + 28u, c.S3);
            // S3 keeps the A0 pointer to a 32-bit index, which is read and increased on each of
            // the three passes.
            c.S3 = c.A0;
            c.V0 = 1u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            // Sets the GP+3876 byte that func_800629D8 tests.
            m.WriteU8(c.GP + 3876u, (byte)c.V0);
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 36u, c.S5);
            // S5 is the base of the 44-byte record table. S4 is the area whose +292 and +296
            // func_800623DC reads. S1 = 476 places the results at S4+476, +480 and +484. S0 walks
            // a word table at 2148139008+8056.
            c.S5 = c.V0 + 11176u;
            c.V0 = 2148401152u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.V0 - 9848u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 476u;
            c.V0 = 2148139008u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 + 8056u;
            m.WriteU32(c.SP + 40u, c.RA);
            while (true)
            {
                // A0 takes the next word from the table, and S2 counts the calls.
                c.A0 = m.ReadU32(c.S0);
                c.S0 += 4u;
                c.S2 += 1u;
                c.V0 = m.ReadU32(c.S3);
                c.A1 = 2148204544u;
                c.A1 = c.A1 - 19808u;
                // A2 is the record address for the current index, index times 44 plus S5; index 5
                // gives +220.
                c.A2 = c.V0 << 1;
                c.A2 += c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 += c.S5;
                c.RA = 2147887484u;
                func_80058018(c, m);
                // The index is read again after the call and stored at S4+S1. S4+480 equals
                // 2148401152-9368, the word func_80062BD0 reads.
                c.V1 = m.ReadU32(c.S3);
                c.V0 = c.S1 + c.S4;
                m.WriteU32(c.V0, c.V1);
                c.V0 = m.ReadU32(c.S3);
                // For example, a starting index of 5 stores 5, 6 and 7 at +476, +480 and +484 and
                // leaves 8 behind.
                c.V0 += 1u;
                m.WriteU32(c.S3, c.V0);
                // Stops after three calls, when S2 reaches 3.
                c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S1 += 4u;
            }
            c.S1 += 4u;
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 48u;
        }

        // -----------------------------------------------------------------------------
        // func_800629C8 @ 0x800629C8
        // Sets the flag byte at GP+0xF24.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800629C8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800629C8u);
            // The flag lasts only until the next func_800629D8 call, which clears it and runs
            // func_80062A04.
            c.V0 = 1u;
            m.WriteU8(c.GP + 3876u, (byte)c.V0);
        }

        // -----------------------------------------------------------------------------
        // func_800629D8 @ 0x800629D8
        // If the flag byte at GP+0xF24 is set, clears it and calls func_80062A04.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800629D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800629D8u);
            // Both branches store RA at SP+16, so the shared reload below is always valid.
            c.V0 = (uint)m.ReadU8(c.GP + 3876u);
            c.SP -= 24u;
            if (c.V0 == 0u)
            {
                m.WriteU32(c.SP + 16u, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.RA);
                // The flag is cleared before func_80062A04 runs, so one setting leads to at most
                // one setup here until something sets it again.
                m.WriteU8(c.GP + 3876u, (byte)0);
                c.RA = 2147887604u;
                func_80062A04(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        // -----------------------------------------------------------------------------
        // func_80062A04 @ 0x80062A04
        // Obtains a slot index via func_80057280; unless it is -1, initializes that
        // block's header, runs the setup helpers and sets up its four sub-entries.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80062A04(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80062A04u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2147887636u;
            // func_80057280 returns a slot in V0. A2 keeps that raw value, which is later written
            // to +1520.
            func_80057280(c, m);
            c.A2 = c.V0;
            // Sign-extends the low 16 bits; 0xFFFF equals -1, and in that case no block is set up.
            c.V0 = c.A2 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = 4294967295u;
            if (c.V1 == c.V0)
            {
                c.S0 = c.V1 << 1;
            }
            else
            {
                // Uses the same 1580-byte stride and base as func_800623DC; slot 3 gives 4740.
                c.S0 = c.V1 << 1;
                c.S0 += c.V1;
                c.V0 = c.S0 << 5;
                c.S0 += c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.V1;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544u;
                c.V0 += 12936u;
                c.S0 += c.V0;
                c.A0 = c.S0;
                c.A1 = 4u;
                c.V0 = 1u;
                c.V1 = 1u;
                // Header: +1516 = 1, +0 = 1, +1520 = the slot, +1518, +1522 and +1568 cleared,
                // +1517 = 1.
                m.WriteU8(c.S0 + 1516u, (byte)c.V0);
                // 2147876864+11008 is 0x80062B00, the address of ptr_80062B00. It goes into +1528,
                // where func_800623DC stores ptr_80062704.
                c.V0 = 2147876864u;
                c.V0 += 11008u;
                m.WriteU16(c.S0 + 1518u, (ushort)0);
                m.WriteU16(c.S0 + 0u, (ushort)c.V1);
                m.WriteU16(c.S0 + 1520u, (ushort)c.A2);
                m.WriteU32(c.S0 + 1528u, c.V0);
                m.WriteU16(c.S0 + 1522u, (ushort)0);
                m.WriteU8(c.S0 + 1568u, (byte)0);
                m.WriteU8(c.S0 + 1517u, (byte)c.V1);
                c.RA = 2147887756u;
                // A0 (the block) and A1 = 4 were set above. Unlike func_800623DC, this path does
                // not call func_80058418.
                func_80058478(c, m);
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147887776u;
                func_800584D4(c, m);
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147887796u;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 4096u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147887816u;
                func_800584F4(c, m);
                // Each sub-entry, at +1212, +1268, +1324 and +1380, is passed to its own setup
                // routine.
                c.A0 = c.S0 + 1212u;
                c.RA = 2147887824u;
                func_80062BD0(c, m);
                c.A0 = c.S0 + 1268u;
                c.RA = 2147887832u;
                func_80062C24(c, m);
                c.A0 = c.S0 + 1324u;
                c.RA = 2147887840u;
                func_80062C78(c, m);
                c.A0 = c.S0 + 1380u;
                c.RA = 2147887848u;
                func_80062C78(c, m);
                // 4294965296 truncated to 16 bits is 0xF830, which is -2000. It goes to field 14
                // of the fourth sub-entry, written after that entry's setup call so it is the
                // final value.
                c.V0 = 4294965296u;
                m.WriteU16(c.S0 + 1394u, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        // -----------------------------------------------------------------------------
        // ptr_80062B00 @ 0x80062B00
        // Sets the block's id to -1 and the flag at +1517, then reconfigures its four
        // sub-entries through func_80062D54 and func_80062D24.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80062B00(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80062B00u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            // S0 keeps the block pointer from A0 across all four calls.
            c.S0 = c.A0;
            c.A0 = c.S0 + 1212u;
            m.WriteU32(c.SP + 20u, c.RA);
            // A1 is the unsigned halfword at +1518, passed to func_80062D54 for the first two
            // sub-entries. It is read again before the second call because A1 does not survive a
            // call.
            c.A1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.V0 = 4294967295u;
            // Writes +0 = 0xFFFF and +1517 = 1, the same values ptr_80062704 writes on each call.
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1517u, (byte)c.V0);
            c.RA = 2147887916u;
            func_80062D54(c, m);
            c.A1 = (uint)m.ReadU16(c.S0 + 1518u);
            c.A0 = c.S0 + 1268u;
            c.RA = 2147887928u;
            func_80062D54(c, m);
            // The last two sub-entries go through func_80062D24, with only A0 set.
            c.A0 = c.S0 + 1324u;
            c.RA = 2147887936u;
            func_80062D24(c, m);
            c.A0 = c.S0 + 1380u;
            c.RA = 2147887944u;
            func_80062D24(c, m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }

        // -----------------------------------------------------------------------------
        // func_80062B58 @ 0x80062B58
        // Writes the default field values of one sub-entry: unit scale, mid-level
        // colour, cleared vectors and flags.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80062B58(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80062B58u);
            // A0 points to one sub-entry. These are the fields that func_800623DC writes inline at
            // 1212 plus the same offset; for example, 24..28 correspond to +1236..+1240 and 38..42
            // to +1250..+1254.
            c.V0 = 4096u;
            m.WriteU16(c.A0 + 24u, (ushort)c.V0);
            m.WriteU16(c.A0 + 26u, (ushort)c.V0);
            m.WriteU16(c.A0 + 28u, (ushort)c.V0);
            c.V0 = 128u;
            m.WriteU16(c.A0 + 38u, (ushort)c.V0);
            m.WriteU16(c.A0 + 40u, (ushort)c.V0);
            m.WriteU16(c.A0 + 42u, (ushort)c.V0);
            // Field 10 gets 7 and everything else here is zeroed. Offset 0 is not written;
            // func_80062BD0 stores it after this call.
            c.V0 = 7u;
            m.WriteU16(c.A0 + 12u, (ushort)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 16u, (ushort)0);
            m.WriteU16(c.A0 + 30u, (ushort)0);
            m.WriteU16(c.A0 + 18u, (ushort)0);
            m.WriteU16(c.A0 + 20u, (ushort)0);
            m.WriteU16(c.A0 + 22u, (ushort)0);
            m.WriteU8(c.A0 + 36u, (byte)0);
            m.WriteU8(c.A0 + 44u, (byte)0);
            m.WriteU8(c.A0 + 45u, (byte)0);
            m.WriteU16(c.A0 + 46u, (ushort)0);
            m.WriteU8(c.A0 + 10u, (byte)c.V0);
            m.WriteU8(c.A0 + 9u, (byte)0);
            m.WriteU8(c.A0 + 8u, (byte)0);
            m.WriteU8(c.A0 + 48u, (byte)0);
            m.WriteU8(c.A0 + 49u, (byte)0);
            m.WriteU8(c.A0 + 7u, (byte)0);
            m.WriteU8(c.A0 + 6u, (byte)0);
            m.WriteU8(c.A0 + 5u, (byte)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
        }

        // -----------------------------------------------------------------------------
        // func_80062BD0 @ 0x80062BD0
        // Applies the sub-entry defaults and stores a table pointer at offset 0.
        // -----------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80062BD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80062BD0u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            // S0 keeps the sub-entry pointer, because A0 does not survive the call.
            c.S0 = c.A0;
            c.RA = 2147888100u;
            func_80062B58(c, m);
            c.V0 = 2148401152u;
            // Reads the index at 2148401152-9368, which is the +480 word that func_800628FC fills.
            // The index is multiplied by 44 and added to the record table base; index 6 gives
            // +264. The result is written to offset 0, which the defaults leave untouched.
            c.V1 = m.ReadU32(c.V0 - 9368u);
            c.V0 = c.V1 << 1;
            c.V0 += c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544u;
            c.V1 += 11176u;
            c.V0 += c.V1;
            m.WriteU32(c.S0 + 0u, c.V0);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
    }
}
