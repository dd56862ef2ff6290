/*
 * Positions three chains of 16-bit three-coordinate point records for the object in A0 and the
 * slot index in A1. Each chain is a list of up to ten record pointers per index, stored at
 * index*40 bytes into its own table. On the first call for an index, the byte at 0x800AABF8+index
 * is still zero. That call sorts the entries fetched through func_80070444 into the three lists by
 * their first halfword, copies the leading records into per-index slots and offsets them. Every
 * call then places each chain's leading points from func_8007FB10 results. It pulls every later
 * point toward its parent, scaled to 100 units, with its second halfword clamped to at most zero.
 * The local functions exchange everything through CpuContext registers and frame words, so S0, S1,
 * S3 to S7, T5, T6 and the words at SP+0x24 and SP+0x28 must be set before they run.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

#pragma warning disable CS0162
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Inputs are the object address in A0, an index in A1, a value in A2 that is passed on to
    /// every func_8007FB10 call, and a column number in A3. A0, A1 and A2 are parked in the
    /// caller's argument area at SP+0x60, SP+0x64 and SP+0x68, just above this 0x60-byte frame. The
    /// body reloads them from there after each call rather than trusting the registers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801111D0(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801111D0u);
        // Opens a 0x60-byte frame. S0 to S7, FP and RA are saved at SP+0x38 through SP+0x5C and
        // restored from the same slots just before the frame is released at the end.
        c.SP = unchecked(c.SP - 0x60u);
        m.WriteU32(c.SP + 0x40u, c.S2);
        // S2 keeps A3 across all calls. It is passed as A1 to most callees and used as a column
        // offset into the byte table and the sign table below.
        c.S2 = c.A3;
        c.V1 = 0x800B0000u;
        c.V0 = 0x00000078u;
        c.T4 = c.A1;
        m.WriteU32(c.SP + 0x60u, c.A0);
        m.WriteU32(c.SP + 0x64u, c.A1);
        c.A0 = unchecked(c.T4 + 0x00000001u);
        // The shared step word at 0x800AAE34 starts at 0x78 on each call. Its halfword is added to
        // every chain point's second coordinate before that point follows its parent.
        m.WriteU32(c.V1 - 0x51CCu, c.V0);
        c.V1 = 0x800F0000u;
        c.V1 = unchecked(c.V1 + 0xBD0u);
        c.V0 = unchecked(c.A0 << 0x00000002);
        m.WriteU32(c.SP + 0x3Cu, c.S1);
        // S1 = (index+1)*5, built from (index+1)*4 + (index+1). Shifting it left by 3 gives
        // (index+1)*40, so the byte marked below sits at 0x800F0BD0 + A3 + (index+1)*40. For index
        // 2 and A3 1 that is 0x800F0BD0 + 121.
        c.S1 = unchecked(c.V0 + c.A0);
        c.V0 = unchecked(c.S1 << 0x00000003);
        c.V0 = unchecked(c.S2 + c.V0);
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = 0x00000001u;
        m.WriteU32(c.SP + 0x5Cu, c.RA);
        m.WriteU32(c.SP + 0x58u, c.FP);
        m.WriteU32(c.SP + 0x54u, c.S7);
        m.WriteU32(c.SP + 0x50u, c.S6);
        m.WriteU32(c.SP + 0x4Cu, c.S5);
        m.WriteU32(c.SP + 0x48u, c.S4);
        m.WriteU32(c.SP + 0x44u, c.S3);
        m.WriteU32(c.SP + 0x38u, c.S0);
        m.WriteU32(c.SP + 0x68u, c.A2);
        // That byte is set to 1 on every call, whether or not the setup branch runs later.
        m.WriteU8(c.V0, unchecked((byte)c.V1));
        c.V0 = 0x800C0000u;
        c.V0 = unchecked(c.V0 + 0x62A8u);
        c.V1 = unchecked(c.T4 << 0x00000002);
        c.V0 = unchecked(c.V1 + c.V0);
        // FP, [SP+0x20] and [SP+0x1C] start as this index's stored counts for chains A, C and B,
        // read at index*4 into 0x800C62A8, 0x800B7730 and 0x800C8AA0. They bound the positioning
        // loops when setup is skipped.
        c.FP = m.ReadU32(c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = unchecked(c.V0 + 0x7730u);
        c.V0 = unchecked(c.V1 + c.V0);
        c.V0 = m.ReadU32(c.V0);
        c.T7 = m.ReadU32(c.SP + 0x60u);
        m.WriteU32(c.SP + 0x20u, c.V0);
        c.V0 = 0x800D0000u;
        c.V0 = unchecked(c.V0 - 0x7560u);
        c.V1 = unchecked(c.V1 + c.V0);
        c.V1 = m.ReadU32(c.V1);
        m.WriteU32(c.SP + 0x1Cu, c.V1);
        c.V1 = (uint)m.ReadU8(c.T7 + 0x05CAu);
        c.V0 = 0x00000001u;
        c.A0 = c.T7;
        // func_80047960 runs only when the byte at object+0x5CA equals 1. The byte is then read
        // again, so a value changed by that call decides whether func_800479BC runs, which needs
        // it to be 0.
        if (c.V1 == c.V0)
        {
            c.A1 = c.S2;
            c.RA = 0x801112A0u;
            func_80047960(c, m);
        }
        c.T8 = m.ReadU32(c.SP + 0x60u);
        c.V0 = (uint)m.ReadU8(c.T8 + 0x05CAu);
        c.S0 = 0x800D0000u;
        if (c.V0 == 0u)
        {
            c.A0 = c.T8;
            c.A1 = c.S2;
            c.RA = 0x801112C4u;
            func_800479BC(c, m);
            c.S0 = 0x800D0000u;
        }
        // The scratch record at 0x800D4DE0 receives each func_8007FB10 result. Its halfwords at
        // +8, +0xA and +0xC are read back as a position after each call.
        c.S0 = unchecked(c.S0 + 0x4DE0u);
        c.A1 = c.S0;
        c.A3 = 0u;
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.V0 = 0x000003E8u;
        // The words at SP+0x10 and SP+0x14 are the stack argument slots for this call, here 0 and
        // 1000, while A3 is 0.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801112ECu;
        func_8007FB10(c, m);
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x08u));
        c.T9 = m.ReadU32(c.SP + 0x60u);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x0Cu));
        c.A0 = unchecked((uint)(short)m.ReadU16(c.T9 + 0x08u));
        c.A1 = unchecked((uint)(short)m.ReadU16(c.T9 + 0x0Cu));
        // ratan2 receives the x and z differences from the object's +8 and +0xC halfwords to the
        // scratch result. The low halfword of its return value is kept in the scratch record at
        // +0x10.
        c.A0 = unchecked(c.V1 - c.A0);
        c.A1 = unchecked(c.V0 - c.A1);
        c.RA = 0x8011130Cu;
        ratan2(c, m);
        c.V1 = 0x800D0000u;
        c.A0 = unchecked(c.V0 << 0x00000010);
        c.A1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x6EA8u));
        // Shifting left and then arithmetically right by 16 sign-extends the angle's low halfword.
        // It then goes to func_80036ABC together with the signed halfword at 0x800D6EA8.
        c.A0 = unchecked((uint)((int)c.A0 >> 0x00000010));
        m.WriteU16(c.S0 + 0x10u, unchecked((ushort)c.V0));
        c.RA = 0x80111324u;
        func_80036ABC(c, m);
        // The call's result is made absolute and compared with 0x400. Below that, the stored word
        // is -25 (0xFFFFFFE7); otherwise it is 25.
        if ((int)c.V0 < 0) { c.V0 = unchecked(0x00000000u - c.V0); }
        c.V0 = (uint)((int)c.V0 < 0x00000400 ? 1 : 0);
        bool smallTurn = c.V0 != 0u;
        c.A0 = 0x800D0000u;
        c.A0 = unchecked(c.A0 - 0x7E10u);
        c.V0 = unchecked(c.S2 << 0x00000002);
        c.V1 = unchecked(c.S1 << 0x00000005);
        c.V0 = unchecked(c.V0 + c.V1);
        // The address is 0x800C81F0 + A3*4 + (index+1)*160, where S1*32 with S1 = (index+1)*5
        // gives the 160-byte row. Index 0 and A3 2 lands at 0x800C81F0 + 168.
        c.V0 = unchecked(c.V0 + c.A0);
        c.V1 = smallTurn ? 0xFFFFFFE7u : 0x00000019u;
        m.WriteU32(c.V0, c.V1);
        c.A1 = c.S2;
        c.A0 = m.ReadU32(c.SP + 0x60u);
        // func_80070444 gets the object, S2 and the address of the frame word SP+0x18. Its V0
        // result becomes S1, the number of eight-byte entries. The word it leaves at SP+0x18 is
        // the address of the first entry, and only the setup branch reads it.
        c.A2 = unchecked(c.SP + 0x18u);
        c.RA = 0x80111384u;
        func_80070444(c, m);
        c.V1 = 0x800B0000u;
        // The index is reloaded from the argument area because T4 was reused after it was first
        // read.
        c.T4 = m.ReadU32(c.SP + 0x64u);
        c.V1 = unchecked(c.V1 - 0x5408u);
        c.A3 = unchecked(c.T4 + c.V1);
        c.V1 = (uint)m.ReadU8(c.A3);
        c.S1 = c.V0;
        // The byte at 0x800AABF8+index gates the setup. It is set to 1 before func_80074938 runs,
        // so later calls with the same index skip the branch while the byte stays non-zero.
        if (c.V1 == 0u)
        {
            c.A1 = c.S2;
            c.S0 = 0x800D0000u;
            c.S0 = unchecked(c.S0 + 0x4DE0u);
            c.A2 = c.S0;
            c.A0 = m.ReadU32(c.SP + 0x60u);
            c.V0 = 0x00000001u;
            m.WriteU8(c.A3, unchecked((byte)c.V0));
            c.RA = 0x801113C4u;
            func_80074938(c, m);
            // All three counts restart at zero, so the counts read at entry are discarded and
            // rebuilt by the sort that follows.
            c.FP = 0u;
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x0Au));
            c.S5 = c.FP;
            m.WriteU32(c.SP + 0x20u, 0u);
            // S3, T5 and T6 hold the scratch record's +8 halfword, its +0xA halfword minus 1, and
            // its +0xC halfword, as left by func_80074938. ShiftPoint adds them to the copied
            // records later, and the sorting loop never touches these registers.
            c.S3 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x08u));
            c.T6 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x0Cu));
            c.T5 = unchecked(c.V0 - 0x00000001u);
            // The sort visits S1 entries, T1 stepping 8 bytes, and does nothing for a count of
            // zero or less. A first halfword of 6 or more sends the entry to chain A (0x800C88A0,
            // count FP). One of -6 or less sends it to chain B (0x800D4308, count SP+0x1C).
            // Anything from -5 to 5 sends it to chain C (0x800C6090, count SP+0x20).
            if ((int)c.S1 > 0)
            {
                c.V0 = 0x800D0000u;
                c.T3 = unchecked(c.V0 - 0x7760u);
                c.T7 = m.ReadU32(c.SP + 0x64u);
                c.T1 = m.ReadU32(c.SP + 0x18u);
                c.V0 = unchecked(c.T7 << 0x00000002);
                c.V0 = unchecked(c.V0 + c.T7);
                // A3 = index*40 is the byte offset of this index's row of ten pointer slots, and
                // it is used in all three list tables.
                c.A3 = unchecked(c.V0 << 0x00000003);
                do
                {
                    c.V1 = unchecked((uint)(short)m.ReadU16(c.T1));
                    c.V0 = (uint)((int)c.V1 < 0x00000006 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        // With an empty chain A list, the entry goes straight to slot 0 without
                        // any comparison.
                        if ((int)c.FP <= 0)
                        {
                            c.A0 = 0u;
                            c.V0 = unchecked(c.A0 << 0x00000002);
                        }
                        else
                        {
                            c.A0 = 0u;
                            c.T0 = 0x2AAA0000u;
                            c.T0 = unchecked(c.T0 | 0xAAABu);
                            c.V0 = c.V1;
                            if ((int)c.V0 < 0) { c.V0 = unchecked(0x00000000u - c.V0); }
                            // The key for chains A and B is the second halfword plus |first
                            // halfword| / 6. Taking HI of a multiply by 0x2AAAAAAB divides by 6,
                            // and subtracting the sign bit rounds toward zero. For first 14 and
                            // second 3, HI is 2 and the key is 5.
                            Multiply(c, c.V0, c.T0);
                            c.A1 = c.A3;
                            c.V1 = unchecked((uint)(short)m.ReadU16(c.T1 + 0x02u));
                            c.V0 = unchecked((uint)((int)c.V0 >> 31));
                            c.T4 = c.HI;
                            c.V0 = unchecked(c.T4 - c.V0);
                            c.A2 = unchecked(c.V1 + c.V0);
                            // The scan stops at the first stored entry whose key, computed the
                            // same way from the record it points to, is larger than the new key.
                            // Equal keys do not stop it, so ties keep arrival order. A0 ends at
                            // the insertion slot, or at FP when no stored key is larger.
                            while (true)
                            {
                                c.V0 = unchecked(c.A1 + c.T3);
                                c.V1 = m.ReadU32(c.V0);
                                c.V0 = unchecked((uint)(short)m.ReadU16(c.V1));
                                if ((int)c.V0 < 0) { c.V0 = unchecked(0x00000000u - c.V0); }
                                Multiply(c, c.V0, c.T0);
                                c.V1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x02u));
                                c.V0 = unchecked((uint)((int)c.V0 >> 31));
                                c.T4 = c.HI;
                                c.V0 = unchecked(c.T4 - c.V0);
                                c.V1 = unchecked(c.V1 + c.V0);
                                c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                c.V0 = unchecked(c.A0 << 0x00000002);
                                if (c.V1 != 0u) { break; }
                                c.A0 = unchecked(c.A0 + 0x00000001u);
                                c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                    c.V0 = unchecked(c.A0 << 0x00000002);
                                    break;
                                }
                                c.A1 = unchecked(c.A1 + 0x00000004u);
                            }
                        }
                        // The new pointer takes slot A0, and each displaced pointer is carried one
                        // slot down through A2 until slot FP is written, then the count grows by
                        // one. With FP 2 and A0 1, slot 1 gets the new pointer, slot 2 gets the
                        // old slot 1, and FP becomes 3. When A0 equals FP, the previous contents
                        // of slot FP move to slot FP+1.
                        c.V0 = unchecked(c.V0 + c.A3);
                        c.V0 = unchecked(c.V0 + c.T3);
                        c.A2 = m.ReadU32(c.V0);
                        c.A0 = unchecked(c.A0 + 0x00000001u);
                        m.WriteU32(c.V0, c.T1);
                        c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = unchecked(c.A0 << 0x00000002);
                            c.A1 = unchecked(c.V0 + c.A3);
                            do
                            {
                                c.V0 = unchecked(c.A1 + c.T3);
                                c.A1 = unchecked(c.A1 + 0x00000004u);
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = unchecked(c.A0 + 0x00000001u);
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                c.A2 = c.V1;
                            } while (c.V0 != 0u);
                        }
                        c.V0 = unchecked(c.A0 << 0x00000002);
                        c.V0 = unchecked(c.V0 + c.A3);
                        c.V0 = unchecked(c.V0 + c.T3);
                        m.WriteU32(c.V0, c.A2);
                        c.FP = unchecked(c.FP + 0x00000001u);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        // Chain B uses the same key, scan and shift as chain A. Its count lives in
                        // the frame word SP+0x1C, so it is re-read from memory at each comparison
                        // and stored back incremented after the insert.
                        if (c.V0 != 0u)
                        {
                            c.T7 = m.ReadU32(c.SP + 0x1Cu);
                            if ((int)c.T7 <= 0)
                            {
                                c.A0 = 0u;
                                c.V0 = 0x800D0000u;
                            }
                            else
                            {
                                c.A0 = 0u;
                                c.T0 = 0x2AAA0000u;
                                c.T0 = unchecked(c.T0 | 0xAAABu);
                                if ((int)c.V1 < 0) { c.V1 = unchecked(0x00000000u - c.V1); }
                                Multiply(c, c.V1, c.T0);
                                c.V0 = 0x800D0000u;
                                c.T2 = unchecked(c.V0 + 0x4308u);
                                c.A1 = c.A3;
                                c.V0 = unchecked((uint)(short)m.ReadU16(c.T1 + 0x02u));
                                c.V1 = unchecked((uint)((int)c.V1 >> 31));
                                c.T4 = c.HI;
                                c.V1 = unchecked(c.T4 - c.V1);
                                c.A2 = unchecked(c.V0 + c.V1);
                                while (true)
                                {
                                    c.V0 = unchecked(c.A1 + c.T2);
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V1));
                                    if ((int)c.V0 < 0) { c.V0 = unchecked(0x00000000u - c.V0); }
                                    Multiply(c, c.V0, c.T0);
                                    c.V1 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x02u));
                                    c.V0 = unchecked((uint)((int)c.V0 >> 31));
                                    c.T4 = c.HI;
                                    c.V0 = unchecked(c.T4 - c.V0);
                                    c.V1 = unchecked(c.V1 + c.V0);
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    c.V0 = 0x800D0000u;
                                    if (c.V1 != 0u) { break; }
                                    c.T7 = m.ReadU32(c.SP + 0x1Cu);
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T7 ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.A1 = unchecked(c.A1 + 0x00000004u);
                                        c.V0 = 0x800D0000u;
                                        break;
                                    }
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                }
                            }
                            c.V1 = unchecked(c.V0 + 0x4308u);
                            c.V0 = unchecked(c.A0 << 0x00000002);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.V1);
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T8 = m.ReadU32(c.SP + 0x1Cu);
                            c.A0 = unchecked(c.A0 + 0x00000001u);
                            c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = unchecked(c.A0 << 0x00000002);
                                c.T0 = c.V1;
                                c.A1 = unchecked(c.V0 + c.A3);
                                do
                                {
                                    c.V0 = unchecked(c.A1 + c.T0);
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    m.WriteU32(c.V0, c.A2);
                                    c.T9 = m.ReadU32(c.SP + 0x1Cu);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                                    c.A2 = c.V1;
                                } while (c.V0 != 0u);
                            }
                            c.V1 = 0x800D0000u;
                            c.V1 = unchecked(c.V1 + 0x4308u);
                            c.V0 = unchecked(c.A0 << 0x00000002);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.V1);
                            m.WriteU32(c.V0, c.A2);
                            c.T4 = m.ReadU32(c.SP + 0x1Cu);
                            c.T4 = unchecked(c.T4 + 0x00000001u);
                            m.WriteU32(c.SP + 0x1Cu, c.T4);
                        }
                        else
                        {
                            // Chain C is ordered by the second halfword alone, with the same
                            // stop-on-larger rule, and its count is the frame word SP+0x20.
                            c.T7 = m.ReadU32(c.SP + 0x20u);
                            if ((int)c.T7 <= 0)
                            {
                                c.A0 = 0u;
                                c.V0 = 0x800C0000u;
                            }
                            else
                            {
                                c.A0 = 0u;
                                c.V0 = 0x800C0000u;
                                c.A2 = unchecked(c.V0 + 0x6090u);
                                c.A1 = unchecked((uint)(short)m.ReadU16(c.T1 + 0x02u));
                                c.V1 = c.A3;
                                while (true)
                                {
                                    c.V0 = unchecked(c.V1 + c.A2);
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x02u));
                                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = 0x800C0000u;
                                        break;
                                    }
                                    c.T8 = m.ReadU32(c.SP + 0x20u);
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.V1 = unchecked(c.V1 + 0x00000004u);
                                        c.V0 = 0x800C0000u;
                                        break;
                                    }
                                    c.V1 = unchecked(c.V1 + 0x00000004u);
                                }
                            }
                            c.V1 = unchecked(c.V0 + 0x6090u);
                            c.V0 = unchecked(c.A0 << 0x00000002);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.V1);
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T9 = m.ReadU32(c.SP + 0x20u);
                            c.A0 = unchecked(c.A0 + 0x00000001u);
                            c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = unchecked(c.A0 << 0x00000002);
                                c.T0 = c.V1;
                                c.A1 = unchecked(c.V0 + c.A3);
                                do
                                {
                                    c.V0 = unchecked(c.A1 + c.T0);
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    m.WriteU32(c.V0, c.A2);
                                    c.T4 = m.ReadU32(c.SP + 0x20u);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T4 ? 1 : 0);
                                    c.A2 = c.V1;
                                } while (c.V0 != 0u);
                            }
                            c.V1 = 0x800C0000u;
                            c.V1 = unchecked(c.V1 + 0x6090u);
                            c.V0 = unchecked(c.A0 << 0x00000002);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.V1);
                            m.WriteU32(c.V0, c.A2);
                            c.T7 = m.ReadU32(c.SP + 0x20u);
                            c.T7 = unchecked(c.T7 + 0x00000001u);
                            m.WriteU32(c.SP + 0x20u, c.T7);
                        }
                    }
                    c.S5 = unchecked(c.S5 + 0x00000001u);
                    c.V0 = (uint)((int)c.S5 < (int)c.S1 ? 1 : 0);
                    // Advances to the next eight-byte entry until all S1 entries have been placed.
                    c.T1 = unchecked(c.T1 + 0x00000008u);
                } while (c.V0 != 0u);
            }
            // Each chain's leading records are copied into eight-byte slots at index*8. Chain A's
            // slots 0 and 1 go to 0x800D6D30 and 0x800B77B8, chain B's to 0x800C61D8 and
            // 0x800C7F38, and chain C's slot 0 to 0x800D5260. These copies later supply the
            // func_8007FB10 coordinates for the leading points.
            c.A0 = 0x800D0000u;
            c.A0 = unchecked(c.A0 + 0x6D30u);
            c.T0 = 0x800D0000u;
            c.T0 = unchecked(c.T0 - 0x7760u);
            c.T1 = 0x800D0000u;
            c.T1 = unchecked(c.T1 + 0x5260u);
            c.A1 = 0x800C0000u;
            c.A1 = unchecked(c.A1 + 0x61D8u);
            c.A2 = 0x800B0000u;
            c.T8 = m.ReadU32(c.SP + 0x64u);
            c.A2 = unchecked(c.A2 + 0x77B8u);
            c.A3 = unchecked(c.T8 << 0x00000003);
            c.T2 = unchecked(c.T8 << 0x00000002);
            c.V1 = unchecked(c.T2 + c.T8);
            c.V1 = unchecked(c.V1 << 0x00000003);
            c.T0 = unchecked(c.V1 + c.T0);
            c.A0 = unchecked(c.A3 + c.A0);
            c.V0 = m.ReadU32(c.T0);
            c.T1 = unchecked(c.A3 + c.T1);
            // Each copy takes eight bytes from the record the list slot points to, not from the
            // entry array's position. V1 = index*40 selects the row in each pointer table, and +4
            // selects slot 1.
            CopyUnaligned(c, m, c.V0, c.A0);
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x6090u);
            c.V0 = unchecked(c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V0);
            c.A1 = unchecked(c.A3 + c.A1);
            CopyUnaligned(c, m, c.V0, c.T1);
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 0x4308u);
            c.V1 = unchecked(c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V1);
            c.A2 = unchecked(c.A3 + c.A2);
            CopyUnaligned(c, m, c.V0, c.A1);
            c.V0 = m.ReadU32(c.T0 + 0x04u);
            c.T0 = 0x800D0000u;
            c.T0 = unchecked(c.T0 + 0x5058u);
            CopyUnaligned(c, m, c.V0, c.A2);
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x7F38u);
            c.V1 = m.ReadU32(c.V1 + 0x04u);
            c.A3 = unchecked(c.A3 + c.V0);
            CopyUnaligned(c, m, c.V1, c.A3);
            // ShiftPoint offsets all five copies by S3, T5 and T6. A0 and A2 are reloaded only
            // after their own ShiftPoint has run, because each register still holds a copy address
            // until then.
            ShiftPoint(c, m, c.A0);
            c.A0 = m.ReadU32(c.SP + 0x60u);
            ShiftPoint(c, m, c.A1);
            ShiftPoint(c, m, c.A2);
            c.A2 = 0x800D0000u;
            c.A2 = unchecked(c.A2 + 0x62B0u);
            c.T9 = m.ReadU32(c.SP + 0x64u);
            c.V1 = unchecked(c.T9 << 0x00000004);
            c.V1 = unchecked(c.V1 - c.T9);
            c.V1 = unchecked(c.V1 << 0x00000004);
            // A2 = 0x800D62B0 + index*240, built as index*16 - index = index*15 and then times 16.
            // For index 2 that is 0x800D62B0 + 480.
            c.A2 = unchecked(c.V1 + c.A2);
            ShiftPoint(c, m, c.A3);
            ShiftPoint(c, m, c.T1);
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x62A8u);
            c.V0 = unchecked(c.T2 + c.V0);
            // The rebuilt counts are stored back at index*4 into their tables, so calls that skip
            // the setup pick them up at entry.
            m.WriteU32(c.V0, c.FP);
            c.V0 = 0x800B0000u;
            c.V0 = unchecked(c.V0 + 0x7730u);
            c.T4 = m.ReadU32(c.SP + 0x20u);
            c.V0 = unchecked(c.T2 + c.V0);
            m.WriteU32(c.V0, c.T4);
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 - 0x7560u);
            c.T7 = m.ReadU32(c.SP + 0x1Cu);
            c.T2 = unchecked(c.T2 + c.V0);
            m.WriteU32(c.T2, c.T7);
            c.T8 = m.ReadU32(c.SP + 0x60u);
            c.A1 = c.S2;
            c.V1 = unchecked((uint)(short)m.ReadU16(c.T8));
            c.A3 = 0u;
            c.V1 = unchecked(c.V1 - 0x00000001u);
            c.V0 = unchecked(c.V1 << 0x00000002);
            c.V0 = unchecked(c.V0 + c.V1);
            c.V0 = unchecked(c.V0 << 0x00000005);
            c.V0 = unchecked(c.V0 + c.T0);
            c.V1 = 0xFFFFFFFFu;
            // Writes -1 to the word at 0x800D5058 + (object's first halfword - 1)*160 + 0x70. The
            // 160 stride is (n-1)*5 shifted left by 5, so a halfword of 3 addresses 0x800D5058 +
            // 320 + 0x70.
            m.WriteU32(c.V0 + 0x70u, c.V1);
            c.V0 = 0x00000001u;
            // The byte at object+0x589 becomes 1 before func_80074874 runs with the object, S2,
            // the A2 row above, A3 of 0 and both stack slots at 0.
            m.WriteU8(c.T8 + 0x0589u, unchecked((byte)c.V0));
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            c.RA = 0x801119A0u;
            func_80074874(c, m);
        }
        c.S1 = 0x800D0000u;
        c.S1 = unchecked(c.S1 + 0x4DE0u);
        c.A1 = c.S1;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.V0 = 0xFFFFFF38u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801119C8u;
        // The positioning phase runs on every call. This func_8007FB10 call, with A2 and A3 at 0
        // and stack values 0 and -200, gives the base point. Its +8 and +0xC halfwords, saved at
        // SP+0x2C and SP+0x30, are the origin of every x-z distance below.
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.V0 = unchecked(c.V0 + 0x6D30u);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.T9 = m.ReadU32(c.SP + 0x64u);
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.S2 = unchecked(c.T9 << 0x00000003);
        c.V0 = unchecked(c.S2 + c.V0);
        c.V1 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x02u));
        // The three halfwords of the record at 0x800D6D30 + index*8 become A3 and the two stack
        // arguments of the next func_8007FB10 call.
        c.A3 = unchecked((uint)(short)m.ReadU16(c.V0));
        m.WriteU32(c.SP + 0x10u, c.V1);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x04u));
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.T4 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x08u));
        m.WriteU32(c.SP + 0x2Cu, c.T4);
        c.T7 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0Cu));
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x30u, c.T7);
        c.RA = 0x80111A18u;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.T8 = m.ReadU32(c.SP + 0x64u);
        c.V0 = unchecked(c.V0 - 0x7760u);
        c.S0 = unchecked(c.T8 << 0x00000002);
        c.S0 = unchecked(c.S0 + c.T8);
        c.S0 = unchecked(c.S0 << 0x00000003);
        c.S0 = unchecked(c.S0 + c.V0);
        c.S4 = m.ReadU32(c.S0);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        // CopyPosition writes the scratch result into the record that chain A slot 0 points to,
        // which fixes point 0 of the chain.
        CopyPosition(c, m, c.S1, c.S4);
        c.V0 = 0x800B0000u;
        c.V0 = unchecked(c.V0 + 0x77B8u);
        // Point 1 follows the same route from the record at 0x800B77B8 + index*8. The result goes
        // into the record chain A slot 1 points to, because S0 still holds the row address and +4
        // selects slot 1.
        c.S2 = unchecked(c.S2 + c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x02u));
        c.A3 = unchecked((uint)(short)m.ReadU16(c.S2));
        c.A2 = m.ReadU32(c.SP + 0x68u);
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x04u));
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111A88u;
        func_8007FB10(c, m);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.S4 = m.ReadU32(c.S0 + 0x04u);
        CopyPosition(c, m, c.S1, c.S4);
        c.S6 = 0x00000064u;
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.A1 = c.S1;
        c.A3 = c.S6;
        c.V0 = 0x0000007Du;
        c.T9 = 0x00000014u;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.T9);
        c.RA = 0x80111ACCu;
        // The target call uses A3 100 and stack values 125 and 20. Its x and z are kept at SP+0x24
        // and SP+0x28 for FollowParent's blend.
        func_8007FB10(c, m);
        c.T4 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x08u));
        c.T7 = m.ReadU32(c.SP + 0x2Cu);
        c.T8 = m.ReadU32(c.SP + 0x30u);
        m.WriteU32(c.SP + 0x24u, c.T4);
        c.S1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0Cu));
        c.S0 = unchecked(c.T4 - c.T7);
        m.WriteU32(c.SP + 0x28u, c.S1);
        c.S1 = unchecked(c.S1 - c.T8);
        c.S5 = 0x00000002u;
        // S7 is the target's x-z distance from the base, with S0 and S1 as the target's offsets
        // from SP+0x2C and SP+0x30. S6 = 100, set above, is both the link length and the blend
        // target for the second coordinate.
        MeasureLength(c, m, c.S1, 0x80111B20u);
        c.S7 = c.V0;
        // The chain A loop runs from point 2 while S5 < FP, so it needs at least three points.
        // SP+0x34 steps by 4 from 0, which makes the parent S4 the point two slots before the
        // current point S3.
        c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
        c.S1 = 0x800D0000u;
        if (c.V0 != 0u)
        {
            m.WriteU32(c.SP + 0x34u, 0u);
            do
            {
                c.V0 = unchecked(c.S5 << 0x00000002);
                c.T7 = 0x800D0000u;
                c.T7 = unchecked(c.T7 - 0x7760u);
                c.T9 = 0x800D0000u;
                c.T9 = unchecked(c.T9 - 0x7760u);
                c.A0 = 0x800B0000u;
                c.T4 = m.ReadU32(c.SP + 0x64u);
                c.T8 = m.ReadU32(c.SP + 0x34u);
                // The halfword of the step word at 0x800AAE34 is added to the current point's
                // second coordinate before following. S0 and S1 receive the point's x and z
                // offsets from the base for FollowParent's first distance.
                c.A0 = (uint)m.ReadU16(c.A0 - 0x51CCu);
                c.V1 = unchecked(c.T4 << 0x00000002);
                c.V1 = unchecked(c.V1 + c.T4);
                c.V1 = unchecked(c.V1 << 0x00000003);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = unchecked(c.V0 + c.T7);
                c.V1 = unchecked(c.T8 + c.V1);
                c.V1 = unchecked(c.V1 + c.T9);
                c.S3 = m.ReadU32(c.V0);
                c.S4 = m.ReadU32(c.V1);
                c.T4 = m.ReadU32(c.SP + 0x2Cu);
                c.T7 = m.ReadU32(c.SP + 0x30u);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S3));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x04u));
                c.S0 = unchecked(c.V0 - c.T4);
                c.V0 = (uint)m.ReadU16(c.S3 + 0x02u);
                c.S1 = unchecked(c.V1 - c.T7);
                c.V0 = unchecked(c.V0 + c.A0);
                m.WriteU16(c.S3 + 0x02u, unchecked((ushort)c.V0));
                // With staggerOdd true, points with an odd S5 get their x offset from the parent
                // enlarged by half before it is scaled.
                FollowParent(c, m, true, 0x80111BD0u, 0x80111CDCu, 0x80111CFCu);
                c.S5 = unchecked(c.S5 + 0x00000001u);
                c.T4 = m.ReadU32(c.SP + 0x34u);
                c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
                c.T4 = unchecked(c.T4 + 0x00000004u);
                m.WriteU32(c.SP + 0x34u, c.T4);
            } while (c.V0 != 0u);
            c.S1 = 0x800D0000u;
        }
        c.V0 = 0x800C0000u;
        c.V0 = unchecked(c.V0 + 0x61D8u);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.T7 = m.ReadU32(c.SP + 0x64u);
        c.A2 = m.ReadU32(c.SP + 0x68u);
        // Chain B repeats chain A's steps. Point 0 comes from the record at 0x800C61D8 + index*8,
        // point 1 from 0x800C7F38 + index*8, and the target from A3 -100 (0xFFFFFF9C). The base
        // saved at SP+0x2C and SP+0x30 is still the one from the -200 call.
        c.S2 = unchecked(c.T7 << 0x00000003);
        c.V0 = unchecked(c.S2 + c.V0);
        c.A3 = unchecked((uint)(short)m.ReadU16(c.V0));
        c.V1 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x02u));
        c.S1 = unchecked(c.S1 + 0x4DE0u);
        m.WriteU32(c.SP + 0x10u, c.V1);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x04u));
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111E50u;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000u;
        c.T8 = m.ReadU32(c.SP + 0x64u);
        c.V0 = unchecked(c.V0 + 0x4308u);
        c.S0 = unchecked(c.T8 << 0x00000002);
        c.S0 = unchecked(c.S0 + c.T8);
        c.S0 = unchecked(c.S0 << 0x00000003);
        c.S0 = unchecked(c.S0 + c.V0);
        c.S4 = m.ReadU32(c.S0);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        CopyPosition(c, m, c.S1, c.S4);
        c.V0 = 0x800C0000u;
        c.V0 = unchecked(c.V0 + 0x7F38u);
        c.S2 = unchecked(c.S2 + c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x02u));
        c.A3 = unchecked((uint)(short)m.ReadU16(c.S2));
        c.A2 = m.ReadU32(c.SP + 0x68u);
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x04u));
        c.A1 = c.S1;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x80111EC0u;
        func_8007FB10(c, m);
        c.S4 = m.ReadU32(c.S0 + 0x04u);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        CopyPosition(c, m, c.S1, c.S4);
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.A1 = c.S1;
        c.A3 = 0xFFFFFF9Cu;
        c.V0 = 0x0000007Du;
        c.T9 = 0x00000014u;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.T9);
        c.RA = 0x80111F00u;
        func_8007FB10(c, m);
        c.T4 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x08u));
        c.T7 = m.ReadU32(c.SP + 0x2Cu);
        c.T8 = m.ReadU32(c.SP + 0x30u);
        c.S6 = 0x00000064u;
        m.WriteU32(c.SP + 0x24u, c.T4);
        c.S1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0Cu));
        c.S0 = unchecked(c.T4 - c.T7);
        m.WriteU32(c.SP + 0x28u, c.S1);
        c.S1 = unchecked(c.S1 - c.T8);
        c.S5 = 0x00000002u;
        MeasureLength(c, m, c.S1, 0x80111F58u);
        c.T4 = m.ReadU32(c.SP + 0x1Cu);
        c.S7 = c.V0;
        // The loop needs a chain B count of at least three, read from SP+0x1C.
        c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
        if (c.V0 != 0u)
        {
            // FP is no longer needed as chain A's count and now holds the byte offset of the
            // parent two slots back.
            c.FP = 0u;
            do
            {
                c.V0 = unchecked(c.S5 << 0x00000002);
                c.T8 = 0x800D0000u;
                c.T8 = unchecked(c.T8 + 0x4308u);
                c.T9 = 0x800D0000u;
                c.T9 = unchecked(c.T9 + 0x4308u);
                c.A0 = 0x800B0000u;
                c.T7 = m.ReadU32(c.SP + 0x64u);
                c.T4 = m.ReadU32(c.SP + 0x2Cu);
                c.A0 = (uint)m.ReadU16(c.A0 - 0x51CCu);
                c.V1 = unchecked(c.T7 << 0x00000002);
                c.V1 = unchecked(c.V1 + c.T7);
                c.V1 = unchecked(c.V1 << 0x00000003);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = unchecked(c.V0 + c.T8);
                c.V1 = unchecked(c.FP + c.V1);
                c.V1 = unchecked(c.V1 + c.T9);
                c.S3 = m.ReadU32(c.V0);
                c.S4 = m.ReadU32(c.V1);
                c.T7 = m.ReadU32(c.SP + 0x30u);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S3));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x04u));
                c.S0 = unchecked(c.V0 - c.T4);
                c.V0 = (uint)m.ReadU16(c.S3 + 0x02u);
                c.S1 = unchecked(c.V1 - c.T7);
                c.V0 = unchecked(c.V0 + c.A0);
                m.WriteU16(c.S3 + 0x02u, unchecked((ushort)c.V0));
                FollowParent(c, m, true, 0x80112008u, 0x80112114u, 0x80112134u);
                c.T4 = m.ReadU32(c.SP + 0x1Cu);
                c.S5 = unchecked(c.S5 + 0x00000001u);
                c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                c.FP = unchecked(c.FP + 0x00000004u);
            } while (c.V0 != 0u);
        }
        c.T7 = m.ReadU32(c.SP + 0x60u);
        c.V0 = m.ReadU32(c.T7 + 0x90u);
        c.V0 = unchecked(c.V0 & 0x00000001u);
        c.S6 = 0x00000064u;
        // Bit 0 of the object's word at +0x90 lowers the step word to 0x50, which affects only
        // chain C because chains A and B have already been moved.
        if (c.V0 != 0u)
        {
            c.V1 = 0x800B0000u;
            c.V0 = 0x00000050u;
            m.WriteU32(c.V1 - 0x51CCu, c.V0);
        }
        c.S0 = 0x800D0000u;
        c.V0 = 0x800D0000u;
        c.V0 = unchecked(c.V0 + 0x5260u);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.T8 = m.ReadU32(c.SP + 0x64u);
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.V1 = unchecked(c.T8 << 0x00000003);
        c.V1 = unchecked(c.V1 + c.V0);
        // Chain C's point 0 comes from the record at 0x800D5260 + index*8 and is written into the
        // record chain C slot 0 points to.
        c.A3 = unchecked((uint)(short)m.ReadU16(c.V1));
        c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x02u));
        c.S0 = unchecked(c.S0 + 0x4DE0u);
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 0x04u));
        c.A1 = c.S0;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x801122ACu;
        func_8007FB10(c, m);
        c.V1 = 0x800C0000u;
        c.V1 = unchecked(c.V1 + 0x6090u);
        c.T9 = m.ReadU32(c.SP + 0x64u);
        c.A0 = m.ReadU32(c.SP + 0x60u);
        c.V0 = unchecked(c.T9 << 0x00000002);
        c.V0 = unchecked(c.V0 + c.T9);
        c.V0 = unchecked(c.V0 << 0x00000003);
        c.V0 = unchecked(c.V0 + c.V1);
        c.S4 = m.ReadU32(c.V0);
        c.A1 = c.S0;
        c.A2 = m.ReadU32(c.SP + 0x68u);
        c.A3 = 0u;
        // A1, A2, A3 and T4 are loaded before CopyPosition because that helper changes only V0, so
        // they reach the target call unchanged. The target uses A3 0 and stack values 125 and 40
        // (T4 + T4).
        c.T4 = 0x00000014u;
        CopyPosition(c, m, c.S0, c.S4);
        c.V0 = 0x0000007Du;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = unchecked(c.T4 + c.T4);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x8011230Cu;
        func_8007FB10(c, m);
        c.T7 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x08u));
        c.T8 = m.ReadU32(c.SP + 0x2Cu);
        c.T4 = m.ReadU32(c.SP + 0x30u);
        m.WriteU32(c.SP + 0x24u, c.T7);
        c.S0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x0Cu));
        m.WriteU32(c.SP + 0x28u, c.S0);
        c.T9 = m.ReadU32(c.SP + 0x28u);
        c.S0 = unchecked(c.T7 - c.T8);
        c.S1 = unchecked(c.T9 - c.T4);
        // Chain C starts at point 1 and runs while S5 < [SP+0x20], so it needs at least two
        // points.
        c.S5 = 0x00000001u;
        MeasureLength(c, m, c.S1, 0x80112368u);
        c.T4 = m.ReadU32(c.SP + 0x20u);
        c.S7 = c.V0;
        c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = 0x800C0000u;
            c.FP = unchecked(c.V0 + 0x6090u);
            do
            {
                // Each iteration's parent is the previous point: S4 starts as chain C slot 0 and
                // takes the value of S3 after each step.
                c.V1 = unchecked(c.S5 << 0x00000002);
                c.A0 = 0x800B0000u;
                c.T7 = m.ReadU32(c.SP + 0x64u);
                c.T8 = m.ReadU32(c.SP + 0x2Cu);
                c.A0 = (uint)m.ReadU16(c.A0 - 0x51CCu);
                c.V0 = unchecked(c.T7 << 0x00000002);
                c.V0 = unchecked(c.V0 + c.T7);
                c.V0 = unchecked(c.V0 << 0x00000003);
                c.V1 = unchecked(c.V1 + c.V0);
                c.V1 = unchecked(c.V1 + c.FP);
                c.S3 = m.ReadU32(c.V1);
                c.T9 = m.ReadU32(c.SP + 0x30u);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S3));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x04u));
                c.S0 = unchecked(c.V0 - c.T8);
                c.V0 = (uint)m.ReadU16(c.S3 + 0x02u);
                c.S1 = unchecked(c.V1 - c.T9);
                c.V0 = unchecked(c.V0 + c.A0);
                m.WriteU16(c.S3 + 0x02u, unchecked((ushort)c.V0));
                // Chain C is followed without the odd-point x stagger.
                FollowParent(c, m, false, 0x801123FCu, 0x801124F8u, 0x80112518u);
                c.T4 = m.ReadU32(c.SP + 0x20u);
                c.S5 = unchecked(c.S5 + 0x00000001u);
                c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                c.S4 = c.S3;
            } while (c.V0 != 0u);
        }
        c.V1 = 0x800B0000u;
        c.RA = m.ReadU32(c.SP + 0x5Cu);
        c.FP = m.ReadU32(c.SP + 0x58u);
        c.S7 = m.ReadU32(c.SP + 0x54u);
        c.S6 = m.ReadU32(c.SP + 0x50u);
        c.S5 = m.ReadU32(c.SP + 0x4Cu);
        c.S4 = m.ReadU32(c.SP + 0x48u);
        c.S3 = m.ReadU32(c.SP + 0x44u);
        c.S2 = m.ReadU32(c.SP + 0x40u);
        c.S1 = m.ReadU32(c.SP + 0x3Cu);
        c.S0 = m.ReadU32(c.SP + 0x38u);
        c.V0 = 0x00000028u;
        // After the saved registers are restored, the step word is left at 0x28 when this call
        // returns.
        m.WriteU32(c.V1 - 0x51CCu, c.V0);
        c.SP = unchecked(c.SP + 0x60u);

        // Multiplies the two operands as signed 32-bit values into the 64-bit HI:LO pair. Callers
        // read LO for plain products and HI for the divide-by-6 step, where 14 * 0x2AAAAAAB leaves
        // HI at 2.
        static void Multiply(CpuContext c, uint left, uint right)
        {
            long product = unchecked((long)(int)left * (long)(int)right);
            c.LO = unchecked((uint)product); c.HI = unchecked((uint)(product >> 32));
        }

        // Signed division of dividend by A1, with the quotient truncated toward zero in LO and the
        // remainder in HI. A zero divisor leaves LO and HI unchanged and calls Bios.Break.
        // 0x80000000 / -1 sets LO to 0x80000000 and HI to 0 and also calls Bios.Break. At ends as
        // 0x80000000 in every case.
        static void DivideByA1(CpuContext c, IMemory m, uint dividend)
        {
            if (c.A1 != 0u)
            {
                if (dividend == 0x80000000u && c.A1 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u; c.HI = 0u;
                }
                else
                {
                    c.LO = unchecked((uint)((int)dividend / (int)c.A1)); c.HI = unchecked((uint)((int)dividend % (int)c.A1));
                }
            }
            if (c.A1 == 0u) { Bios.Break(c, m); }
            c.At = 0xFFFFFFFFu;
            if (c.A1 != c.At)
            {
                c.At = 0x80000000u;
            }
            else
            {
                c.At = 0x80000000u;
                if (dividend == c.At) { Bios.Break(c, m); }
            }
        }

        // When both inputs are zero, S0 itself becomes 4, so SquareRoot0 receives 16 instead of 0.
        // A caller that reuses S0 afterwards sees that 4.
        static void MeasureLength(CpuContext c, IMemory m, uint other, uint returnAddress)
        {
            if (c.S0 == 0u && other == 0u) { c.S0 = 0x00000004u; }
            Multiply(c, c.S0, c.S0);
            c.V0 = c.LO;
            Multiply(c, other, other);
            c.V1 = c.LO;
            // The sum of the low 32 bits of S0*S0 and other*other goes to SquareRoot0 in A0, and
            // its V0 is the length callers use.
            c.A0 = unchecked(c.V0 + c.V1);
            c.RA = returnAddress;
            SquareRoot0(c, m);
        }

        // Moves point S3 to sit 100 units (S6) from its parent S4. It uses S7 as the target's base
        // distance and SP+0x24 and SP+0x28 as the target's x and z. S0 and S1 must hold the
        // point's x-z offset from the base on entry.
        static void FollowParent(CpuContext c, IMemory m, bool staggerOdd, uint returnFirst, uint returnSecond, uint returnThird)
        {
            MeasureLength(c, m, c.S1, returnFirst);
            c.A1 = c.V0;
            c.V1 = unchecked((uint)(short)m.ReadU16(c.S3));
            c.A3 = unchecked((uint)(short)m.ReadU16(c.S4));
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x02u));
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S4 + 0x02u));
            c.A2 = unchecked((uint)(short)m.ReadU16(c.S4 + 0x04u));
            // S0, S2 and S1 become the x, y and z offsets of the point from its parent. A3 and A2
            // keep the parent's x and z for the blend.
            c.S0 = unchecked(c.V1 - c.A3);
            c.S2 = unchecked(c.A0 - c.V0);
            c.V0 = unchecked(c.S7 + 0x00000040u);
            c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x04u));
            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
            c.S1 = unchecked(c.V1 - c.A2);
            // When the point's base distance d is below S7 + 64, the parent offset is blended
            // toward (target x - parent x, 100, target z - parent z). The target weight is w = S7
            // - d + 64, capped at 64, and the old offset keeps 64 - w. For S7 200 and d 230, w is
            // 34. For d 100, w caps at 64 and only the target direction remains.
            if (c.V0 != 0u)
            {
                c.V0 = unchecked(c.A1 - 0x00000040u);
                c.A1 = unchecked(c.S7 - c.V0);
                if ((int)c.A1 >= 0x00000041) { c.A1 = 0x00000040u; }
                c.V0 = unchecked(0x00000040u - c.A1);
                Multiply(c, c.S0, c.V0);
                c.S0 = c.LO;
                Multiply(c, c.S2, c.V0);
                c.S2 = c.LO;
                Multiply(c, c.S1, c.V0);
                c.T4 = m.ReadU32(c.SP + 0x24u);
                c.S1 = c.LO;
                c.V0 = unchecked(c.T4 - c.A3);
                Multiply(c, c.V0, c.A1);
                c.V1 = c.LO;
                Multiply(c, c.S6, c.A1);
                c.T4 = m.ReadU32(c.SP + 0x28u);
                c.A0 = c.LO;
                c.V0 = unchecked(c.T4 - c.A2);
                Multiply(c, c.V0, c.A1);
                c.S0 = unchecked(c.S0 + c.V1);
                // The arithmetic shift by 6 divides each blended sum by 64, rounding toward minus
                // infinity.
                c.S0 = unchecked((uint)((int)c.S0 >> 6));
                c.S2 = unchecked(c.S2 + c.A0);
                c.S2 = unchecked((uint)((int)c.S2 >> 6));
                c.T0 = c.LO;
                c.S1 = unchecked(c.S1 + c.T0);
                c.S1 = unchecked((uint)((int)c.S1 >> 6));
            }
            if (staggerOdd)
            {
                // The half is taken with an arithmetic shift, so an offset of -3 gains -2 and
                // becomes -5.
                c.V0 = unchecked((uint)((int)c.S0 >> 1));
                if ((c.S5 & 0x00000001u) != 0u) { c.S0 = unchecked(c.S0 + c.V0); }
            }
            // The 3D length comes from two steps: MeasureLength on x and y, then the square root
            // of that result squared plus z squared.
            MeasureLength(c, m, c.S2, returnSecond);
            Multiply(c, c.V0, c.V0);
            c.V0 = c.LO;
            Multiply(c, c.S1, c.S1);
            c.V1 = c.LO;
            c.A0 = unchecked(c.V0 + c.V1);
            c.RA = returnThird;
            SquareRoot0(c, m);
            // Each offset component is multiplied by 100 and divided by the length, truncating
            // toward zero. An offset of (30, 0, 40), with length 50, becomes (60, 0, 80).
            Multiply(c, c.S0, c.S6);
            c.V1 = c.LO;
            c.A1 = c.V0;
            DivideByA1(c, m, c.V1);
            c.V1 = c.LO;
            Multiply(c, c.S2, c.S6);
            c.T0 = c.LO;
            DivideByA1(c, m, c.T0);
            c.A0 = c.LO;
            Multiply(c, c.S1, c.S6);
            c.T0 = c.LO;
            DivideByA1(c, m, c.T0);
            c.A1 = c.LO;
            c.V0 = (uint)m.ReadU16(c.S4);
            c.V0 = unchecked(c.V0 + c.V1);
            // The parent's halfwords plus the scaled offset are written into the point, wrapping
            // to 16 bits.
            m.WriteU16(c.S3, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.S4 + 0x02u);
            c.V0 = unchecked(c.V0 + c.A0);
            m.WriteU16(c.S3 + 0x02u, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.S4 + 0x04u);
            c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x02u));
            c.V0 = unchecked(c.V0 + c.A1);
            m.WriteU16(c.S3 + 0x04u, unchecked((ushort)c.V0));
            // The new second halfword is read back signed after it is written and set to 0 if
            // positive, so no followed point ends above 0 in that coordinate.
            if ((int)c.V1 > 0) { m.WriteU16(c.S3 + 0x02u, (ushort)0); }
        }

        // Copies eight bytes from source to destination with left and right partial-word accesses,
        // so neither address has to be four-byte aligned. T9 and T4 are overwritten as scratch.
        static void CopyUnaligned(CpuContext c, IMemory m, uint source, uint destination)
        {
            c.T9 = m.ReadWordLeft(c.T9, unchecked(source + 0x03u));
            c.T9 = m.ReadWordRight(c.T9, source);
            c.T4 = m.ReadWordLeft(c.T4, unchecked(source + 0x07u));
            c.T4 = m.ReadWordRight(c.T4, unchecked(source + 0x04u));
            m.WriteWordLeft(unchecked(destination + 0x03u), c.T9);
            m.WriteWordRight(destination, c.T9);
            m.WriteWordLeft(unchecked(destination + 0x07u), c.T4);
            m.WriteWordRight(unchecked(destination + 0x04u), c.T4);
        }

        // Adds S3 to the halfword at +0, T5 to +2 and T6 to +4, each wrapping to 16 bits. The
        // setup offsets must be in those registers when this runs.
        static void ShiftPoint(CpuContext c, IMemory m, uint address)
        {
            c.V0 = (uint)m.ReadU16(address);
            c.V1 = (uint)m.ReadU16(address + 0x04u);
            c.V0 = unchecked(c.V0 + c.S3);
            m.WriteU16(address, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(address + 0x02u);
            c.V1 = unchecked(c.V1 + c.T6);
            m.WriteU16(address + 0x04u, unchecked((ushort)c.V1));
            c.V0 = unchecked(c.V0 + c.T5);
            m.WriteU16(address + 0x02u, unchecked((ushort)c.V0));
        }

        // Copies the three halfwords at +8, +0xA and +0xC of the source record to +0, +2 and +4 of
        // the destination, changing no register except V0.
        static void CopyPosition(CpuContext c, IMemory m, uint source, uint destination)
        {
            c.V0 = (uint)m.ReadU16(source + 0x08u);
            m.WriteU16(destination, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(source + 0x0Au);
            m.WriteU16(destination + 0x02u, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(source + 0x0Cu);
            m.WriteU16(destination + 0x04u, unchecked((ushort)c.V0));
        }
    }

}
#pragma warning restore CS0162
