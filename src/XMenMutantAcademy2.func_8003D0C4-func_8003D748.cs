/*
 * Walks and updates fixed-size records in emulated memory through a shared context that uses
 * MIPS-style registers (A0–A3 for arguments, V0 for results, S0–S4 and RA saved by the callee).
 * func_8003D0C4 visits four records 1620 bytes apart and calls func_8003D14C for each one that
 * passes three checks. func_8003D15C takes a slot index in A0, a record pointer in A1 and a mode
 * in A2. For modes 0 to 3 it checks and changes the record's state halfword at +1052 and its flag
 * word at +144, then calls helpers with values read from a 24-byte row per slot. func_8003D748
 * returns a value from per-record lookup tables, scaled by a factor and shifted right. The
 * routines keep no state of their own outside memory and the register context.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

/// <summary>
/// Auto-generated recompiled functions.
/// </summary>

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Recompiled function.
    ///
    /// Original VRAM: 0x8003D0C4
    /// </summary>
    /// <param name="c">CPU context (registers)</param>
    /// <param name="m">Memory interface</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003D0C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Reports entry to CallRing with this routine's address, the same value as in its name
        // written in decimal; each routine below opens the same way.
        CallRing.Enter(2147733700u);
        // Opens a 32-byte frame; S0, S1, S2 and RA are stored at offsets 16 to 28 and reloaded
        // from there before return, so the caller's values survive the loop.
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 is the record index and counts from 0 to 3.
        c.S1 = 0u;
        m.WriteU32(c.SP + 24u, c.S2);
        // S2 holds -1, the sign-extended empty marker that both halfword checks compare against.
        c.S2 = uint.MaxValue;
        // S0 becomes a fixed base minus 9852 plus 1036, a pointer into the first record; the
        // checks read around it at -6, 0 and +390.
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 + 1036u;
        m.WriteU32(c.SP + 28u, c.RA);
        while (true)
        {
            // Halfwords are sign-extended, so a stored 0xFFFF reads as uint.MaxValue, equals S2,
            // and the record is skipped.
            c.V0 = (uint)(short)m.ReadU16(c.S0 - 6u);
            if (c.V0 != c.S2)
            {
                // A nonzero byte at +390 also skips the record.
                c.V0 = (uint)m.ReadU8(c.S0 + 390u);
                if (c.V0 == 0u)
                {
                    // The halfword at the pointer itself must also be non-empty; it stays in A1 as
                    // the second argument.
                    c.A1 = (uint)(short)m.ReadU16(c.S0);
                    if (c.A1 != c.S2)
                    {
                        // The call receives the index 0–3 in A0 and the halfword in A1.
                        c.A0 = c.S1;
                        // RA is set to the return point as a jal would set it; func_8003D14C only
                        // opens and closes an empty frame, so the call changes no memory and no
                        // register other than SP, which ends where it started.
                        c.RA = 2147733796u;
                        func_8003D14C(c, m);
                    }
                }
            }
            // The signed compare S1 < 4 fails once S1 reaches 4, so exactly four records are
            // visited.
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            // Records are 1620 bytes apart; for index 2 the pointer is the start value plus 3240.
            c.S0 = c.S0 + 1620u;
        }
        c.S0 = c.S0 + 1620u;
        // Reloads the saved registers and pops the frame, undoing the prologue.
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }

    /// <summary>
    /// Recompiled function.
    ///
    /// Original VRAM: 0x8003D14C
    /// </summary>
    /// <param name="c">CPU context (registers)</param>
    /// <param name="m">Memory interface</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003D14C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147733836u);
        c.SP = c.SP - 24u;
        c.SP = c.SP + 24u;
        return;
    }

    /// <summary>
    /// Recompiled function.
    ///
    /// Original VRAM: 0x8003D15C
    /// </summary>
    /// <param name="c">CPU context (registers)</param>
    /// <param name="m">Memory interface</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003D15C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147733852u);
        // Opens a 48-byte frame holding S0–S4 and RA at +24 to +44; the slot at SP+16 stays free
        // for the fifth argument that the calls to func_800393C0 place there.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S1);
        // S1 keeps A0, a slot index that is passed on to func_8001DE28, func_8001DD84 and
        // func_8001DC5C and selects the 24-byte rows.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S0);
        // S0 keeps A1, the record pointer whose fields from +0 to +1421 the routine reads and
        // updates.
        c.S0 = c.A1;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        // A0 keeps the flag word at +144; if any bit of mask 7168 (0x1C00) is set, the routine
        // only stores S2 and leaves through the epilogue.
        c.A0 = m.ReadU32(c.S0 + 144u);
        c.V0 = c.A0 & 7168u;
        if (c.V0 != 0u)
        {
            c.S2 = c.A2;
        }
        else
        {
            // S2 keeps the mode from A2; later code acts on values 0 to 3 and returns for any
            // other value.
            c.S2 = c.A2;
            // The pre-check below runs only when the halfword at +1086 is nonzero and the flag
            // word equals the word at +156.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1086u);
            c.V1 = m.ReadU32(c.S0 + 192u);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.S0 + 156u);
                if (c.A0 == c.V0)
                {
                    // A null pointer at +192 skips the comparison and continues as if both entries
                    // matched.
                    if (c.V1 == 0u)
                    {
                        c.A0 = 2148270080u;
                    }
                    else
                    {
                        c.A0 = 2148270080u;
                        c.A0 = c.A0 + 25280u;
                        // A1 is 0xFFFFFDFF, so the two halfwords at +36 are compared with bit
                        // 0x200 ignored.
                        c.A1 = 4294966783u;
                        // Both lookups use one table of 4-byte pointers: one index is the signed
                        // halfword that the +192 pointer points to, the other is the word at +52.
                        c.V1 = (uint)(short)m.ReadU16(c.V1);
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V1);
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = (uint)m.ReadU16(c.V1 + 36u);
                        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                        c.V1 = c.V1 & c.A1;
                        c.V0 = c.V0 & c.A1;
                        // Any difference outside bit 0x200 sends control to the general path at
                        // L0.
                        if (c.V1 != c.V0)
                        {
                            goto L0;
                        }
                    }
                    // If the word at +68 is nonzero, control goes to the state checks at L1, which
                    // set S4 themselves; otherwise func_8001FFA8 gets the slot and the record and
                    // the routine returns right after.
                    c.V0 = m.ReadU32(c.S0 + 68u);
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.S1;
                        goto L1;
                    }
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    c.RA = 2147734036u;
                    func_8001FFA8(c, m);
                    goto L16;
                }
            }
            // L0: if the word at +68 is zero the state checks are skipped and dispatch starts at
            // L2; S4 is 1 on both branches and is compared with the mode.
            L0:;
            c.V0 = m.ReadU32(c.S0 + 68u);
            if (c.V0 == 0u)
            {
                c.S4 = 1u;
                goto L2;
            }
            c.S4 = 1u;
            L1:;
            // A0 is the signed state halfword at +1052. The routine ends on state 0 with the word
            // at +112 equal to 5, or on state 5 with that word zero; any other combination goes on
            // to L2.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1052u);
            if (c.A0 != 0u)
            {
                c.V0 = 5u;
            }
            else
            {
                c.V0 = 5u;
                c.V1 = m.ReadU32(c.S0 + 112u);
                if (c.V1 == c.V0)
                {
                    goto L16;
                }
            }
            if (c.A0 != c.V0)
            {
                c.S4 = 1u;
            }
            else
            {
                c.S4 = 1u;
                c.V0 = m.ReadU32(c.S0 + 112u);
                if (c.V0 == 0u)
                {
                    goto L16;
                }
            }
            L2:;
            // Mode 1 equals S4 and takes the long path after this block; the less-than result
            // computed here is not used on that path.
            if (c.S2 == c.S4)
            {
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            }
            else
            {
                // Dispatches on the mode: 0 goes to L3, 2 to L15 and 3 to L4; negative values and
                // values above 3 return unchanged. S3 is 2 from here on and is compared with the
                // type halfword under L4.
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.S3 = 2u;
                }
                else
                {
                    c.S3 = 2u;
                    if (c.S2 == 0u)
                    {
                        c.A0 = 2148335616u;
                        goto L3;
                    }
                    c.A0 = 2148335616u;
                    goto L16;
                }
                if (c.S2 == c.S3)
                {
                    c.V0 = 3u;
                    goto L15;
                }
                c.V0 = 3u;
                if (c.S2 != c.V0)
                {
                    goto L16;
                }
                goto L4;
                L3:;
                // L3 (mode 0): the halfword at +0 is a 1-based row number into a table of 244-byte
                // rows; n-1 is multiplied by 61 with shifts and adds, then by 4. For n = 3 the row
                // starts 488 bytes past the base.
                c.V1 = (uint)(short)m.ReadU16(c.S0);
                c.A0 = c.A0 + 27464u;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V1 = c.V0 + c.A0;
                // Returns early if the row's first word equals the record's word at +52, if the
                // word at +68 is nonzero, if flag bit 2 is clear, or if the row's word at +180
                // equals the +52 word.
                c.A0 = m.ReadU32(c.S0 + 52u);
                c.V0 = m.ReadU32(c.V1);
                if (c.A0 == c.V0)
                {
                    goto L16;
                }
                c.V0 = m.ReadU32(c.S0 + 68u);
                if (c.V0 != 0u)
                {
                    goto L16;
                }
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V0 = c.V0 & 2u;
                if (c.V0 == 0u)
                {
                    goto L16;
                }
                c.V0 = m.ReadU32(c.V1 + 180u);
                if (c.A0 == c.V0)
                {
                    goto L16;
                }
                // If byte +1091 is set, func_8001DE28 gets the slot, two zeros and 15, and byte
                // +1093 is then set to 15; otherwise the last argument is 5 and nothing is stored.
                c.V0 = (uint)m.ReadU8(c.S0 + 1091u);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S1;
                }
                else
                {
                    c.A0 = c.S1;
                    c.A1 = 0u;
                    c.A2 = c.A1;
                    c.A3 = 15u;
                    c.RA = 2147734312u;
                    func_8001DE28(c, m);
                    c.V0 = 15u;
                    m.WriteU8(c.S0 + 1093u, (byte)c.V0);
                    goto L16;
                }
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = 5u;
                c.RA = 2147734340u;
                func_8001DE28(c, m);
                goto L16;
                L4:;
                // L4 (mode 3): the unsigned compare lets only states 0 and 1 through; any other
                // value at +1052 returns, including values that are negative when read as signed.
                c.V0 = (uint)m.ReadU16(c.S0 + 1052u);
                c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    goto L16;
                }
                // func_80038D68 gets the record; then the word at +124 is cleared before
                // func_8001DD84 gets the slot and 3.
                c.A0 = c.S0;
                c.RA = 2147734376u;
                func_80038D68(c, m);
                c.A0 = c.S1;
                c.A1 = 3u;
                m.WriteU32(c.S0 + 124u, 0u);
                c.RA = 2147734392u;
                func_8001DD84(c, m);
                // Sets bit 0x40 in the flag word; the mode 1 path clears this bit again.
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V1 = 2148335616u;
                c.V0 = c.V0 | 64u;
                m.WriteU32(c.S0 + 144u, c.V0);
                // The halfword at +368 becomes the +352 halfword minus a global halfword,
                // truncated to 16 bits, on every type branch that follows.
                c.V0 = (uint)m.ReadU16(c.S0 + 352u);
                c.V1 = (uint)m.ReadU16(c.V1 + 28328u);
                // A0 is the signed type halfword at +374; types 1 to 4 choose which halfword of
                // the slot's row goes to func_8001DC5C, and any other type returns.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 374u);
                c.V0 = c.V0 - c.V1;
                if (c.A0 == c.S3)
                {
                    m.WriteU16(c.S0 + 368u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S0 + 368u, (ushort)c.V0);
                    c.V0 = (uint)((int)c.A0 < 3 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        if (c.A0 == c.S4)
                        {
                            c.V1 = 2148270080u;
                            goto L5;
                        }
                        c.V1 = 2148270080u;
                        goto L16;
                    }
                    if (c.A0 == c.S2)
                    {
                        c.V0 = 4u;
                        goto L6;
                    }
                    c.V0 = 4u;
                    if (c.A0 != c.V0)
                    {
                        goto L16;
                    }
                    goto L7;
                    L5:;
                    // A row's address is the base plus 24 times the slot, built as (S1*2+S1)<<3;
                    // for slot 2 that is base plus 48. Type 1 reads the row halfword at +0.
                    c.V1 = c.V1 + 24600u;
                    c.V0 = c.S1 << 1;
                    c.V0 = c.V0 + c.S1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.A1 = (uint)(short)m.ReadU16(c.V0);
                    goto L9;
                }
                // Type 2 reads the row halfword at +2.
                c.V1 = 2148270080u;
                c.V1 = c.V1 + 24600u;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 2u);
                goto L9;
                L6:;
                // Type 3 reads +4 when byte +6 of the record is zero and +6 otherwise; type 4 at
                // L7 does the reverse.
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                if (c.V0 == 0u)
                {
                    c.V1 = 2148270080u;
                    goto L8;
                }
                c.V1 = 2148270080u;
                c.V1 = c.V1 + 24600u;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 6u);
                goto L9;
                L7:;
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                if (c.V0 != 0u)
                {
                    c.V1 = 2148270080u;
                }
                else
                {
                    c.V1 = 2148270080u;
                    c.V1 = c.V1 + 24600u;
                    c.V0 = c.S1 << 1;
                    c.V0 = c.V0 + c.S1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 6u);
                    goto L9;
                }
                L8:;
                c.V1 = c.V1 + 24600u;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 4u);
                L9:;
                // L9: every type branch ends here, passing the slot and the chosen sign-extended
                // halfword to func_8001DC5C before returning.
                c.A0 = c.S1;
                c.RA = 2147734680u;
                func_8001DC5C(c, m);
                goto L16;
            }
            // Mode 1: state 2 is reset to 0 when the halfwords at +16 and +352 differ by 513 or
            // more in absolute value; 700 and 100 differ by 600 and clear it, while 600 and 100
            // leave it.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052u);
            c.V0 = 2u;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 16u);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 352u);
                c.V0 = c.V0 - c.V1;
                if ((int)c.V0 < 0)
                {
                    c.V0 = 0u - c.V0;
                }
                c.V0 = (uint)((int)c.V0 < 513 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    m.WriteU16(c.S0 + 1052u, (ushort)0);
                }
            }
            // The unsigned check (state-1) < 3 is true only for states 1 to 3. For any other
            // state, including one just reset above, the rest of this block runs if flag bit 1 is
            // clear and byte +1421 is zero: the record goes to func_80038D68, func_8001DD84 gets
            // the slot and 1, and +1054 is set to 0xFFFF.
            c.V0 = (uint)m.ReadU16(c.S0 + 1052u);
            c.V0 = c.V0 - 1u;
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)m.ReadU8(c.S0 + 1421u);
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.S0;
                        c.RA = 2147734816u;
                        func_80038D68(c, m);
                        c.A0 = c.S1;
                        c.A1 = 1u;
                        c.RA = 2147734828u;
                        func_8001DD84(c, m);
                        c.V0 = uint.MaxValue;
                        m.WriteU16(c.S0 + 1054u, (ushort)c.V0);
                    }
                }
            }
            // The rest runs only when the state is now 1 and flag bit 1 is clear.
            c.S2 = (uint)(short)m.ReadU16(c.S0 + 1052u);
            c.V0 = 1u;
            if (c.S2 != c.V0)
            {
                goto L16;
            }
            c.V0 = m.ReadU32(c.S0 + 144u);
            c.V0 = c.V0 & 1u;
            if (c.V0 != 0u)
            {
                goto L16;
            }
            // func_80036ABC gets the +16 and +352 halfwords, both sign-extended.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 16u);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 352u);
            c.RA = 2147734888u;
            func_80036ABC(c, m);
            // The flag word is read again after the call; if bit 1 is now set, the routine
            // returns.
            c.V1 = m.ReadU32(c.S0 + 144u);
            c.V0 = c.V1 & 1u;
            if (c.V0 != 0u)
            {
                c.V0 = 4294967231u;
                goto L16;
            }
            // Mask 0xFFFFFFBF clears bit 0x40. The store happens before the type dispatch, so the
            // bit is cleared even for types that then return.
            c.V0 = 4294967231u;
            c.V0 = c.V1 & c.V0;
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 374u);
            // T0 = 2 serves both as the compare value for type 2 and as the fifth argument for
            // types 3 and 4.
            c.T0 = 2u;
            if (c.V1 == c.T0)
            {
                m.WriteU32(c.S0 + 144u, c.V0);
            }
            else
            {
                m.WriteU32(c.S0 + 144u, c.V0);
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    if (c.V1 == c.S2)
                    {
                        c.V1 = 2148270080u;
                        goto L10;
                    }
                    c.V1 = 2148270080u;
                    goto L16;
                }
                c.V0 = 3u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 4u;
                    goto L11;
                }
                c.V0 = 4u;
                if (c.V1 != c.V0)
                {
                    goto L16;
                }
                goto L12;
                L10:;
                // Type 1 (L10) passes the record, row halfword +8, row bytes +16 and +20, and 0 as
                // the fifth argument at SP+16 to func_800393C0.
                c.V1 = c.V1 + 24600u;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 8u);
                c.A2 = (uint)m.ReadU8(c.V0 + 16u);
                c.A3 = (uint)m.ReadU8(c.V0 + 20u);
                c.A0 = c.S0;
                m.WriteU32(c.SP + 16u, 0u);
                c.RA = 2147735028u;
                func_800393C0(c, m);
                goto L16;
            }
            // Type 2 uses row halfword +10 and bytes +17 and +21, with S2 (which is 1 here) as the
            // fifth argument.
            c.V1 = 2148270080u;
            c.V1 = c.V1 + 24600u;
            c.V0 = c.S1 << 1;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 10u);
            c.A2 = (uint)m.ReadU8(c.V0 + 17u);
            c.A3 = (uint)m.ReadU8(c.V0 + 21u);
            c.A0 = c.S0;
            m.WriteU32(c.SP + 16u, c.S2);
            c.RA = 2147735084u;
            func_800393C0(c, m);
            goto L16;
            L11:;
            // Type 3 (L11) uses +12, +18 and +22 when byte +6 of the record is zero, and +14, +19
            // and +23 otherwise; type 4 at L12 swaps the two choices. Both pass 2 as the fifth
            // argument at L14.
            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
            if (c.V0 == 0u)
            {
                c.V1 = 2148270080u;
                goto L13;
            }
            c.V1 = 2148270080u;
            c.V1 = c.V1 + 24600u;
            c.V0 = c.S1 << 1;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 14u);
            c.A2 = (uint)m.ReadU8(c.V0 + 19u);
            c.A3 = (uint)m.ReadU8(c.V0 + 23u);
            c.A0 = c.S0;
            goto L14;
            L12:;
            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
            if (c.V0 != 0u)
            {
                c.V1 = 2148270080u;
            }
            else
            {
                c.V1 = 2148270080u;
                c.V1 = c.V1 + 24600u;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 14u);
                c.A2 = (uint)m.ReadU8(c.V0 + 19u);
                c.A3 = (uint)m.ReadU8(c.V0 + 23u);
                c.A0 = c.S0;
                goto L14;
            }
            L13:;
            c.V1 = c.V1 + 24600u;
            c.V0 = c.S1 << 1;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 12u);
            c.A2 = (uint)m.ReadU8(c.V0 + 18u);
            c.A3 = (uint)m.ReadU8(c.V0 + 22u);
            c.A0 = c.S0;
            L14:;
            m.WriteU32(c.SP + 16u, c.T0);
            c.RA = 2147735248u;
            func_800393C0(c, m);
            goto L16;
            L15:;
            // L15 (mode 2): states 1 and 2 are left alone. For any other state, with flag bit 1
            // clear and byte +1421 zero, func_80038D68 gets the record and func_8001DD84 gets the
            // slot and 2; unlike mode 1, +1054 is not written.
            c.V0 = (uint)m.ReadU16(c.S0 + 1052u);
            c.V0 = c.V0 - 1u;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.S0 + 144u);
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)m.ReadU8(c.S0 + 1421u);
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.S0;
                        c.RA = 2147735324u;
                        func_80038D68(c, m);
                        c.A0 = c.S1;
                        c.A1 = 2u;
                        c.RA = 2147735336u;
                        func_8001DD84(c, m);
                    }
                }
            }
        }
        // L16: the single exit, reached by every path, restores S0–S4 and RA from the frame and
        // pops it.
        L16:;
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Recompiled function.
    ///
    /// Original VRAM: 0x8003D748
    /// </summary>
    /// <param name="c">CPU context (registers)</param>
    /// <param name="m">Memory interface</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003D748(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(2147735368u);
        // A leaf routine that builds V0 from the record in A0 and a key in A1 without using the
        // stack; T0 keeps the record because A0 is reused for the result.
        c.T0 = c.A0;
        // State 2 at +1052 returns 120 at once; otherwise a set flag bit 1 returns 0.
        c.V1 = (uint)(short)m.ReadU16(c.T0 + 1052u);
        c.V0 = 2u;
        if (c.V1 == c.V0)
        {
            c.V0 = 120u;
            return;
        }
        c.V0 = 120u;
        c.V0 = m.ReadU32(c.T0 + 144u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0u)
        {
            c.A0 = 0u;
        }
        else
        {
            c.A0 = 0u;
            c.V0 = 0u;
            return;
        }
        c.V0 = 2148139008u;
        // A3 is the signed halfword at +1030 times 4, a word offset into four key tables and four
        // matching factor tables; A2 is the halfword at +0 minus 1.
        c.V1 = (uint)(short)m.ReadU16(c.T0 + 1030u);
        c.V0 = c.V0 - 15764u;
        c.A3 = c.V1 << 2;
        c.V0 = c.A3 + c.V0;
        c.V1 = (uint)(short)m.ReadU16(c.T0);
        c.V0 = m.ReadU32(c.V0);
        // The key tables are tried in order and the first entry equal to A1 wins; if none matches,
        // A0 stays 0 and the scaling is skipped.
        if (c.A1 != c.V0)
        {
            c.A2 = c.V1 - 1u;
        }
        else
        {
            // The value comes from a word table at index A2*45 plus the word at +48, where 45 is
            // built as (3*A2 << 4) - 3*A2. For +0 = 2 and +48 = 4 the index is 49, which is 196
            // bytes in.
            c.A2 = c.V1 - 1u;
            c.A1 = 2148401152u;
            c.A1 = c.A1 - 16432u;
            c.V1 = c.A2 << 1;
            c.V1 = c.V1 + c.A2;
            c.V0 = c.V1 << 4;
            c.A0 = m.ReadU32(c.T0 + 48u);
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A0 = m.ReadU32(c.V0);
            c.V0 = 2148139008u;
            c.V0 = c.V0 - 14612u;
            goto L0;
        }
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 15620u;
        c.V0 = c.A3 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if (c.A1 != c.V0)
        {
            c.V1 = c.A2 << 1;
        }
        else
        {
            // The later branches reuse the partial 3*A2 in V1, which is why V1 is built up step by
            // step between the compares.
            c.V1 = c.A2 << 1;
            c.A1 = 2148401152u;
            c.A1 = c.A1 - 14992u;
            c.V1 = c.V1 + c.A2;
            c.V0 = c.V1 << 4;
            c.A0 = m.ReadU32(c.T0 + 48u);
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A0 = m.ReadU32(c.V0);
            c.V0 = 2148139008u;
            c.V0 = c.V0 - 14448u;
            goto L0;
        }
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 15188u;
        c.V0 = c.A3 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if (c.A1 != c.V0)
        {
            c.V1 = c.V1 + c.A2;
        }
        else
        {
            c.V1 = c.V1 + c.A2;
            c.A1 = 2148401152u;
            c.A1 = c.A1 - 14272u;
            c.V0 = c.V1 << 4;
            c.A0 = m.ReadU32(c.T0 + 48u);
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A0 = m.ReadU32(c.V0);
            c.V0 = 2148139008u;
            c.V0 = c.V0 - 13956u;
            goto L0;
        }
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 15044u;
        c.V0 = c.A3 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if (c.A1 != c.V0)
        {
            c.A1 = 2148401152u;
            goto L1;
        }
        c.A1 = 2148401152u;
        c.A1 = c.A1 - 12112u;
        c.V1 = c.A2 << 1;
        c.V1 = c.V1 + c.A2;
        c.V0 = c.V1 << 4;
        c.A0 = m.ReadU32(c.T0 + 48u);
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.A0 = m.ReadU32(c.V0);
        c.V0 = 2148139008u;
        c.V0 = c.V0 - 13792u;
        // L0: the value is multiplied by the factor at the same A3 offset in the matched factor
        // table. Only the low 32 bits in LO are used, and the arithmetic shift right by 8 divides
        // by 256, rounding toward minus infinity: 200 with factor 384 gives 76800, then 300.
        L0:;
        c.V0 = c.A3 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        long product = (long)(int)c.A0 * (long)(int)c.V0;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.A0 = c.LO;
        c.A0 = (uint)((int)c.A0 >> 8);
        L1:;
        // L1: when the word at +68 is nonzero, the result becomes (A0 + 40) >> 1, so 300 turns
        // into 170 and a no-match 0 becomes 20.
        c.V0 = m.ReadU32(c.T0 + 68u);
        if (c.V0 != 0u)
        {
            c.A0 = c.A0 + 40u;
            c.A0 = (uint)((int)c.A0 >> 1);
        }
        c.V0 = c.A0;
        return;
    }
}
