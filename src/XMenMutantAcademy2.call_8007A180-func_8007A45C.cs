/*
 * Three register-level routines that act on an emulated CPU state `c` and memory `m`, and pass
 * their inputs and results through its registers. call_8007A180 is entered part-way through a
 * routine whose stack frame already exists. It fills an output array of words by interpolating
 * between keyed 68-byte records, rewrites a packed field in each record through func_80074518, and
 * then unwinds that frame. func_8007A2F8 checks an index, reads a type word from a
 * 16-byte-per-entry table and jumps through an in-memory address table. func_8007A45C fills a
 * 172-byte slot from an object and calls the handler chosen by that same type table.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Context.Abi;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Fallbacks;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Needs T1, S3 (output cursor) and S4 (output word count) already set, plus a 40-byte frame
    /// holding the caller's saved S0–S4 and RA. It restores that frame at the end without ever
    /// having pushed it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8007A180(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007A180);
        // The record count word and the 68-byte records that follow it are both addressed from
        // this adjusted T1, in both passes.
        c.T1 = c.T1 + 2;
        // S4 is the number of output words to produce. Zero or a negative value writes nothing and
        // goes straight to the second pass.
        if ((int)c.S4 <= (int)0)
        {
            c.T0 = 0;
        }
        else
        {
            c.T0 = 0;
            while (true)
            {
                c.A1 = c.T1;
                c.S2 = m.ReadU32((c.A1 + 0));
                c.A1 = c.A1 + 4;
                c.A2 = c.A1;
                // V1 is the index of the last record. The scan below never moves past it.
                c.V1 = c.S2 - 1u;
                // With one record or none, A1 and A2 both stay on the first record, so A3 becomes
                // 0 and the value is taken straight from that record.
                if ((int)c.V1 <= (int)0)
                {
                    c.S0 = 0;
                }
                else
                {
                    c.S0 = 0;
                    while (true)
                    {
                        c.V0 = m.ReadU32((c.A1 + 0));
                        // The scan stops at the first record whose key (offset 0) is not below the
                        // current sample T0. A2 trails one record behind A1.
                        c.V0 = (uint)(((int)c.V0 < (int)c.T0) ? 1 : 0);
                        if (c.V0 == 0) break;
                        c.A2 = c.A1;
                        c.S0 = c.S0 + 1;
                        c.V0 = (uint)(((int)c.S0 < (int)c.V1) ? 1 : 0);
                        // Reaching the last record stops the scan there. A T0 past the final key
                        // is therefore extrapolated from the last two records.
                        if (c.V0 == 0) { c.A1 = c.A1 + 68; break; }
                        c.A1 = c.A1 + 68;
                    }
                }
                // Keys of the two bracketing records. Example: keys 0, 10, 20 with T0 = 15 leave
                // A2 on key 10 and A1 on key 20.
                c.V1 = m.ReadU32((c.A2 + 0));
                c.A2 = c.A2 + 4;
                c.V0 = m.ReadU32((c.A1 + 0));
                c.A1 = c.A1 + 4;
                // A3 is the key span. It is 0 when both pointers sit on the same record, for
                // example when T0 is at or below the first key.
                c.A3 = c.V0 - c.V1;
                if (c.A3 == 0)
                {
                    c.A0 = c.T0 - c.V1;
                    c.V1 = m.ReadU32((c.A1 + 4));
                    // The top 11 bits of the word at record offset 8 are decoded as (bits 21–31 −
                    // 1024) × 2, a range of −2048 to 2046. Example: a top field of 1152 decodes to
                    // 256.
                    c.V0 = c.V1 >> 21;
                    c.V0 = c.V0 - 1024u;
                    c.V0 = c.V0 << 1;
                }
                else
                {
                    c.A0 = c.T0 - c.V1;
                    c.V1 = m.ReadU32((c.A1 + 4));
                    c.V0 = c.V1 >> 21;
                    c.V0 = c.V0 - 1024u;
                    c.V1 = m.ReadU32((c.A2 + 4));
                    c.V0 = c.V0 << 1;
                    c.V1 = c.V1 >> 21;
                    c.V1 = c.V1 - 1024u;
                    c.V1 = c.V1 << 1;
                    // V0 is the change in the decoded value between the two records.
                    c.V0 = c.V0 - c.V1;
                    {
                        // The 64-bit product goes to HI and LO, as a signed multiply would. Only
                        // LO is used next.
                        long a = (long)(int)c.V0 * (long)(int)c.A0;
                        c.LO = (uint)a; c.HI = (uint)(a >> 32);
                    }
                    c.T3 = c.LO;
                    if (c.A3 != 0)
                    {
                        // The signed quotient and remainder land in LO and HI. INT_MIN divided by
                        // −1 is given a fixed result instead of overflowing in C#.
                        if (c.T3 == 0x80000000 && c.A3 == 0xffffffff) { c.LO = 0x80000000; c.HI = 0; }
                        else { c.LO = (uint)((int)c.T3 / (int)c.A3); c.HI = (uint)((int)c.T3 % (int)c.A3); }
                    }
                    // These Bios.Break calls mirror divide trap checks: one for a zero divisor,
                    // one for INT_MIN divided by −1. A3 is never 0 in this branch, so only the
                    // second check can fire.
                    if (c.A3 == 0) Bios.Break(c, m);
                    c.At = 0xffffffff;
                    if (c.A3 != c.At)
                    {
                        c.At = 0x80000000;
                    }
                    else
                    {
                        c.At = 0x80000000;
                        if (c.T3 == c.At) Bios.Break(c, m);
                    }
                    c.V0 = c.LO;
                    // The result is prev + (next − prev) × (T0 − prevKey) / span. Example: values
                    // 100 and 200 at keys 10 and 20 with T0 = 15 give 100 + 100 × 5 / 10 = 150.
                    c.V0 = c.V1 + c.V0;
                }
                // One word is written per sample. S3 moves forward only after the loop test, so
                // the line after the loop adds the final step.
                m.WriteU32(c.S3 + 0, c.V0);
                c.T0 = c.T0 + 1;
                c.V0 = (uint)(((int)c.T0 < (int)c.S4) ? 1 : 0);
                if (c.V0 == 0) break;
                c.S3 = c.S3 + 4;
            }
            // S3 is left just past the last word written.
            c.S3 = c.S3 + 4;
        }
        // Second pass over the same records. The first pass must already have read offset 8,
        // because this pass overwrites that very word.
        c.A1 = c.T1;
        c.S2 = m.ReadU32((c.A1 + 0));
        c.A1 = c.A1 + 8;
        if ((int)c.S2 <= (int)0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            // S1 starts at offset 8 of the first record (T1 + 12) and steps 68 bytes per record,
            // for S2 records in all.
            c.S1 = c.A1 + 4;
            while (true)
            {
                c.A0 = 0;
                c.V1 = m.ReadU32((c.S1 + 0));
                c.S0 = c.S0 + 1;
                // A1 is bits 11–20, negated and then doubled, which gives 0 down to −2046.
                // Example: a field of 5 gives −10.
                c.A1 = c.V1 >> 11;
                c.A1 = c.A1 & 1023u;
                c.A1 = 0u - c.A1;
                c.A1 = c.A1 << 1;
                // A2 is the low 11 bits minus 1024, doubled. Example: 1280 gives 512. A0 is passed
                // as 0.
                c.A2 = c.V1 & 2047u;
                c.A2 = c.A2 - 1024u;
                c.A2 = c.A2 << 1;
                c.RA = 0x8007A2C8;
                func_80074518((c), m);
                // The packed field is replaced by func_80074518's result in V0.
                m.WriteU32(c.S1 + 0, c.V0);
                c.V0 = (uint)(((int)c.S0 < (int)c.S2) ? 1 : 0);
                if (c.V0 == 0) break;
                c.S1 = c.S1 + 68;
            }
            c.S1 = c.S1 + 68;
        }
        // Restores the caller's S0–S4 and RA, then drops the 40-byte frame.
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
    }
    /// <summary>
    /// Returns without a call when A1 is not below the global limit. Otherwise it reads the type
    /// word of entry A1 and, for types 1–9 only, calls the routine whose address the jump table
    /// holds. A0, A1 and A2 reach each callee unchanged, apart from the case that sets its own
    /// arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007A2F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007A2F8);
        c.V0 = 0x800b0000;
        c.V0 = m.ReadU32((c.V0 - 19240));
        c.SP = c.SP - 24;
        // Signed compare against the global limit. An index at or above it skips straight to the
        // epilogue.
        c.V0 = (uint)(((int)c.A1 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            // RA is stored in both branches so the epilogue can always restore it.
            m.WriteU32(c.SP + 16, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.RA);
            c.V1 = 0x800f0000;
            c.V1 = c.V1 + 19576;
            // Each entry is 16 bytes, so the entry address is the table base plus A1 × 16. Its
            // first word is the type.
            c.V0 = c.A1 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32((c.V0 + 0));
            c.V1 = c.V0 - 1u;
            // The unsigned compare turns type 0 into 0xFFFFFFFF, so only types 1 through 9 reach
            // the jump table.
            c.V0 = (uint)((c.V1 < 9u) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x800a0000;
            }
            else
            {
                c.V0 = 0x800a0000;
                c.V0 = c.V0 - 22452;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                // The jump table holds one word per type at (type − 1) × 4. The switch matches the
                // loaded word against each known target address.
                c.V0 = m.ReadU32((c.V1 + 0));
                switch (c.V0)
                {
                    case 0x8007a354:
                        c.RA = 0x8007a35c;
                        func_8007A8A8((c), m);
                        break;
                    case 0x8007a364:
                        c.RA = 0x8007a36c;
                        func_80074DAC((c), m);
                        break;
                    case 0x8007a374:
                        // This case calls func_8001F130 twice with fixed pointer arguments and a
                        // constant, then loops on Bios.Break and never falls through.
                        c.A0 = 0x800a0000;
                        c.A0 = c.A0 - 22600;
                        c.RA = 0x8007a380;
                        func_8001F130((c), m);
                        c.A0 = 0x800a0000;
                        c.A0 = c.A0 - 22680;
                        c.A1 = 0x800b0000;
                        c.A1 = c.A1 - 21704;
                        c.A2 = 0x800a0000;
                        c.A2 = c.A2 - 22612;
                        c.A3 = 0x00001129;
                        c.RA = 0x8007a3a0;
                        func_8001F130((c), m);
                        while (true)
                        {
                            Bios.Break(c, m);
                        }
                    case 0x8007a3ac:
                        c.RA = 0x8007a3b4;
                        func_8007513C((c), m);
                        break;
                    case 0x8007a3bc:
                        // When the global word is nonzero and A0 is below (entry word at offset 4)
                        // − 1, func_80075770 runs. In every other case func_8007540C runs.
                        c.V0 = 0x800b0000;
                        c.V0 = m.ReadU32((c.V0 - 20464));
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x800f0000;
                        }
                        else
                        {
                            c.V0 = 0x800f0000;
                            c.V0 = c.V0 + 19576;
                            c.V1 = c.A1 << 4;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32((c.V1 + 4));
                            c.V0 = c.V0 - 1u;
                            c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.RA = 0x8007a3fc;
                                func_80075770((c), m);
                                break;
                            }
                        }
                        c.RA = 0x8007a40c;
                        func_8007540C((c), m);
                        break;
                    case 0x8007a414:
                        c.RA = 0x8007a41c;
                        func_800767F0((c), m);
                        break;
                    case 0x8007a424:
                        c.RA = 0x8007a42c;
                        func_8007BCDC((c), m);
                        break;
                    case 0x8007a434:
                        c.RA = 0x8007a43c;
                        func_80077BF4((c), m);
                        break;
                    case 0x8007a444:
                        c.RA = 0x8007a44c;
                        func_80074B90((c), m);
                        break;
                    default:
                        // Any address not listed here is handed to the runtime dispatcher, and the
                        // method returns at once.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, (uint)(c.V0));
                        return;
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Takes an object in A0 and fills the 172-byte slot picked by the object's index. It copies
    /// and scales the object's fields into the slot and calls a type handler only when a cached key
    /// has changed or a refresh is asked for. It may also shift one object coordinate by a rotated
    /// delta. Every exit goes through u5732.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007A45C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007A45C);
        // The 48-byte frame keeps S0–S4 at offsets 24–40 and RA at 44.
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.V0 = (uint)(m.ReadU8((c.S3 + 4)));
        // S1 = 1 has three uses: the compare value here, the shift count used below, and the state
        // value written back to offset 44.
        c.S1 = 1;
        if (c.V0 == c.S1)
        {
            c.V0 = 0xffffffff;
        }
        else
        {
            c.V0 = 0xffffffff;
            // A sign-extended −1 index means the object has no slot, and the method exits.
            c.A2 = (uint)(short)(m.ReadU16((c.S3 + 2)));
            if (c.A2 == c.V0)
            {
                c.S0 = c.A2;
            }
            else
            {
                c.S0 = c.A2;
                // Shifts and subtracts compute index × 172. Example: index 3 gives 516 bytes past
                // the slot base.
                c.V0 = c.S0 << (int)(c.S1 & 31);
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.A1 = c.V0 << 2;
                c.V0 = 0x800f0000;
                c.V1 = c.V0 - 27504;
                c.V0 = m.ReadU32((c.S3 + 68));
                // A nonzero word at offset 68 sends the object (A0 still equals S3) and its slot
                // to func_8006FA84, then exits.
                if (c.V0 == 0)
                {
                    c.S4 = c.A1 + c.V1;
                }
                else
                {
                    c.S4 = c.A1 + c.V1;
                    c.A1 = c.S4;
                    c.RA = 0x8007A4D8;
                    func_8006FA84((c), m);
                    goto u5732;
                }
                c.V0 = 0x800b0000;
                c.V0 = m.ReadU32((c.V0 - 21804));
                // The index must be below two separate global limits (both signed compares), or
                // nothing further happens.
                c.V0 = (uint)(((int)c.S0 < (int)c.V0) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0x800b0000;
                    c.V0 = m.ReadU32((c.V0 - 19488));
                    c.V0 = (uint)(((int)c.S0 < (int)c.V0) ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = c.V1 + 20;
                    }
                    else
                    {
                        c.V0 = c.V1 + 20;
                        m.WriteU32(c.S4 + 20, 0);
                        c.V1 = (uint)(short)(m.ReadU16((c.S3 + 8)));
                        // S2 is the slot address + 20, so S2 + 24 through S2 + 32 are slot offsets
                        // 44 through 52.
                        c.S2 = c.A1 + c.V0;
                        // Three signed halfwords from the object are stored as full words.
                        m.WriteU32(c.S2 + 24, c.V1);
                        c.V0 = (uint)(short)(m.ReadU16((c.S3 + 10)));
                        m.WriteU32(c.S2 + 28, c.V0);
                        c.V0 = (uint)(short)(m.ReadU16((c.S3 + 12)));
                        m.WriteU32(c.S2 + 32, c.V0);
                        c.V0 = (uint)(m.ReadU8((c.S3 + 6)));
                        m.WriteU32(c.S4 + 128, c.V0);
                        c.V0 = m.ReadU32((c.S3 + 64));
                        m.WriteU32(c.S4 + 136, c.V0);
                        c.V0 = (uint)(m.ReadU8((c.S3 + 5)));
                        m.WriteU32(c.S4 + 132, c.V0);
                        c.V0 = (uint)(m.ReadU16((c.S3 + 14)));
                        // Three halfwords are staged on the stack at SP + 16 to SP + 20. Their
                        // address goes in A0 and S2 + 4 goes in A1 for func_8007D0DC.
                        m.WriteU16(c.SP + 16, (ushort)(c.V0));
                        c.V0 = (uint)(m.ReadU16((c.S3 + 16)));
                        c.A0 = c.SP + 16;
                        m.WriteU16(c.SP + 18, (ushort)(c.V0));
                        c.V0 = (uint)(m.ReadU16((c.S3 + 18)));
                        c.A1 = c.S2 + 4;
                        m.WriteU16(c.SP + 20, (ushort)(c.V0));
                        c.RA = 0x8007A584;
                        func_8007D0DC((c), m);
                        // Each scale factor multiplies three consecutive slot halfwords, and the
                        // product is shifted right by 12, so 0x1000 leaves them unchanged and the
                        // work is skipped. Example: 2048 with scale 0x800 gives 1024.
                        c.V1 = (uint)(short)(m.ReadU16((c.S3 + 20)));
                        c.A0 = 0x00001000;
                        if (c.V1 != c.A0)
                        {
                            c.V0 = (uint)(short)(m.ReadU16((c.S2 + 4)));
                            {
                                long a = (long)(int)c.V0 * (long)(int)c.V1;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 6)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 4, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 20)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 8)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 6, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 20)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 8, (ushort)(c.V0));
                        }
                        // The second scale factor applies to the halfwords at S2 + 10 to S2 + 14.
                        c.V1 = (uint)(short)(m.ReadU16((c.S3 + 22)));
                        if (c.V1 != c.A0)
                        {
                            c.V0 = (uint)(short)(m.ReadU16((c.S2 + 10)));
                            {
                                long a = (long)(int)c.V0 * (long)(int)c.V1;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 12)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 10, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 22)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 14)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 12, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 22)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 14, (ushort)(c.V0));
                        }
                        // The third scale factor applies to the halfwords at S2 + 16 to S2 + 20.
                        c.V1 = (uint)(short)(m.ReadU16((c.S3 + 24)));
                        if (c.V1 != c.A0)
                        {
                            c.V0 = (uint)(short)(m.ReadU16((c.S2 + 16)));
                            {
                                long a = (long)(int)c.V0 * (long)(int)c.V1;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 18)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 16, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 24)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.V1 = (uint)(short)(m.ReadU16((c.S2 + 20)));
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 18, (ushort)(c.V0));
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 24)));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.A3 = c.LO;
                            c.V0 = (uint)((int)c.A3 >> 12);
                            m.WriteU16(c.S2 + 20, (ushort)(c.V0));
                        }
                        // State 2 forces a refresh and is rewritten as 1, so the handler below
                        // runs.
                        c.V1 = m.ReadU32((c.S3 + 44));
                        c.V0 = 0x00000002;
                        if (c.V1 == c.V0)
                        {
                            m.WriteU32(c.S3 + 44, c.S1);
                            c.V0 = m.ReadU32((c.S3 + 52));
                        }
                        else
                        {
                            // If the object's words at offsets 52 and 48 and the global word all
                            // match the values cached at slot offsets 144, 148 and 152, the method
                            // exits. That skips the handler and the angle step.
                            c.V1 = m.ReadU32((c.S4 + 144));
                            c.V0 = m.ReadU32((c.S3 + 52));
                            if (c.V1 == c.V0)
                            {
                                c.V1 = m.ReadU32((c.S4 + 148));
                                c.V0 = m.ReadU32((c.S3 + 48));
                                if (c.V1 == c.V0)
                                {
                                    c.V1 = m.ReadU32((c.S4 + 152));
                                    c.V0 = 0x800b0000;
                                    c.V0 = m.ReadU32((c.V0 - 20464));
                                    if (c.V1 == c.V0) goto u5732;
                                }
                                c.V0 = m.ReadU32((c.S3 + 52));
                            }
                        }
                        // Updates the cache with the new key values.
                        m.WriteU32(c.S4 + 144, c.V0);
                        c.V0 = 0x800b0000;
                        c.V0 = m.ReadU32((c.V0 - 20464));
                        c.V1 = m.ReadU32((c.S3 + 48));
                        m.WriteU32(c.S4 + 152, c.V0);
                        m.WriteU32(c.S4 + 148, c.V1);
                        c.V1 = m.ReadU32((c.S3 + 44));
                        c.V0 = 0x00000001;
                        // The handler runs only when the state is 1. Other states update the cache
                        // and go on to the angle step.
                        if (c.V1 != c.V0)
                        {
                            c.A0 = 0x800f0000;
                        }
                        else
                        {
                            c.A0 = 0x800f0000;
                            c.V1 = 0x800f0000;
                            c.V0 = m.ReadU32((c.S3 + 52));
                            c.V1 = c.V1 - 26984;
                            c.V0 = c.V0 << 1;
                            c.V0 = c.V0 + c.V1;
                            // The object's offset-52 word indexes a halfword table. That halfword
                            // selects a 16-byte entry in the same table func_8007A2F8 reads.
                            c.A1 = (uint)(short)(m.ReadU16((c.V0)));
                            c.A0 = c.A0 + 19576;
                            c.V0 = c.A1 << 4;
                            c.V0 = c.V0 + c.A0;
                            c.V1 = m.ReadU32((c.V0 + 0));
                            c.V0 = 0x00000006;
                            // Type 6 calls func_8007A8A8, type 7 calls func_8007BCDC, and any
                            // other type goes through func_8007A2F8's own dispatch. Each receives
                            // A0 = object offset 48, A1 = entry index and A2 = slot address.
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x00000007;
                                c.A0 = m.ReadU32((c.S3 + 48));
                                c.A2 = c.S0 << 1;
                                c.A2 = c.A2 + c.S0;
                                c.A2 = c.A2 << 2;
                                c.A2 = c.A2 - c.S0;
                                c.A2 = c.A2 << 2;
                                c.A2 = c.A2 - c.S0;
                                c.A2 = c.A2 << 2;
                                c.V0 = 0x800f0000;
                                c.V0 = c.V0 - 27504;
                                c.A2 = c.A2 + c.V0;
                                c.RA = 0x8007A790;
                                func_8007A8A8((c), m);
                            }
                            else
                            {
                                c.V0 = 0x00000007;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0x800f0000;
                                    c.A0 = m.ReadU32((c.S3 + 48));
                                    c.A2 = c.S0 << 1;
                                    c.A2 = c.A2 + c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.A2 = c.A2 - c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.A2 = c.A2 - c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.V0 = c.V0 - 27504;
                                    c.A2 = c.A2 + c.V0;
                                    c.RA = 0x8007A7CC;
                                    func_8007BCDC((c), m);
                                }
                                else
                                {
                                    c.V0 = 0x800f0000;
                                    c.A0 = m.ReadU32((c.S3 + 48));
                                    c.A2 = c.S0 << 1;
                                    c.A2 = c.A2 + c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.A2 = c.A2 - c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.A2 = c.A2 - c.S0;
                                    c.A2 = c.A2 << 2;
                                    c.V0 = c.V0 - 27504;
                                    c.A2 = c.A2 + c.V0;
                                    c.RA = 0x8007A800;
                                    func_8007A2F8((c), m);
                                }
                            }
                        }
                        // A nonzero word at offset 108 turns on the angle step.
                        c.V0 = m.ReadU32((c.S3 + 108));
                        if (c.V0 != 0)
                        {
                            // S0 is the pointer stored at slot offset 0, plus 4.
                            c.S0 = m.ReadU32((c.S4 + 0));
                            c.A0 = (uint)(short)(m.ReadU16((c.S3 + 16)));
                            c.S0 = c.S0 + 4;
                            c.RA = 0x8007A820;
                            // rcos and rsin are both taken of the signed halfword at object offset
                            // 16.
                            rcos((c), m);
                            c.A0 = (uint)(short)(m.ReadU16((c.S3 + 16)));
                            c.S1 = c.V0;
                            c.RA = 0x8007A82C;
                            rsin((c), m);
                            c.V1 = m.ReadU32((c.S0 + 20));
                            {
                                // The two products are added: the word at S0 + 20 times the rcos
                                // result, and the word at S0 + 28 times the rsin result. The word
                                // at S0 + 28 is cleared once it has been read.
                                long a = (long)(int)c.V1 * (long)(int)c.S1;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            c.A0 = c.LO;
                            c.V1 = m.ReadU32((c.S0 + 28));
                            {
                                long a = (long)(int)c.V1 * (long)(int)c.V0;
                                c.LO = (uint)a; c.HI = (uint)(a >> 32);
                            }
                            m.WriteU32(c.S0 + 28, 0);
                            c.V0 = (uint)(m.ReadU16((c.S3 + 8)));
                            c.V1 = c.LO;
                            c.A0 = c.A0 + c.V1;
                            c.V1 = (uint)(m.ReadU16((c.S4 + 156)));
                            // The sum is shifted right by 12 to give the new value A0.
                            c.A0 = (uint)((int)c.A0 >> 12);
                            // Only the change since the last value, kept at slot offset 156, is
                            // added to the object's halfword at offset 8. Example: 100 then 130
                            // adds 30.
                            c.V1 = c.A0 - c.V1;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU16(c.S3 + 8, (ushort)(c.V0));
                            c.V0 = c.V0 << 16;
                            c.V0 = (uint)((int)c.V0 >> 16);
                            // The updated coordinate is stored at slot offset 164 and again at
                            // slot offset 44. The new A0 is kept at offset 156 for the next call.
                            m.WriteU32(c.S4 + 164, c.V0);
                            m.WriteU32(c.S4 + 156, c.A0);
                            c.V0 = (uint)(short)(m.ReadU16((c.S3 + 8)));
                            m.WriteU32(c.S2 + 24, c.V0);
                        }
                    }
                }
            }
        }

// The shared exit restores S0–S4 and RA, then releases the 48-byte frame.
u5732:  c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
    }
}
