/*
 * Lays out three chains of 8-byte point records for slot index i (second argument) and column S2
 * (fourth argument), working through the CPU context c and memory m. It first sets per-slot
 * globals and runs one of two helpers chosen by an object byte. It queries func_8007FB10 for a
 * point and turns the angle toward it into a ±125 word. When a per-index byte is still clear it
 * sets it, sorts the records that func_80070444 returns into three pointer lists by their first
 * halfword, and stores the list counts. Three passes then place each list's entries: the first one
 * or two come from queries, and every later one is nudged, jittered, blended toward a target point
 * and pushed to a distance of about 250 from an earlier entry.
 */
using RecompOne.Runtime.Diagnostics;
using Recompiled.Generated.Rsp;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Device;
using RecompOne.Runtime.Interpreter;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Interpreter.MipsVectorOps;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Arguments arrive in registers. A0 points at an object whose halfwords or bytes at offsets 0,
    /// 6, 8, 12, 16, 1088 and 1482 are read. A1 is the slot index i that scales several global
    /// tables. A2 is passed through to most func_8007FB10 queries. A3, kept in S2, picks a word
    /// column inside per-index rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111218(CpuContext c, IMemory m)
    {
        // Records this routine's address with CallRing before any other work.
        CallRing.Enter(0x80111218u);
        // Opens a 0x68-byte frame. Callee-saved registers go to SP+0x40..0x64, and the three
        // argument words are stored just above the frame at SP+0x68, 0x6C and 0x70 so they can be
        // reread after every call.
        c.SP = (c.SP - 0x68u);
        m.WriteU32(c.SP + 0x48u, c.S2);
        // S2 keeps the fourth argument across calls because S registers survive them. It is used
        // as a word index (S2*4) into per-index rows until it is reused as i*8 in the layout part.
        c.S2 = c.A3;
        c.V1 = 0x800B0000u;
        c.V0 = 0xA0u;
        c.T4 = c.A1;
        // The object pointer and i are spilled at once, because callees may overwrite A0 and A1
        // and both are needed again after nearly every call.
        m.WriteU32(c.SP + 0x68u, c.A0);
        m.WriteU32(c.SP + 0x6Cu, c.A1);
        // A0 = i+1, which the next lines scale by 40 using shifts: ((i+1)*4 + (i+1))*8. For i = 2
        // that is (12+3)*8 = 120.
        c.A0 = (c.T4 + 1u);
        // Stores 0xA0 in the global word at 0x800B0000-20940. Every loop entry of the first two
        // layout passes adds a halfword read from this word to its offset-2 field. The third pass
        // sees 0x78, written near the end.
        m.WriteU32((c.V1 - 20940u), c.V0);
        c.V1 = 0x800F0000u;
        c.V1 = (c.V1 + 3024u);
        c.V0 = (c.A0 << 2);
        c.V0 = (c.V0 + c.A0);
        c.V0 = (c.V0 << 3);
        c.V0 = (c.S2 + c.V0);
        // The target address is 0x800F0BD0 + S2 + (i+1)*40.
        c.V0 = (c.V0 + c.V1);
        m.WriteU32(c.SP + 0x64u, c.RA);
        m.WriteU32(c.SP + 0x60u, c.FP);
        m.WriteU32(c.SP + 0x5Cu, c.S7);
        m.WriteU32(c.SP + 0x58u, c.S6);
        m.WriteU32(c.SP + 0x54u, c.S5);
        m.WriteU32(c.SP + 0x50u, c.S4);
        m.WriteU32(c.SP + 0x4Cu, c.S3);
        m.WriteU32(c.SP + 0x44u, c.S1);
        m.WriteU32(c.SP + 0x40u, c.S0);
        m.WriteU32(c.SP + 0x70u, c.A2);
        // Clears that byte. The callee-saved register stores above it only need to finish before
        // the first call, which is why they are interleaved with this address arithmetic.
        m.WriteU8(c.V0, 0);
        c.V0 = 0x800C0000u;
        c.V0 = (c.V0 + 25256u);
        // V1 = i*4 indexes three parallel per-index word tables that hold the counts of the three
        // pointer lists. They are loaded here so that, when the list build is skipped, counts left
        // by an earlier call still drive the layout passes.
        c.V1 = (c.T4 << 2);
        c.V0 = (c.V1 + c.V0);
        // FP carries the count of the first list (records whose first halfword is 6 or more). It
        // is the loop bound of the first layout pass.
        c.FP = m.ReadU32(c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = (c.V0 + 30512u);
        c.V0 = (c.V1 + c.V0);
        c.V0 = m.ReadU32(c.V0);
        c.T7 = m.ReadU32(c.SP + 0x68u);
        // SP+0x20 caches the count of the middle list (first halfword from -5 to 5).
        m.WriteU32(c.SP + 0x20u, c.V0);
        c.V0 = 0x800D0000u;
        c.V0 = (c.V0 - 30048u);
        c.V1 = (c.V1 + c.V0);
        c.V1 = m.ReadU32(c.V1);
        // SP+0x1C caches the count of the third list (first halfword below -5). Keeping these two
        // counts on the stack lets them survive the calls inside the loops.
        m.WriteU32(c.SP + 0x1Cu, c.V1);
        // Byte 1482 of the object picks a helper: value 1 calls func_80047960 and value 0 calls
        // func_800479BC, both with the object and S2. The byte is reread between the two tests, so
        // if the first helper changes it to 0, both run. Any other value runs neither.
        c.V1 = m.ReadU8(c.T7 + 1482u);
        c.V0 = 1u;
        if (c.V1 != c.V0)
        {
            // Both arms load A0 the same way; they differ only in whether the call is made.
            c.A0 = c.T7;
        }
        else
        {
            c.A0 = c.T7;
            c.A1 = c.S2;
            // RA is loaded with the resume address that the callee sees as its return address.
            c.RA = 0x801112E4u;
            func_80047960(c, m);
        }
        // The object pointer comes back from the stack because the called helper may have
        // overwritten temporary registers.
        c.T8 = m.ReadU32(c.SP + 0x68u);
        c.V0 = m.ReadU8(c.T8 + 1482u);
        if (c.V0 != 0u)
        {
            c.A0 = c.T8;
        }
        else
        {
            c.A0 = c.T8;
            c.A1 = c.S2;
            c.RA = 0x80111304u;
            func_800479BC(c, m);
        }
        // Chooses the sideways step saved at SP+0x34. It is +90 (0x5A) when "signed halfword at
        // offset 16 is positive" agrees with "byte 6 is nonzero", otherwise -90 (0xFFFFFFA6). For
        // example, halfword 3 with byte 0 gives -90, and halfword 0 with byte 0 gives +90.
        c.T9 = m.ReadU32(c.SP + 0x68u);
        c.V0 = (uint)(short)m.ReadU16(c.T9 + 16u);
        if ((int)c.V0 <= 0)
        {
            c.T4 = 0xFFFFFFA6u;
        }
        else
        {
            c.T4 = 0xFFFFFFA6u;
            c.V0 = m.ReadU8(c.T9 + 6u);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.SP + 0x34u, c.T4);
                goto l0;
            }
            // Two stores hit the same slot on this path: the -90 default is written first and then
            // overwritten with +90.
            m.WriteU32(c.SP + 0x34u, c.T4);
            c.T7 = 0x5Au;
            m.WriteU32(c.SP + 0x34u, c.T7);
            goto l0;
        }
        // Non-positive halfword path: here a nonzero byte 6 keeps -90 and a zero byte 6 switches
        // to +90, the reverse of the branch above.
        c.T8 = m.ReadU32(c.SP + 0x68u);
        c.V0 = m.ReadU8(c.T8 + 6u);
        c.T9 = 0xFFFFFFA6u;
        if (c.V0 != 0u)
        {
            m.WriteU32(c.SP + 0x34u, c.T9);
        }
        else
        {
            m.WriteU32(c.SP + 0x34u, c.T9);
            c.T4 = 0x5Au;
            m.WriteU32(c.SP + 0x34u, c.T4);
        }
    l0:
        c.S0 = 0x800D0000u;
        c.S0 = (c.S0 + 19936u);
        c.A1 = c.S0;
        c.A3 = 0u;
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.V0 = 1000u;
        // func_8007FB10 takes an offset triple as A3, SP+0x10 and SP+0x14. This first query uses
        // (0, 0, 1000) with the caller's third argument in A2.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111380u;
        func_8007FB10(c, m);
        // The x (offset 8) and z (offset 12) of the query point minus the object's own halfwords
        // at 8 and 12 are passed to ratan2 in A0 and A1.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.T7 = m.ReadU32(c.SP + 0x68u);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 12u);
        c.A0 = (uint)(short)m.ReadU16(c.T7 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.T7 + 12u);
        c.A0 = (c.V1 - c.A0);
        c.A1 = (c.V0 - c.A1);
        c.RA = 0x801113A0u;
        ratan2(c, m);
        c.V1 = 0x800D0000u;
        // The angle is stored as a halfword at result+16. The shift pair sign-extends it from 16
        // bits before it goes to func_80036ABC together with a global halfword at
        // 0x800D0000+28328.
        c.A0 = (c.V0 << 16);
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 28328u);
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU16(c.S0 + 16u, (ushort)c.V0);
        c.RA = 0x801113B8u;
        func_80036ABC(c, m);
        // The absolute value of func_80036ABC's result picks the word stored below. If it is under
        // 1024 the word is -125 (0xFFFFFF83), otherwise +125. For example, a result of -300
        // becomes 300 and gives -125.
        if ((int)c.V0 < 0)
        {
            c.V0 = (0u - c.V0);
        }
        c.V0 = ((int)c.V0 < 1024) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A1 = 0x800D0000u;
        }
        else
        {
            c.A1 = 0x800D0000u;
            // The destination is 0x800D0000-32272 + S2*4 + (i+1)*160, so index i writes into row
            // i+1 of a table of 160-byte rows.
            c.A1 = (c.A1 - 32272u);
            c.T8 = m.ReadU32(c.SP + 0x6Cu);
            c.V1 = (c.S2 << 2);
            c.A0 = (c.T8 + 1u);
            c.V0 = (c.A0 << 2);
            c.V0 = (c.V0 + c.A0);
            // (i+1)*160 is ((i+1)*4 + (i+1)) << 5. For i = 0 that is 5 << 5 = 160.
            c.V0 = (c.V0 << 5);
            c.V1 = (c.V1 + c.V0);
            c.V1 = (c.V1 + c.A1);
            c.V0 = 0xFFFFFF83u;
            goto l1;
        }
        c.A1 = (c.A1 - 32272u);
        c.T9 = m.ReadU32(c.SP + 0x6Cu);
        c.V1 = (c.S2 << 2);
        c.A0 = (c.T9 + 1u);
        c.V0 = (c.A0 << 2);
        c.V0 = (c.V0 + c.A0);
        c.V0 = (c.V0 << 5);
        c.V1 = (c.V1 + c.V0);
        c.V1 = (c.V1 + c.A1);
        // Far-angle arm: identical address arithmetic, storing +125 instead.
        c.V0 = 0x7Du;
    l1:
        m.WriteU32(c.V1, c.V0);
        c.A1 = c.S2;
        c.A0 = m.ReadU32(c.SP + 0x68u);
        // SP+0x18 is passed as an out-word. The code below treats the word left there as the
        // address of an array of 8-byte records, and the returned V0 (kept in S1) as how many of
        // them to classify.
        c.A2 = (c.SP + 0x18u);
        c.RA = 0x80111438u;
        func_80070444(c, m);
        c.V1 = 0x800B0000u;
        c.T4 = m.ReadU32(c.SP + 0x6Cu);
        c.V1 = (c.V1 - 21512u);
        c.A3 = (c.T4 + c.V1);
        // A per-index byte at 0x800B0000-21512 + i gates the list build. When it is 0 it is set to
        // 1 and the three lists are rebuilt. When it is nonzero, the counts loaded at entry are
        // reused and only the layout passes run.
        c.V1 = m.ReadU8(c.A3);
        if (c.V1 != 0u)
        {
            c.S1 = c.V0;
        }
        else
        {
            c.S1 = c.V0;
            c.A1 = c.S2;
            c.S0 = 0x800D0000u;
            c.S0 = (c.S0 + 19936u);
            c.A2 = c.S0;
            c.A0 = m.ReadU32(c.SP + 0x68u);
            c.V0 = 1u;
            m.WriteU8(c.A3, (byte)c.V0);
            c.RA = 0x80111478u;
            // func_80074938 gets the object, S2 and the result block. The block's halfwords at 8,
            // 10 and 12 then become the base point (S3, T5 = value minus 1, T6) added to the five
            // copied records further down.
            func_80074938(c, m);
            // All three list counts restart at zero: FP for the first list, SP+0x1C for the third
            // and SP+0x20 for the middle. S5 counts consumed records.
            c.FP = 0u;
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.S5 = c.FP;
            m.WriteU32(c.SP + 0x20u, 0u);
            c.S3 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.T6 = (uint)(short)m.ReadU16(c.S0 + 12u);
            // With a record count of zero or less, the classification loop is skipped and the copy
            // step runs straight away.
            if ((int)c.S1 <= 0)
            {
                c.T5 = (c.V0 - 1u);
            }
            else
            {
                c.T5 = (c.V0 - 1u);
                c.V0 = 0x800D0000u;
                // T3 is the base of the first list's pointer rows. A3 = i*40 selects row i, which
                // holds 10 word slots.
                c.T3 = (c.V0 - 30560u);
                c.T7 = m.ReadU32(c.SP + 0x6Cu);
                c.T1 = m.ReadU32(c.SP + 0x18u);
                c.V0 = (c.T7 << 2);
                c.V0 = (c.V0 + c.T7);
                c.A3 = (c.V0 << 3);
                // Classifies each record at T1 by its signed first halfword. 6 or more goes to the
                // first list (rows at T3), below -5 to the third list (rows at 0x800D4308), and -5
                // through 5 to the middle list (rows at 0x800C6090). Each list stores pointers to
                // the records, not copies.
                while (true)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.T1);
                    c.V0 = ((int)c.V1 < 6) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                    }
                    else
                    {
                        c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                        // With an empty first list the scan is skipped and insertion happens at
                        // slot 0.
                        if ((int)c.FP <= 0)
                        {
                            c.A0 = 0u;
                        }
                        else
                        {
                            c.A0 = 0u;
                            // The high word of x*0x2AAAAAAB, minus x's sign word, is x/6
                            // truncated. For x = 30, HI = 5. Since x is made non-negative first,
                            // the sign correction subtracts 0.
                            c.T0 = 0x2AAA0000u;
                            c.T0 = (c.T0 | 0xAAABu);
                            if ((int)c.V1 >= 0)
                            {
                                c.V0 = c.V1;
                            }
                            else
                            {
                                c.V0 = c.V1;
                                c.V0 = (0u - c.V0);
                            }
                            // The sort key of the new record is its second halfword plus |first
                            // halfword|/6. For example, halfwords (12, 40) give 40 + 2 = 42.
                            var __multmp = ((long)(int)c.V0 * (long)(int)c.T0);
                            c.LO = (uint)__multmp;
                            c.HI = (uint)(__multmp >> 32);
                            c.A1 = c.A3;
                            c.V1 = (uint)(short)m.ReadU16(c.T1 + 2u);
                            c.V0 = (uint)((int)c.V0 >> 31);
                            c.T4 = c.HI;
                            c.V0 = (c.T4 - c.V0);
                            c.A2 = (c.V1 + c.V0);
                            // Linear scan for the insertion point. Each existing entry's key is
                            // rebuilt the same way through its pointer, and the scan stops at the
                            // first key strictly greater than the new one. The list stays
                            // ascending, and equal keys keep arrival order.
                            while (true)
                            {
                                c.V0 = (c.A1 + c.T3);
                                c.V1 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V1);
                                if ((int)c.V0 < 0)
                                {
                                    c.V0 = (0u - c.V0);
                                }
                                var __multmp_1 = ((long)(int)c.V0 * (long)(int)c.T0);
                                c.LO = (uint)__multmp_1;
                                c.HI = (uint)(__multmp_1 >> 32);
                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = (c.T4 - c.V0);
                                c.V1 = (c.V1 + c.V0);
                                // slt on the two keys: a true result means the existing entry
                                // sorts after the new record, so it is displaced.
                                c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                if (c.V1 != 0u)
                                {
                                    c.V0 = (c.A0 << 2);
                                    goto l2;
                                }
                                c.V0 = (c.A0 << 2);
                                c.A0 = (c.A0 + 1u);
                                c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A1 = (c.A1 + 4u);
                            }
                            c.A1 = (c.A1 + 4u);
                        }
                        // Reaching here with A0 equal to the count means no larger key was found,
                        // so the record goes after all current entries.
                        c.V0 = (c.A0 << 2);
                    // Insertion writes the record pointer into slot A0 and carries the displaced
                    // pointer upward. Each later slot takes the pointer from the slot below it,
                    // and the last carried one is stored in slot A0 + (count - A0).
                    l2:
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.T3);
                        c.A2 = m.ReadU32(c.V0);
                        c.A0 = (c.A0 + 1u);
                        m.WriteU32(c.V0, c.T1);
                        c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                        if (c.V0 == 0u)
                        {
                            c.V0 = (c.A0 << 2);
                        }
                        else
                        {
                            c.V0 = (c.A0 << 2);
                            c.A1 = (c.V0 + c.A3);
                            // Each step stores the carried pointer into the next slot and picks up
                            // the one it replaced. The loop ends when A0 reaches the count, and
                            // the final store happens after the loop.
                            while (true)
                            {
                                c.V0 = (c.A1 + c.T3);
                                c.A1 = (c.A1 + 4u);
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = (c.A0 + 1u);
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A2 = c.V1;
                            }
                            c.A2 = c.V1;
                        }
                        c.V0 = (c.A0 << 2);
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.T3);
                        m.WriteU32(c.V0, c.A2);
                        // The first list's count lives in FP, so it is raised directly. Control
                        // then skips to the next record.
                        c.FP = (c.FP + 1u);
                        goto l5;
                    }
                    // Third list: same key and insertion as the first list. Its count is in the
                    // stack word SP+0x1C, so it is reread after every step and written back
                    // incremented at the end.
                    if (c.V0 != 0u)
                    {
                        c.T7 = m.ReadU32(c.SP + 0x1Cu);
                        if ((int)c.T7 <= 0)
                        {
                            c.A0 = 0u;
                        }
                        else
                        {
                            c.A0 = 0u;
                            c.T0 = 0x2AAA0000u;
                            c.T0 = (c.T0 | 0xAAABu);
                            if ((int)c.V1 < 0)
                            {
                                c.V1 = (0u - c.V1);
                            }
                            var __multmp_2 = ((long)(int)c.V1 * (long)(int)c.T0);
                            c.LO = (uint)__multmp_2;
                            c.HI = (uint)(__multmp_2 >> 32);
                            c.V0 = 0x800D0000u;
                            // T2 is the base of the third list's pointer rows, indexed by the same
                            // i*40 row offset A3.
                            c.T2 = (c.V0 + 17160u);
                            c.A1 = c.A3;
                            c.V0 = (uint)(short)m.ReadU16(c.T1 + 2u);
                            c.V1 = (uint)((int)c.V1 >> 31);
                            c.T4 = c.HI;
                            c.V1 = (c.T4 - c.V1);
                            c.A2 = (c.V0 + c.V1);
                            while (true)
                            {
                                c.V0 = (c.A1 + c.T2);
                                c.V1 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V1);
                                if ((int)c.V0 < 0)
                                {
                                    c.V0 = (0u - c.V0);
                                }
                                var __multmp_3 = ((long)(int)c.V0 * (long)(int)c.T0);
                                c.LO = (uint)__multmp_3;
                                c.HI = (uint)(__multmp_3 >> 32);
                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = (c.T4 - c.V0);
                                c.V1 = (c.V1 + c.V0);
                                c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                if (c.V1 != 0u)
                                {
                                    c.V0 = 0x800D0000u;
                                    goto l3;
                                }
                                c.V0 = 0x800D0000u;
                                c.T7 = m.ReadU32(c.SP + 0x1Cu);
                                c.A0 = (c.A0 + 1u);
                                c.V0 = ((int)c.A0 < (int)c.T7) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A1 = (c.A1 + 4u);
                            }
                            c.A1 = (c.A1 + 4u);
                        }
                        c.V0 = 0x800D0000u;
                    l3:
                        c.V1 = (c.V0 + 17160u);
                        c.V0 = (c.A0 << 2);
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.V1);
                        c.A2 = m.ReadU32(c.V0);
                        // The new record's pointer replaces slot A0; the old occupant in A2 starts
                        // the upward ripple.
                        m.WriteU32(c.V0, c.T1);
                        c.T8 = m.ReadU32(c.SP + 0x1Cu);
                        c.A0 = (c.A0 + 1u);
                        c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                        if (c.V0 == 0u)
                        {
                            c.V0 = (c.A0 << 2);
                        }
                        else
                        {
                            c.V0 = (c.A0 << 2);
                            c.T0 = c.V1;
                            c.A1 = (c.V0 + c.A3);
                            while (true)
                            {
                                c.V0 = (c.A1 + c.T0);
                                c.A1 = (c.A1 + 4u);
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = (c.A0 + 1u);
                                m.WriteU32(c.V0, c.A2);
                                c.T9 = m.ReadU32(c.SP + 0x1Cu);
                                c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A2 = c.V1;
                            }
                            c.A2 = c.V1;
                        }
                        c.V1 = 0x800D0000u;
                        c.V1 = (c.V1 + 17160u);
                        c.V0 = (c.A0 << 2);
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.V1);
                        m.WriteU32(c.V0, c.A2);
                        // Raises the third list's count in its stack slot.
                        c.T4 = m.ReadU32(c.SP + 0x1Cu);
                        c.T4 = (c.T4 + 1u);
                        m.WriteU32(c.SP + 0x1Cu, c.T4);
                    }
                    else
                    {
                        // Middle list: ordered only by the record's second halfword, compared with
                        // each entry's second halfword. There is no |first|/6 term, and the count
                        // lives at SP+0x20.
                        c.T7 = m.ReadU32(c.SP + 0x20u);
                        if ((int)c.T7 <= 0)
                        {
                            c.A0 = 0u;
                        }
                        else
                        {
                            c.A0 = 0u;
                            c.V0 = 0x800C0000u;
                            c.A2 = (c.V0 + 24720u);
                            c.A1 = (uint)(short)m.ReadU16(c.T1 + 2u);
                            c.V1 = c.A3;
                            while (true)
                            {
                                c.V0 = (c.V1 + c.A2);
                                c.V0 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                // Stops at the first entry whose second halfword is greater than
                                // the new record's, so ties keep arrival order here too.
                                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = 0x800C0000u;
                                    goto l4;
                                }
                                c.V0 = 0x800C0000u;
                                c.T8 = m.ReadU32(c.SP + 0x20u);
                                c.A0 = (c.A0 + 1u);
                                c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.V1 = (c.V1 + 4u);
                            }
                            c.V1 = (c.V1 + 4u);
                        }
                        c.V0 = 0x800C0000u;
                    l4:
                        c.V1 = (c.V0 + 24720u);
                        c.V0 = (c.A0 << 2);
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.V1);
                        c.A2 = m.ReadU32(c.V0);
                        // The same insert-and-ripple sequence as the other two lists, using the
                        // middle list's rows at 0x800C6090.
                        m.WriteU32(c.V0, c.T1);
                        c.T9 = m.ReadU32(c.SP + 0x20u);
                        c.A0 = (c.A0 + 1u);
                        c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                        if (c.V0 == 0u)
                        {
                            c.V0 = (c.A0 << 2);
                        }
                        else
                        {
                            c.V0 = (c.A0 << 2);
                            c.T0 = c.V1;
                            c.A1 = (c.V0 + c.A3);
                            while (true)
                            {
                                c.V0 = (c.A1 + c.T0);
                                c.A1 = (c.A1 + 4u);
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = (c.A0 + 1u);
                                m.WriteU32(c.V0, c.A2);
                                c.T4 = m.ReadU32(c.SP + 0x20u);
                                c.V0 = ((int)c.A0 < (int)c.T4) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A2 = c.V1;
                            }
                            c.A2 = c.V1;
                        }
                        c.V1 = 0x800C0000u;
                        c.V1 = (c.V1 + 24720u);
                        c.V0 = (c.A0 << 2);
                        c.V0 = (c.V0 + c.A3);
                        c.V0 = (c.V0 + c.V1);
                        m.WriteU32(c.V0, c.A2);
                        // Raises the middle list's count in its stack slot.
                        c.T7 = m.ReadU32(c.SP + 0x20u);
                        c.T7 = (c.T7 + 1u);
                        m.WriteU32(c.SP + 0x20u, c.T7);
                    }
                // Moves on to the next 8-byte record until all S1 records are classified.
                l5:
                    c.S5 = (c.S5 + 1u);
                    c.V0 = ((int)c.S5 < (int)c.S1) ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.T1 = (c.T1 + 8u);
                }
                c.T1 = (c.T1 + 8u);
            }
            // Copies whole 8-byte records out of the sorted lists into five per-index tables at
            // stride 8 (A3 = i*8). The sources are: first-list slot 0 to 0x800D6D30, middle slot 0
            // to 0x800D5260, third slot 0 to 0x800C61D8, first-list slot 1 to 0x800B77B8, and
            // third slot 1 to 0x800C7F38.
            c.A2 = 0x800D0000u;
            c.A2 = (c.A2 + 27952u);
            c.T0 = 0x800D0000u;
            c.T0 = (c.T0 - 30560u);
            c.T1 = 0x800D0000u;
            c.T1 = (c.T1 + 21088u);
            c.A0 = 0x800C0000u;
            c.A0 = (c.A0 + 25048u);
            c.A1 = 0x800B0000u;
            c.T8 = m.ReadU32(c.SP + 0x6Cu);
            c.A1 = (c.A1 + 30648u);
            c.A3 = (c.T8 << 3);
            c.T2 = (c.T8 << 2);
            c.V1 = (c.T2 + c.T8);
            c.V1 = (c.V1 << 3);
            c.T0 = (c.V1 + c.T0);
            c.A2 = (c.A3 + c.A2);
            // Loads the pointer in slot 0 of the first list's row i; the 8 bytes it addresses are
            // the record being copied.
            c.V0 = m.ReadU32(c.T0);
            c.T1 = (c.A3 + c.T1);
            // Each left/right load pair reads one 32-bit word at any alignment. Two pairs move the
            // 8 bytes, and the store pairs write them back the same way.
            c.T9 = m.ReadWordLeft(c.T9, (uint)(c.V0 + 3u));
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, (uint)(c.V0 + 7u));
            c.T4 = m.ReadWordRight(c.T4, (uint)(c.V0 + 4u));
            m.WriteWordLeft((uint)(c.A2 + 3u), c.T9);
            m.WriteWordRight(c.A2, c.T9);
            m.WriteWordLeft((uint)(c.A2 + 7u), c.T4);
            m.WriteWordRight((uint)(c.A2 + 4u), c.T4);
            c.V0 = 0x800C0000u;
            c.V0 = (c.V0 + 24720u);
            c.V0 = (c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V0);
            c.A0 = (c.A3 + c.A0);
            c.T9 = m.ReadWordLeft(c.T9, (uint)(c.V0 + 3u));
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, (uint)(c.V0 + 7u));
            c.T4 = m.ReadWordRight(c.T4, (uint)(c.V0 + 4u));
            m.WriteWordLeft((uint)(c.T1 + 3u), c.T9);
            m.WriteWordRight(c.T1, c.T9);
            m.WriteWordLeft((uint)(c.T1 + 7u), c.T4);
            m.WriteWordRight((uint)(c.T1 + 4u), c.T4);
            c.V0 = 0x800D0000u;
            c.V0 = (c.V0 + 17160u);
            c.V1 = (c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V1);
            c.A1 = (c.A3 + c.A1);
            c.T9 = m.ReadWordLeft(c.T9, (uint)(c.V0 + 3u));
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, (uint)(c.V0 + 7u));
            c.T4 = m.ReadWordRight(c.T4, (uint)(c.V0 + 4u));
            m.WriteWordLeft((uint)(c.A0 + 3u), c.T9);
            m.WriteWordRight(c.A0, c.T9);
            m.WriteWordLeft((uint)(c.A0 + 7u), c.T4);
            m.WriteWordRight((uint)(c.A0 + 4u), c.T4);
            // Slot 1 of the same first-list row is the source for the 0x800B77B8 copy.
            c.V0 = m.ReadU32(c.T0 + 4u);
            c.T0 = 0x800D0000u;
            c.T0 = (c.T0 + 20568u);
            c.T9 = m.ReadWordLeft(c.T9, (uint)(c.V0 + 3u));
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, (uint)(c.V0 + 7u));
            c.T4 = m.ReadWordRight(c.T4, (uint)(c.V0 + 4u));
            m.WriteWordLeft((uint)(c.A1 + 3u), c.T9);
            m.WriteWordRight(c.A1, c.T9);
            m.WriteWordLeft((uint)(c.A1 + 7u), c.T4);
            m.WriteWordRight((uint)(c.A1 + 4u), c.T4);
            c.V0 = 0x800C0000u;
            c.V0 = (c.V0 + 32568u);
            // Slot 1 of the third list's row is the source for the 0x800C7F38 copy.
            c.V1 = m.ReadU32(c.V1 + 4u);
            c.A3 = (c.A3 + c.V0);
            c.T9 = m.ReadWordLeft(c.T9, (uint)(c.V1 + 3u));
            c.T9 = m.ReadWordRight(c.T9, c.V1);
            c.T4 = m.ReadWordLeft(c.T4, (uint)(c.V1 + 7u));
            c.T4 = m.ReadWordRight(c.T4, (uint)(c.V1 + 4u));
            m.WriteWordLeft((uint)(c.A3 + 3u), c.T9);
            m.WriteWordRight(c.A3, c.T9);
            m.WriteWordLeft((uint)(c.A3 + 7u), c.T4);
            m.WriteWordRight((uint)(c.A3 + 4u), c.T4);
            // Each copied record is shifted by the base point: halfword 0 += S3, halfword 2 += T5
            // (base y minus 1), halfword 4 += T6. For example, record (10, 0, -20) with base (100,
            // 51, 300) becomes (110, 50, 280). The sorted originals stay unshifted.
            c.V0 = m.ReadU16(c.A2);
            c.V1 = m.ReadU16(c.A2 + 4u);
            c.V0 = (c.V0 + c.S3);
            m.WriteU16(c.A2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A2 + 2u);
            c.V1 = (c.V1 + c.T6);
            m.WriteU16(c.A2 + 4u, (ushort)c.V1);
            c.V0 = (c.V0 + c.T5);
            m.WriteU16(c.A2 + 2u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0);
            c.V1 = m.ReadU16(c.A0 + 4u);
            c.V0 = (c.V0 + c.S3);
            m.WriteU16(c.A0, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0 + 2u);
            c.V1 = (c.V1 + c.T6);
            m.WriteU16(c.A0 + 4u, (ushort)c.V1);
            c.V0 = (c.V0 + c.T5);
            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1);
            c.V1 = m.ReadU16(c.A1 + 4u);
            c.V0 = (c.V0 + c.S3);
            m.WriteU16(c.A1, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1 + 2u);
            c.V1 = (c.V1 + c.T6);
            c.V0 = (c.V0 + c.T5);
            m.WriteU16(c.A1 + 2u, (ushort)c.V0);
            m.WriteU16(c.A1 + 4u, (ushort)c.V1);
            c.V0 = m.ReadU16(c.A3);
            c.A0 = m.ReadU32(c.SP + 0x68u);
            c.V0 = (c.V0 + c.S3);
            m.WriteU16(c.A3, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A3 + 2u);
            c.V1 = m.ReadU16(c.A3 + 4u);
            c.V0 = (c.V0 + c.T5);
            c.V1 = (c.V1 + c.T6);
            m.WriteU16(c.A3 + 2u, (ushort)c.V0);
            c.V0 = 0x800D0000u;
            m.WriteU16(c.A3 + 4u, (ushort)c.V1);
            c.T9 = m.ReadU32(c.SP + 0x6Cu);
            c.V0 = (c.V0 + 25264u);
            // S0 = 0x800D62B0 + i*240, built as ((i*16 - i) << 4). For i = 1 that is 15 << 4 =
            // 240.
            c.S0 = (c.T9 << 4);
            c.S0 = (c.S0 - c.T9);
            c.S0 = (c.S0 << 4);
            c.S0 = (c.S0 + c.V0);
            c.V0 = m.ReadU16(c.T1);
            c.V1 = m.ReadU16(c.T1 + 4u);
            c.V0 = (c.V0 + c.S3);
            m.WriteU16(c.T1, (ushort)c.V0);
            c.V0 = m.ReadU16(c.T1 + 2u);
            c.V1 = (c.V1 + c.T6);
            m.WriteU16(c.T1 + 4u, (ushort)c.V1);
            c.V0 = (c.V0 + c.T5);
            m.WriteU16(c.T1 + 2u, (ushort)c.V0);
            c.V0 = 0x800C0000u;
            c.V0 = (c.V0 + 25256u);
            c.V0 = (c.T2 + c.V0);
            // Stores the three rebuilt counts back into the per-index tables read at entry, so
            // later calls that skip the build see the same counts.
            m.WriteU32(c.V0, c.FP);
            c.V0 = 0x800B0000u;
            c.V0 = (c.V0 + 30512u);
            c.T4 = m.ReadU32(c.SP + 0x20u);
            c.V0 = (c.T2 + c.V0);
            m.WriteU32(c.V0, c.T4);
            c.V0 = 0x800D0000u;
            c.V0 = (c.V0 - 30048u);
            c.T7 = m.ReadU32(c.SP + 0x1Cu);
            c.T2 = (c.T2 + c.V0);
            m.WriteU32(c.T2, c.T7);
            c.T8 = m.ReadU32(c.SP + 0x68u);
            c.A1 = (c.S2 << 2);
            // Writes -1 into word S2 of a 160-byte row in the table at 0x800D5058. The row is
            // (object halfword 0) - 1, so halfword 0 = 3 selects offset 2*160 = 320.
            c.V1 = (uint)(short)m.ReadU16(c.T8);
            c.A3 = c.S0;
            c.V1 = (c.V1 - 1u);
            c.V0 = (c.V1 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 5);
            c.A1 = (c.A1 + c.V0);
            c.A1 = (c.A1 + c.T0);
            c.V0 = 0xFFFFFFFFu;
            c.T0 = (c.T0 - 160u);
            m.WriteU32(c.A1, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.T8);
            // A1 is rebuilt as h0*160 + (0x800D5058 - 160), which is the start of that same row.
            // It is passed to func_80074618 with the object, the object's halfword at 1088 and the
            // per-index block S0.
            c.A2 = (uint)(short)m.ReadU16(c.T8 + 1088u);
            c.A1 = (c.V0 << 2);
            c.A1 = (c.A1 + c.V0);
            c.A1 = (c.A1 << 5);
            c.A1 = (c.A1 + c.T0);
            c.RA = 0x80111A64u;
            func_80074618(c, m);
            // func_80074874 then gets the object, S2 and the block S0, with A3 and both stack
            // arguments set to 0.
            c.A1 = c.S2;
            c.A2 = c.S0;
            c.A0 = m.ReadU32(c.SP + 0x68u);
            c.A3 = 0u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x80111A80u;
            func_80074874(c, m);
        }
        // First layout pass, over the first list. A query with A2 = 0 (not the caller's third
        // argument) and offsets (0, 0, -200) gives the reference point. Its x and z are saved at
        // SP+0x2C and SP+0x30 and used by all three passes.
        c.S1 = 0x800D0000u;
        c.S1 = (c.S1 + 19936u);
        c.A1 = c.S1;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.V0 = 0xFFFFFF38u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111AA8u;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.V0 = (c.V0 + 27952u);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.T9 = m.ReadU32(c.SP + 0x6Cu);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        // S2 now becomes i*8, the stride of the five copied-record tables. The fourth argument is
        // not needed after this point.
        c.S2 = (c.T9 << 3);
        c.V0 = (c.S2 + c.V0);
        // The copied first-list slot-0 record supplies the query offsets: halfword 0 in A3,
        // halfword 2 at SP+0x10 and halfword 4 at SP+0x14.
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
        c.A3 = (uint)(short)m.ReadU16(c.V0);
        m.WriteU32(c.SP + 0x10u, c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        // These reads follow the -200 query and come before the next one, because the next call
        // overwrites the result block.
        c.T4 = (uint)(short)m.ReadU16(c.S1 + 8u);
        m.WriteU32(c.SP + 0x2Cu, c.T4);
        c.T7 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x30u, c.T7);
        c.RA = 0x80111AF8u;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.T8 = m.ReadU32(c.SP + 0x6Cu);
        c.V0 = (c.V0 - 30560u);
        c.S0 = (c.T8 << 2);
        c.S0 = (c.S0 + c.T8);
        c.S0 = (c.S0 << 3);
        c.S0 = (c.S0 + c.V0);
        // The query result is written into the record that slot 0 points at, so the sorted entry
        // itself moves. The list order is not redone.
        c.S4 = m.ReadU32(c.S0);
        c.V0 = m.ReadU16(c.S1 + 8u);
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10u);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = (c.V0 + 30648u);
        // Repeats with the copied first-list slot-1 record; its result overwrites the record in
        // slot 1.
        c.S2 = (c.S2 + c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2u);
        c.A3 = (uint)(short)m.ReadU16(c.S2);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4u);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111B68u;
        func_8007FB10(c, m);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.S4 = m.ReadU32(c.S0 + 4u);
        c.V0 = m.ReadU16(c.S1 + 8u);
        c.S6 = 0xFAu;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10u);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.A1 = c.S1;
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12u);
        // A final query with fixed offsets (150, 0, 40) gives the target point. Its x stays in S7
        // and its z is saved at SP+0x24. For y, the blend below uses the constant 250 in S6 rather
        // than a difference.
        c.A3 = 0x96u;
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.T9 = 0x28u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.T9);
        c.RA = 0x80111BA8u;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.T4 = m.ReadU32(c.SP + 0x2Cu);
        c.T7 = m.ReadU32(c.SP + 0x30u);
        // Distance from the reference to the target in the x-z plane. If both differences are 0, x
        // is replaced by 4, so the square root gets 16 instead of 0. The result is kept at
        // SP+0x28.
        c.S0 = (c.S7 - c.T4);
        c.S2 = (c.S1 - c.T7);
        if (c.S0 != 0u)
        {
            m.WriteU32(c.SP + 0x24u, c.S1);
        }
        else
        {
            m.WriteU32(c.SP + 0x24u, c.S1);
            if (c.S2 != 0u)
            {
                // Here x is 0 but z is not, so 0*0 is used directly and the fallback is skipped.
                var __multmp_4 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_4;
                c.HI = (uint)(__multmp_4 >> 32);
                goto l6;
            }
            var __multmp_5 = ((long)(int)c.S0 * (long)(int)c.S0);
            c.LO = (uint)__multmp_5;
            c.HI = (uint)(__multmp_5 >> 32);
            c.S0 = 4u;
        }
        var __multmp_6 = ((long)(int)c.S0 * (long)(int)c.S0);
        c.LO = (uint)__multmp_6;
        c.HI = (uint)(__multmp_6 >> 32);
    l6:
        c.V0 = c.LO;
        var __multmp_7 = ((long)(int)c.S2 * (long)(int)c.S2);
        c.LO = (uint)__multmp_7;
        c.HI = (uint)(__multmp_7 >> 32);
        // Entries 0 and 1 were placed by the queries, so this loop starts at entry 2 and runs
        // while S5 < FP. With fewer than three entries it does not run.
        c.S5 = 2u;
        c.V1 = c.LO;
        c.A0 = (c.V0 + c.V1);
        c.RA = 0x80111BF8u;
        SquareRoot0(c, m);
        m.WriteU32(c.SP + 0x28u, c.V0);
        c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            // SP+0x38 is the byte offset of the entry the current one is placed from. It is 0
            // while S5 is 2, so S4 always trails S3 by two slots.
            m.WriteU32(c.SP + 0x38u, 0u);
            while (true)
            {
                c.V0 = (c.S5 << 2);
                c.T7 = 0x800D0000u;
                c.T7 = (c.T7 - 30560u);
                c.T9 = 0x800D0000u;
                c.T9 = (c.T9 - 30560u);
                c.T4 = m.ReadU32(c.SP + 0x6Cu);
                c.T8 = m.ReadU32(c.SP + 0x38u);
                c.V1 = (c.T4 << 2);
                c.V1 = (c.V1 + c.T4);
                c.V1 = (c.V1 << 3);
                c.V0 = (c.V0 + c.V1);
                c.V0 = (c.V0 + c.T7);
                c.V1 = (c.T8 + c.V1);
                c.V1 = (c.V1 + c.T9);
                c.S4 = m.ReadU32(c.V1);
                c.V1 = 0x800B0000u;
                // S3 is the entry being moved. S0 and the z difference below use its coordinates
                // before they are changed.
                c.S3 = m.ReadU32(c.V0);
                c.T4 = m.ReadU32(c.SP + 0x2Cu);
                // Reads a halfword from the start of the global word set to 0xA0 at entry and adds
                // it to the entry's offset-2 field.
                c.V1 = m.ReadU16(c.V1 - 20940u);
                c.T7 = m.ReadU32(c.SP + 0x30u);
                c.V0 = (uint)(short)m.ReadU16(c.S3);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4u);
                c.S0 = (c.V0 - c.T4);
                c.V0 = m.ReadU16(c.S3 + 2u);
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // When the target x lies left of the reference x (S7 < SP+0x2C), the x jitter is
                // subtracted; otherwise it is added.
                c.V0 = ((int)c.S7 < (int)c.T4) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.S2 = (c.A0 - c.T7);
                }
                else
                {
                    c.S2 = (c.A0 - c.T7);
                    c.RA = 0x80111C8Cu;
                    // The jitter is g/S5 - (r mod 20), where g is the word at 0x800B0000-20004 and
                    // r is func_8003246C's return. For example, g = 100, S5 = 4 and r = 47 give 25
                    // - 7 = 18.
                    func_8003246C(c, m);
                    c.V1 = 0x800B0000u;
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    if (c.S5 != 0u)
                    {
                        // Signed division into the LO/HI pair: quotient to LO, remainder to HI.
                        // 0x80000000 / -1 yields 0x80000000 with remainder 0. Bios.Break is called
                        // for a zero divisor or that case. S5 is at least 2 here.
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At)
                    {
                        c.At = 0x80000000u;
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    // The high word of r*0x66666667, shifted right by 3 with a sign correction, is
                    // r/20 truncated toward zero. r - 20*(r/20) is the signed remainder: r = -47
                    // gives quotient -2 and remainder -7.
                    c.V1 = 0x66660000u;
                    c.V1 = (c.V1 | 0x6667u);
                    var __multmp_8 = ((long)(int)c.V0 * (long)(int)c.V1);
                    c.LO = (uint)__multmp_8;
                    c.HI = (uint)(__multmp_8 >> 32);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = (c.A0 - c.V1);
                    c.V1 = (c.A0 << 2);
                    c.V1 = (c.V1 + c.A0);
                    c.V1 = (c.V1 << 2);
                    c.V0 = (c.V0 - c.V1);
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = (c.A1 - c.V0);
                    c.V1 = (c.V1 - c.A1);
                    goto l7;
                }
                // Same jitter computation as the other arm; only the sign with which it is applied
                // to x differs.
                c.RA = 0x80111D08u;
                func_8003246C(c, m);
                c.V1 = 0x800B0000u;
                c.A1 = m.ReadU32(c.V1 - 20004u);
                if (c.S5 != 0u)
                {
                    if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.A1 / (int)c.S5);
                        c.HI = (uint)((int)c.A1 % (int)c.S5);
                    }
                }
                if (c.S5 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.S5 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.A1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A1 = c.LO;
                c.V1 = 0x66660000u;
                c.V1 = (c.V1 | 0x6667u);
                var __multmp_9 = ((long)(int)c.V0 * (long)(int)c.V1);
                c.LO = (uint)__multmp_9;
                c.HI = (uint)(__multmp_9 >> 32);
                c.V1 = c.HI;
                c.A0 = (uint)((int)c.V1 >> 3);
                c.V1 = (uint)((int)c.V0 >> 31);
                c.A0 = (c.A0 - c.V1);
                c.V1 = (c.A0 << 2);
                c.V1 = (c.V1 + c.A0);
                c.V1 = (c.V1 << 2);
                c.V0 = (c.V0 - c.V1);
                c.V1 = m.ReadU16(c.S3);
                c.A1 = (c.A1 - c.V0);
                c.V1 = (c.V1 + c.A1);
            l7:
                m.WriteU16(c.S3, (ushort)c.V1);
                c.V0 = m.ReadU16(c.S3 + 4u);
                // Adds the ±90 sideways step from SP+0x34 to the entry's offset-4 field.
                c.T4 = m.ReadU32(c.SP + 0x34u);
                c.V0 = (c.V0 + c.T4);
                // Distance of the entry's pre-change x and z from the reference, with the same
                // substitution of 4 when both differences are 0.
                if (c.S0 != 0u)
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    if (c.S2 != 0u)
                    {
                        var __multmp_10 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_10;
                        c.HI = (uint)(__multmp_10 >> 32);
                        goto l8;
                    }
                    var __multmp_11 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_11;
                    c.HI = (uint)(__multmp_11 >> 32);
                    c.S0 = 4u;
                }
                var __multmp_12 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_12;
                c.HI = (uint)(__multmp_12 >> 32);
            l8:
                c.V0 = c.LO;
                var __multmp_13 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_13;
                c.HI = (uint)(__multmp_13 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x80111DC0u;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                // S0, S1 and S2 become the entry's new position minus the position of entry S4.
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                c.T4 = m.ReadU32(c.SP + 0x28u);
                c.S0 = (c.V1 - c.A3);
                c.S1 = (c.A0 - c.V0);
                c.V0 = (c.T4 + 64u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // Blending applies only when that distance d is under the target's distance plus
                // 64. The weight w = SP+0x28 - (d - 64) is capped at 64, so it runs from 1 to 64.
                // Target distance 500 with d = 480 gives 84, capped to 64; d = 550 gives 14.
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.S2 = (c.V1 - c.A2);
                }
                else
                {
                    c.S2 = (c.V1 - c.A2);
                    c.V0 = (c.A1 - 64u);
                    c.A1 = (c.T4 - c.V0);
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = 64u;
                    }
                    else
                    {
                        c.V0 = 64u;
                        c.A1 = 64u;
                    }
                    // Each component becomes (offset*(64-w) + pull*w) >> 6. The pull is target x
                    // minus S4's x, the constant 250 for y, and saved target z minus S4's z. At w
                    // = 64 the offset equals the pull.
                    c.V0 = (c.V0 - c.A1);
                    var __multmp_14 = ((long)(int)c.S0 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_14;
                    c.HI = (uint)(__multmp_14 >> 32);
                    c.S0 = c.LO;
                    var __multmp_15 = ((long)(int)c.S1 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_15;
                    c.HI = (uint)(__multmp_15 >> 32);
                    c.S1 = c.LO;
                    var __multmp_16 = ((long)(int)c.S2 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_16;
                    c.HI = (uint)(__multmp_16 >> 32);
                    c.S2 = c.LO;
                    c.V0 = (c.S7 - c.A3);
                    var __multmp_17 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_17;
                    c.HI = (uint)(__multmp_17 >> 32);
                    c.V1 = c.LO;
                    var __multmp_18 = ((long)(int)c.S6 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_18;
                    c.HI = (uint)(__multmp_18 >> 32);
                    c.T4 = m.ReadU32(c.SP + 0x24u);
                    c.A0 = c.LO;
                    c.V0 = (c.T4 - c.A2);
                    var __multmp_19 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_19;
                    c.HI = (uint)(__multmp_19 >> 32);
                    c.S0 = (c.S0 + c.V1);
                    // The arithmetic shift by 6 divides the weighted sum by 64, rounding toward
                    // negative infinity.
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = (c.S1 + c.A0);
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = (c.S2 + c.T0);
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // For odd S5 only, x grows by half (S0 + S0>>1) and z is halved; even entries skip
                // this.
                c.V0 = (c.S5 & 1u);
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                    c.S0 = (c.S0 + c.V0);
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                // Length of the offset: sqrt(x² + y²) is squared again and added to z² for a
                // second square root. If x and y are both 0, x is replaced by 4, which keeps the
                // length at 4 or more.
                if (c.S0 != 0u)
                {
                    var __multmp_20 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_20;
                    c.HI = (uint)(__multmp_20 >> 32);
                }
                else
                {
                    var __multmp_21 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_21;
                    c.HI = (uint)(__multmp_21 >> 32);
                    if (c.S1 == 0u)
                    {
                        // This replaced x also feeds the 250-scaled x component below, giving it a
                        // small nonzero value.
                        c.S0 = 4u;
                        var __multmp_22 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_22;
                        c.HI = (uint)(__multmp_22 >> 32);
                    }
                }
                c.V0 = c.LO;
                var __multmp_23 = ((long)(int)c.S1 * (long)(int)c.S1);
                c.LO = (uint)__multmp_23;
                c.HI = (uint)(__multmp_23 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x80111ED0u;
                SquareRoot0(c, m);
                var __multmp_24 = ((long)(int)c.V0 * (long)(int)c.V0);
                c.LO = (uint)__multmp_24;
                c.HI = (uint)(__multmp_24 >> 32);
                c.V0 = c.LO;
                var __multmp_25 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_25;
                c.HI = (uint)(__multmp_25 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x80111EF0u;
                SquareRoot0(c, m);
                // Rescales the offset to a length of about 250: each component is multiplied by
                // 250 (S6) and divided by the length L. Offset (300, 0, 400) has L = 500 and
                // becomes (150, 0, 200).
                var __multmp_26 = ((long)(int)c.S0 * (long)(int)c.S6);
                c.LO = (uint)__multmp_26;
                c.HI = (uint)(__multmp_26 >> 32);
                c.V1 = c.LO;
                c.A1 = c.V0;
                // Same division guard as above. Bios.Break runs only for a zero length or the
                // 0x80000000 / -1 case.
                if (c.A1 != 0u)
                {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.LO;
                var __multmp_27 = ((long)(int)c.S1 * (long)(int)c.S6);
                c.LO = (uint)__multmp_27;
                c.HI = (uint)(__multmp_27 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A0 = c.LO;
                var __multmp_28 = ((long)(int)c.S2 * (long)(int)c.S6);
                c.LO = (uint)__multmp_28;
                c.HI = (uint)(__multmp_28 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A1 = c.LO;
                // The entry is placed at entry S4's position plus the rescaled offset; each
                // halfword sum wraps to 16 bits.
                c.V0 = m.ReadU16(c.S4);
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2u);
                c.V0 = (c.V0 + c.A0);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (c.V0 + c.A1);
                // A positive offset-2 result is clamped to 0, so no entry ends above 0 in that
                // field.
                if ((int)c.V1 <= 0)
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    m.WriteU16(c.S3 + 2u, (ushort)0);
                }
                // S5 moves to the next entry and SP+0x38 advances one word slot, keeping S4 two
                // slots behind S3.
                c.S5 = (c.S5 + 1u);
                c.T4 = m.ReadU32(c.SP + 0x38u);
                c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
                c.T4 = (c.T4 + 4u);
                if (c.V0 == 0u)
                {
                    break;
                }
                m.WriteU32(c.SP + 0x38u, c.T4);
            }
            m.WriteU32(c.SP + 0x38u, c.T4);
        }
        // Second layout pass, over the third list. The steps are the same, using the copied
        // third-list slot-0 and slot-1 records, the target query (-150, 0, 40) and the count at
        // SP+0x1C. The reference point from the first pass is reused.
        c.S1 = 0x800D0000u;
        c.V0 = 0x800C0000u;
        c.V0 = (c.V0 + 25048u);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.T7 = m.ReadU32(c.SP + 0x6Cu);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.S2 = (c.T7 << 3);
        c.V0 = (c.S2 + c.V0);
        c.A3 = (uint)(short)m.ReadU16(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
        c.S1 = (c.S1 + 19936u);
        m.WriteU32(c.SP + 0x10u, c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4u);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80112044u;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.T8 = m.ReadU32(c.SP + 0x6Cu);
        c.V0 = (c.V0 + 17160u);
        c.S0 = (c.T8 << 2);
        c.S0 = (c.S0 + c.T8);
        c.S0 = (c.S0 << 3);
        c.S0 = (c.S0 + c.V0);
        // The first query's result overwrites the record that the third list's slot 0 points at.
        c.S4 = m.ReadU32(c.S0);
        c.V0 = m.ReadU16(c.S1 + 8u);
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10u);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.V0 = 0x800C0000u;
        c.V0 = (c.V0 + 32568u);
        c.S2 = (c.S2 + c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2u);
        c.A3 = (uint)(short)m.ReadU16(c.S2);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4u);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801120B4u;
        func_8007FB10(c, m);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        // The second query's result goes to the record in slot 1.
        c.S4 = m.ReadU32(c.S0 + 4u);
        c.V0 = m.ReadU16(c.S1 + 8u);
        c.S6 = 0xFAu;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10u);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.A1 = c.S1;
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12u);
        // The target x offset here is -150 (0xFFFFFF6A), the negation of the first pass's +150.
        c.A3 = 0xFFFFFF6Au;
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.T9 = 0x28u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.T9);
        c.RA = 0x801120F4u;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        c.T4 = m.ReadU32(c.SP + 0x2Cu);
        c.T7 = m.ReadU32(c.SP + 0x30u);
        // Target distance from the reference, recomputed for this pass's target with the same 4
        // fallback and saved over SP+0x28.
        c.S0 = (c.S7 - c.T4);
        c.S2 = (c.S1 - c.T7);
        if (c.S0 != 0u)
        {
            m.WriteU32(c.SP + 0x24u, c.S1);
        }
        else
        {
            m.WriteU32(c.SP + 0x24u, c.S1);
            if (c.S2 != 0u)
            {
                var __multmp_29 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_29;
                c.HI = (uint)(__multmp_29 >> 32);
                goto l9;
            }
            var __multmp_30 = ((long)(int)c.S0 * (long)(int)c.S0);
            c.LO = (uint)__multmp_30;
            c.HI = (uint)(__multmp_30 >> 32);
            c.S0 = 4u;
        }
        var __multmp_31 = ((long)(int)c.S0 * (long)(int)c.S0);
        c.LO = (uint)__multmp_31;
        c.HI = (uint)(__multmp_31 >> 32);
    l9:
        c.V0 = c.LO;
        var __multmp_32 = ((long)(int)c.S2 * (long)(int)c.S2);
        c.LO = (uint)__multmp_32;
        c.HI = (uint)(__multmp_32 >> 32);
        c.V1 = c.LO;
        c.A0 = (c.V0 + c.V1);
        c.RA = 0x80112140u;
        SquareRoot0(c, m);
        c.T4 = m.ReadU32(c.SP + 0x1Cu);
        c.S5 = 2u;
        m.WriteU32(c.SP + 0x28u, c.V0);
        c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.S0 = 0x800D0000u;
        }
        else
        {
            c.S0 = 0x800D0000u;
            // FP, whose first-list count is no longer needed, now holds the byte offset of entry
            // S5-2.
            c.FP = 0u;
            while (true)
            {
                c.V0 = (c.S5 << 2);
                c.T8 = 0x800D0000u;
                c.T8 = (c.T8 + 17160u);
                c.T9 = 0x800D0000u;
                c.T9 = (c.T9 + 17160u);
                c.T7 = m.ReadU32(c.SP + 0x6Cu);
                c.T4 = m.ReadU32(c.SP + 0x2Cu);
                c.V1 = (c.T7 << 2);
                c.V1 = (c.V1 + c.T7);
                c.V1 = (c.V1 << 3);
                c.V0 = (c.V0 + c.V1);
                c.V0 = (c.V0 + c.T8);
                c.V1 = (c.FP + c.V1);
                c.V1 = (c.V1 + c.T9);
                c.S4 = m.ReadU32(c.V1);
                c.V1 = 0x800B0000u;
                c.S3 = m.ReadU32(c.V0);
                c.V1 = m.ReadU16(c.V1 - 20940u);
                c.T7 = m.ReadU32(c.SP + 0x30u);
                c.V0 = (uint)(short)m.ReadU16(c.S3);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4u);
                c.S0 = (c.V0 - c.T4);
                c.V0 = m.ReadU16(c.S3 + 2u);
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // The jitter is added when the reference x lies left of the target x and
                // subtracted otherwise. This matches the first pass except when the two are equal,
                // where this pass subtracts.
                c.V0 = ((int)c.T4 < (int)c.S7) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.S2 = (c.A0 - c.T7);
                }
                else
                {
                    c.S2 = (c.A0 - c.T7);
                    c.RA = 0x801121D8u;
                    func_8003246C(c, m);
                    c.V1 = 0x800B0000u;
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    if (c.S5 != 0u)
                    {
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At)
                    {
                        c.At = 0x80000000u;
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V1 = 0x66660000u;
                    c.V1 = (c.V1 | 0x6667u);
                    var __multmp_33 = ((long)(int)c.V0 * (long)(int)c.V1);
                    c.LO = (uint)__multmp_33;
                    c.HI = (uint)(__multmp_33 >> 32);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = (c.A0 - c.V1);
                    c.V1 = (c.A0 << 2);
                    c.V1 = (c.V1 + c.A0);
                    c.V1 = (c.V1 << 2);
                    c.V0 = (c.V0 - c.V1);
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = (c.A1 - c.V0);
                    c.V1 = (c.V1 + c.A1);
                    goto l10;
                }
                c.RA = 0x80112254u;
                func_8003246C(c, m);
                c.V1 = 0x800B0000u;
                c.A1 = m.ReadU32(c.V1 - 20004u);
                if (c.S5 != 0u)
                {
                    if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.A1 / (int)c.S5);
                        c.HI = (uint)((int)c.A1 % (int)c.S5);
                    }
                }
                if (c.S5 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.S5 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.A1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A1 = c.LO;
                c.V1 = 0x66660000u;
                c.V1 = (c.V1 | 0x6667u);
                var __multmp_34 = ((long)(int)c.V0 * (long)(int)c.V1);
                c.LO = (uint)__multmp_34;
                c.HI = (uint)(__multmp_34 >> 32);
                c.V1 = c.HI;
                c.A0 = (uint)((int)c.V1 >> 3);
                c.V1 = (uint)((int)c.V0 >> 31);
                c.A0 = (c.A0 - c.V1);
                c.V1 = (c.A0 << 2);
                c.V1 = (c.V1 + c.A0);
                c.V1 = (c.V1 << 2);
                c.V0 = (c.V0 - c.V1);
                c.V1 = m.ReadU16(c.S3);
                c.A1 = (c.A1 - c.V0);
                c.V1 = (c.V1 - c.A1);
            l10:
                m.WriteU16(c.S3, (ushort)c.V1);
                c.V0 = m.ReadU16(c.S3 + 4u);
                c.T4 = m.ReadU32(c.SP + 0x34u);
                c.V0 = (c.V0 + c.T4);
                if (c.S0 != 0u)
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    if (c.S2 != 0u)
                    {
                        var __multmp_35 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_35;
                        c.HI = (uint)(__multmp_35 >> 32);
                        goto l11;
                    }
                    var __multmp_36 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_36;
                    c.HI = (uint)(__multmp_36 >> 32);
                    c.S0 = 4u;
                }
                var __multmp_37 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_37;
                c.HI = (uint)(__multmp_37 >> 32);
            l11:
                c.V0 = c.LO;
                var __multmp_38 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_38;
                c.HI = (uint)(__multmp_38 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x8011230Cu;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                c.T4 = m.ReadU32(c.SP + 0x28u);
                c.S0 = (c.V1 - c.A3);
                c.S1 = (c.A0 - c.V0);
                c.V0 = (c.T4 + 64u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.S2 = (c.V1 - c.A2);
                }
                else
                {
                    c.S2 = (c.V1 - c.A2);
                    // Same weight rule: w = target distance - (d - 64), capped at 64.
                    c.V0 = (c.A1 - 64u);
                    c.A1 = (c.T4 - c.V0);
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = 64u;
                    }
                    else
                    {
                        c.V0 = 64u;
                        c.A1 = 64u;
                    }
                    c.V0 = (c.V0 - c.A1);
                    var __multmp_39 = ((long)(int)c.S0 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_39;
                    c.HI = (uint)(__multmp_39 >> 32);
                    c.S0 = c.LO;
                    var __multmp_40 = ((long)(int)c.S1 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_40;
                    c.HI = (uint)(__multmp_40 >> 32);
                    c.S1 = c.LO;
                    var __multmp_41 = ((long)(int)c.S2 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_41;
                    c.HI = (uint)(__multmp_41 >> 32);
                    c.S2 = c.LO;
                    c.V0 = (c.S7 - c.A3);
                    var __multmp_42 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_42;
                    c.HI = (uint)(__multmp_42 >> 32);
                    c.V1 = c.LO;
                    var __multmp_43 = ((long)(int)c.S6 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_43;
                    c.HI = (uint)(__multmp_43 >> 32);
                    c.T4 = m.ReadU32(c.SP + 0x24u);
                    c.A0 = c.LO;
                    c.V0 = (c.T4 - c.A2);
                    var __multmp_44 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_44;
                    c.HI = (uint)(__multmp_44 >> 32);
                    c.S0 = (c.S0 + c.V1);
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = (c.S1 + c.A0);
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = (c.S2 + c.T0);
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // The odd-entry reshaping from the first pass applies here as well.
                c.V0 = (c.S5 & 1u);
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                    c.S0 = (c.S0 + c.V0);
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                if (c.S0 != 0u)
                {
                    var __multmp_45 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_45;
                    c.HI = (uint)(__multmp_45 >> 32);
                }
                else
                {
                    var __multmp_46 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_46;
                    c.HI = (uint)(__multmp_46 >> 32);
                    if (c.S1 == 0u)
                    {
                        c.S0 = 4u;
                        var __multmp_47 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_47;
                        c.HI = (uint)(__multmp_47 >> 32);
                    }
                }
                c.V0 = c.LO;
                var __multmp_48 = ((long)(int)c.S1 * (long)(int)c.S1);
                c.LO = (uint)__multmp_48;
                c.HI = (uint)(__multmp_48 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x8011241Cu;
                SquareRoot0(c, m);
                var __multmp_49 = ((long)(int)c.V0 * (long)(int)c.V0);
                c.LO = (uint)__multmp_49;
                c.HI = (uint)(__multmp_49 >> 32);
                c.V0 = c.LO;
                var __multmp_50 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_50;
                c.HI = (uint)(__multmp_50 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x8011243Cu;
                SquareRoot0(c, m);
                // Rescales to about 250 and places the entry relative to the one two slots back,
                // as in the first pass.
                var __multmp_51 = ((long)(int)c.S0 * (long)(int)c.S6);
                c.LO = (uint)__multmp_51;
                c.HI = (uint)(__multmp_51 >> 32);
                c.V1 = c.LO;
                c.A1 = c.V0;
                if (c.A1 != 0u)
                {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.LO;
                var __multmp_52 = ((long)(int)c.S1 * (long)(int)c.S6);
                c.LO = (uint)__multmp_52;
                c.HI = (uint)(__multmp_52 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A0 = c.LO;
                var __multmp_53 = ((long)(int)c.S2 * (long)(int)c.S6);
                c.LO = (uint)__multmp_53;
                c.HI = (uint)(__multmp_53 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A1 = c.LO;
                c.V0 = m.ReadU16(c.S4);
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2u);
                c.V0 = (c.V0 + c.A0);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (c.V0 + c.A1);
                if ((int)c.V1 <= 0)
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    m.WriteU16(c.S3 + 2u, (ushort)0);
                }
                // The loop bound is reread from SP+0x1C each time, because FP now serves as the
                // slot offset.
                c.T4 = m.ReadU32(c.SP + 0x1Cu);
                c.S5 = (c.S5 + 1u);
                c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.FP = (c.FP + 4u);
            }
            c.FP = (c.FP + 4u);
            c.S0 = 0x800D0000u;
        }
        // Third layout pass, over the middle list. Only slot 0 comes from a copied record, and the
        // loop starts at entry 1, placing each entry from the one just before it.
        c.S0 = (c.S0 + 19936u);
        c.T1 = 0x800B0000u;
        c.V0 = 0x800D0000u;
        c.V0 = (c.V0 + 21088u);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.T7 = m.ReadU32(c.SP + 0x6Cu);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.V1 = (c.T7 << 3);
        c.V1 = (c.V1 + c.V0);
        c.A3 = (uint)(short)m.ReadU16(c.V1);
        c.T0 = (uint)(short)m.ReadU16(c.V1 + 2u);
        c.V0 = 0x78u;
        // Rewrites the global to 0x78 before the middle list adds it to each entry's offset-2
        // field.
        m.WriteU32((c.T1 - 20940u), c.V0);
        m.WriteU32(c.SP + 0x10u, c.T0);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80112598u;
        func_8007FB10(c, m);
        c.V1 = 0x800C0000u;
        c.V1 = (c.V1 + 24720u);
        c.T8 = m.ReadU32(c.SP + 0x6Cu);
        c.A0 = m.ReadU32(c.SP + 0x68u);
        c.V0 = (c.T8 << 2);
        c.V0 = (c.V0 + c.T8);
        c.V0 = (c.V0 << 3);
        c.V0 = (c.V0 + c.V1);
        // The slot-0 query result overwrites the record that the middle list's slot 0 points at.
        c.S4 = m.ReadU32(c.V0);
        c.V0 = m.ReadU16(c.S0 + 8u);
        c.A1 = c.S0;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 10u);
        c.A2 = m.ReadU32(c.SP + 0x70u);
        c.A3 = 0u;
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 12u);
        c.T9 = 0x28u;
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // The target offsets for this pass are (0, 0, 80); 80 is 0x28 doubled.
        c.V0 = (c.T9 + c.T9);
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801125F4u;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.S0 = (uint)(short)m.ReadU16(c.S0 + 12u);
        c.T4 = m.ReadU32(c.SP + 0x2Cu);
        c.T8 = m.ReadU32(c.SP + 0x30u);
        // S6 is reloaded with 250. The target z is stored at SP+0x24 and read straight back into
        // T7.
        c.S6 = 0xFAu;
        m.WriteU32(c.SP + 0x24u, c.S0);
        c.T7 = m.ReadU32(c.SP + 0x24u);
        c.S0 = (c.S7 - c.T4);
        if (c.S0 != 0u)
        {
            c.S2 = (c.T7 - c.T8);
        }
        else
        {
            c.S2 = (c.T7 - c.T8);
            if (c.S2 != 0u)
            {
                var __multmp_54 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_54;
                c.HI = (uint)(__multmp_54 >> 32);
                goto l12;
            }
            var __multmp_55 = ((long)(int)c.S0 * (long)(int)c.S0);
            c.LO = (uint)__multmp_55;
            c.HI = (uint)(__multmp_55 >> 32);
            c.S0 = 4u;
        }
        var __multmp_56 = ((long)(int)c.S0 * (long)(int)c.S0);
        c.LO = (uint)__multmp_56;
        c.HI = (uint)(__multmp_56 >> 32);
    l12:
        c.V0 = c.LO;
        var __multmp_57 = ((long)(int)c.S2 * (long)(int)c.S2);
        c.LO = (uint)__multmp_57;
        c.HI = (uint)(__multmp_57 >> 32);
        c.V1 = c.LO;
        c.A0 = (c.V0 + c.V1);
        c.RA = 0x80112648u;
        SquareRoot0(c, m);
        c.T4 = m.ReadU32(c.SP + 0x20u);
        // The loop starts at entry 1 and runs while S5 < SP+0x20, so a list of one entry or none
        // gets no loop work.
        c.S5 = 1u;
        m.WriteU32(c.SP + 0x28u, c.V0);
        c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.FP = 0u;
        }
        else
        {
            c.FP = 0u;
            while (true)
            {
                c.V0 = (c.S5 << 2);
                c.T8 = 0x800C0000u;
                c.T8 = (c.T8 + 24720u);
                c.T9 = 0x800C0000u;
                c.T9 = (c.T9 + 24720u);
                c.A0 = 0x800B0000u;
                c.T7 = m.ReadU32(c.SP + 0x6Cu);
                c.A0 = m.ReadU16(c.A0 - 20940u);
                c.V1 = (c.T7 << 2);
                c.V1 = (c.V1 + c.T7);
                c.V1 = (c.V1 << 3);
                c.V0 = (c.V0 + c.V1);
                c.V0 = (c.V0 + c.T8);
                // S4 is the entry one slot before S3, since FP starts at 0 while S5 is 1.
                c.V1 = (c.FP + c.V1);
                c.S3 = m.ReadU32(c.V0);
                c.V1 = (c.V1 + c.T9);
                c.V0 = m.ReadU16(c.S3 + 2u);
                c.S4 = m.ReadU32(c.V1);
                c.V0 = (c.V0 + c.A0);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                c.RA = 0x801126B4u;
                // The jitter here is just r mod 20 from func_8003246C, always added to x, with no
                // divided global term.
                func_8003246C(c, m);
                c.V1 = 0x66660000u;
                c.V1 = (c.V1 | 0x6667u);
                var __multmp_58 = ((long)(int)c.V0 * (long)(int)c.V1);
                c.LO = (uint)__multmp_58;
                c.HI = (uint)(__multmp_58 >> 32);
                c.V1 = (uint)((int)c.V0 >> 31);
                c.T4 = c.HI;
                c.A0 = (uint)((int)c.T4 >> 3);
                c.A0 = (c.A0 - c.V1);
                c.V1 = (c.A0 << 2);
                c.V1 = (c.V1 + c.A0);
                c.V1 = (c.V1 << 2);
                c.V0 = (c.V0 - c.V1);
                c.A0 = m.ReadU16(c.S3);
                c.V1 = m.ReadU16(c.S3 + 4u);
                c.A0 = (c.A0 + c.V0);
                m.WriteU16(c.S3, (ushort)c.A0);
                c.T7 = m.ReadU32(c.SP + 0x34u);
                c.A0 = (uint)(short)m.ReadU16(c.S3);
                c.T8 = m.ReadU32(c.SP + 0x30u);
                // Half of the ±90 step (±45, by arithmetic shift) is added to the offset-4 field.
                c.V0 = (uint)((int)c.T7 >> 1);
                c.V1 = (c.V1 + c.V0);
                c.V0 = (c.V1 << 16);
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.S3 + 4u, (ushort)c.V1);
                c.T9 = m.ReadU32(c.SP + 0x2Cu);
                // Unlike the first two passes, this distance uses the entry's updated x and z; z
                // is sign-extended from the stored halfword first.
                c.S0 = (c.A0 - c.T9);
                if (c.S0 != 0u)
                {
                    c.S2 = (c.V0 - c.T8);
                }
                else
                {
                    c.S2 = (c.V0 - c.T8);
                    if (c.S2 != 0u)
                    {
                        var __multmp_59 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_59;
                        c.HI = (uint)(__multmp_59 >> 32);
                        goto l13;
                    }
                    var __multmp_60 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_60;
                    c.HI = (uint)(__multmp_60 >> 32);
                    c.S0 = 4u;
                }
                var __multmp_61 = ((long)(int)c.S0 * (long)(int)c.S0);
                c.LO = (uint)__multmp_61;
                c.HI = (uint)(__multmp_61 >> 32);
            l13:
                c.V0 = c.LO;
                var __multmp_62 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_62;
                c.HI = (uint)(__multmp_62 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x80112750u;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                c.T4 = m.ReadU32(c.SP + 0x28u);
                c.S0 = (c.V1 - c.A3);
                c.S1 = (c.A0 - c.V0);
                c.V0 = (c.T4 + 64u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.S2 = (c.V1 - c.A2);
                }
                else
                {
                    c.S2 = (c.V1 - c.A2);
                    c.V0 = (c.A1 - 64u);
                    c.A1 = (c.T4 - c.V0);
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = 64u;
                    }
                    else
                    {
                        c.V0 = 64u;
                        c.A1 = 64u;
                    }
                    c.V0 = (c.V0 - c.A1);
                    var __multmp_63 = ((long)(int)c.S0 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_63;
                    c.HI = (uint)(__multmp_63 >> 32);
                    c.S0 = c.LO;
                    var __multmp_64 = ((long)(int)c.S1 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_64;
                    c.HI = (uint)(__multmp_64 >> 32);
                    c.S1 = c.LO;
                    var __multmp_65 = ((long)(int)c.S2 * (long)(int)c.V0);
                    c.LO = (uint)__multmp_65;
                    c.HI = (uint)(__multmp_65 >> 32);
                    c.S2 = c.LO;
                    c.V0 = (c.S7 - c.A3);
                    var __multmp_66 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_66;
                    c.HI = (uint)(__multmp_66 >> 32);
                    c.V1 = c.LO;
                    var __multmp_67 = ((long)(int)c.S6 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_67;
                    c.HI = (uint)(__multmp_67 >> 32);
                    c.T4 = m.ReadU32(c.SP + 0x24u);
                    c.A0 = c.LO;
                    c.V0 = (c.T4 - c.A2);
                    var __multmp_68 = ((long)(int)c.V0 * (long)(int)c.A1);
                    c.LO = (uint)__multmp_68;
                    c.HI = (uint)(__multmp_68 >> 32);
                    c.S0 = (c.S0 + c.V1);
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = (c.S1 + c.A0);
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = (c.S2 + c.T0);
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // This pass has no odd-entry reshaping; the blended offset goes straight to the
                // length step.
                if (c.S0 != 0u)
                {
                    var __multmp_69 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_69;
                    c.HI = (uint)(__multmp_69 >> 32);
                }
                else
                {
                    var __multmp_70 = ((long)(int)c.S0 * (long)(int)c.S0);
                    c.LO = (uint)__multmp_70;
                    c.HI = (uint)(__multmp_70 >> 32);
                    if (c.S1 == 0u)
                    {
                        c.S0 = 4u;
                        var __multmp_71 = ((long)(int)c.S0 * (long)(int)c.S0);
                        c.LO = (uint)__multmp_71;
                        c.HI = (uint)(__multmp_71 >> 32);
                    }
                }
                c.V0 = c.LO;
                var __multmp_72 = ((long)(int)c.S1 * (long)(int)c.S1);
                c.LO = (uint)__multmp_72;
                c.HI = (uint)(__multmp_72 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x8011284Cu;
                SquareRoot0(c, m);
                var __multmp_73 = ((long)(int)c.V0 * (long)(int)c.V0);
                c.LO = (uint)__multmp_73;
                c.HI = (uint)(__multmp_73 >> 32);
                c.V0 = c.LO;
                var __multmp_74 = ((long)(int)c.S2 * (long)(int)c.S2);
                c.LO = (uint)__multmp_74;
                c.HI = (uint)(__multmp_74 >> 32);
                c.V1 = c.LO;
                c.A0 = (c.V0 + c.V1);
                c.RA = 0x8011286Cu;
                SquareRoot0(c, m);
                // Rescales to about 250 as before, then places the entry relative to its immediate
                // predecessor.
                var __multmp_75 = ((long)(int)c.S0 * (long)(int)c.S6);
                c.LO = (uint)__multmp_75;
                c.HI = (uint)(__multmp_75 >> 32);
                c.V1 = c.LO;
                c.A1 = c.V0;
                if (c.A1 != 0u)
                {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.LO;
                var __multmp_76 = ((long)(int)c.S1 * (long)(int)c.S6);
                c.LO = (uint)__multmp_76;
                c.HI = (uint)(__multmp_76 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A0 = c.LO;
                var __multmp_77 = ((long)(int)c.S2 * (long)(int)c.S6);
                c.LO = (uint)__multmp_77;
                c.HI = (uint)(__multmp_77 >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u)
                {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                    {
                        c.LO = 0x80000000u;
                        c.HI = 0u;
                    }
                    else
                    {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u)
                {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At)
                {
                    c.At = 0x80000000u;
                }
                else
                {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.A1 = c.LO;
                c.V0 = m.ReadU16(c.S4);
                c.V0 = (c.V0 + c.V1);
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2u);
                c.V0 = (c.V0 + c.A0);
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                c.V0 = (c.V0 + c.A1);
                // The offset-2 field is clamped to 0 when positive, as in the other passes.
                if ((int)c.V1 <= 0)
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    m.WriteU16(c.S3 + 2u, (ushort)0);
                }
                // The loop bound comes from SP+0x20; FP steps one word so S4 stays one entry
                // behind S3.
                c.T4 = m.ReadU32(c.SP + 0x20u);
                c.S5 = (c.S5 + 1u);
                c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.FP = (c.FP + 4u);
            }
            c.FP = (c.FP + 4u);
        }
        // Restores the registers saved at entry and releases the 0x68-byte frame. The argument
        // words stored above the frame are left in place.
        c.RA = m.ReadU32(c.SP + 0x64u);
        c.FP = m.ReadU32(c.SP + 0x60u);
        c.S7 = m.ReadU32(c.SP + 0x5Cu);
        c.S6 = m.ReadU32(c.SP + 0x58u);
        c.S5 = m.ReadU32(c.SP + 0x54u);
        c.S4 = m.ReadU32(c.SP + 0x50u);
        c.S3 = m.ReadU32(c.SP + 0x4Cu);
        c.S2 = m.ReadU32(c.SP + 0x48u);
        c.S1 = m.ReadU32(c.SP + 0x44u);
        c.S0 = m.ReadU32(c.SP + 0x40u);
        c.SP = (c.SP + 0x68u);
    }
}
