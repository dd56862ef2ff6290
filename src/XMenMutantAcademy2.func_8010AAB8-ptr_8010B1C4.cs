/*
 * Manages two kinds of short-lived state kept in fixed memory tables, with arguments passed in the
 * A registers of the CPU context and results in V0. For an object reached through a table of
 * 32-bit pointers, func_8010AAB8 marks one of two 56-byte slots active in a per-index flag byte
 * and fills it with starting values. ptr_8010AD58 grows and decays those values on each call and,
 * after ten calls, hands the slot to func_8010ACBC, which clears the flag bit again. func_8010AF9C
 * claims a 64-byte entry through func_80043984 and fills it, and ptr_8010B1C4 refreshes that entry
 * and releases it through func_80043B50 once its countdown passes zero. func_8010AF28,
 * func_8010AF54_ROG_rel1 and func_8010AF90 set, adjust and clear three words of global state.
 */
namespace Recompiled
{
    /// <summary>
    /// Auto-generated, bug-faithful C# translation of XMenMutantAcademy2.
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a slot choice in A0 and an object index in A1, then activates and initialises that
        /// slot of the object. The record checked at byte 6 is the same 1620-byte record later
        /// passed to func_8007FB10, because (k+1)*1620 - 11472 equals k*1620 - 9852 from the same
        /// base. When that byte is 0 the slot is A0 as given. Otherwise an A0 of 1 selects slot 0
        /// and any other value selects slot 1, so A0=0 gives slot 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AAB8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AAB8u);
            // Reserves a 40-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of
            // func_8007FB10, and SP+24 to SP+36 hold S0, S1, S2 and RA, which are restored at the
            // end.
            c.SP = unchecked((uint)(c.SP - 40u));
            m.WriteU32(unchecked((uint)(c.SP + 32u)), c.S2);
            c.S2 = c.A0;
            // V1 becomes the base of a table of 32-bit object pointers, and A1 times 4 selects the
            // entry.
            c.V1 = unchecked((uint)(2148597760u));
            c.V1 = unchecked((uint)(c.V1 - 17232u));
            c.V0 = unchecked((uint)(((int)c.A1) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU32(unchecked((uint)(c.SP + 36u)), c.RA);
            m.WriteU32(unchecked((uint)(c.SP + 28u)), c.S1);
            m.WriteU32(unchecked((uint)(c.SP + 24u)), c.S0);
            c.V0 = m.ReadU32(c.V0);
            c.A0 = unchecked((uint)(2148204544u));
            // Loads the signed halfword at object offset 1522, called k here, and adds 1 so that
            // the record index below is k+1.
            c.V0 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.V0 + 1522u)))));
            c.A0 = unchecked((uint)(c.A0 - 11472u));
            c.V0 = unchecked((uint)(c.V0 + 1u));
            // The lines through the final shift by 2 multiply k+1 by 1620 in steps: 7x, 28x, 27x,
            // 432x, 405x, then 1620x. For example, k=2 gives 4860.
            c.V1 = unchecked((uint)(((int)c.V0) << ((int)3)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)2)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)4)));
            c.V0 = unchecked((uint)(c.V0 - c.V1));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.A0));
            c.V0 = m.ReadU8(unchecked((uint)(c.V0 + 6u)));
            if (c.V0 == 0u) { goto b_3; }
            c.V0 = 1u;
            if (c.S2 == c.V0) { goto b_1; }
            c.S2 = 1u;
            goto m_2;
        b_1:
            c.S2 = 1u;
            c.S2 = 0u;
        m_2:
            goto j_4;
        b_3:
            c.V0 = 1u;
        j_4:
            c.A0 = unchecked((uint)(2148597760u));
            c.A0 = unchecked((uint)(c.A0 - 17224u));
            c.A0 = unchecked((uint)(c.A1 + c.A0));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17316u));
            c.V0 = unchecked((uint)(c.S2 + c.V0));
            // S0 keeps the address of the pointer-table entry, not the pointer itself, so each
            // later field write reloads the object pointer from the table.
            c.S0 = unchecked((uint)(((int)c.A1) << ((int)2)));
            c.A1 = unchecked((uint)(2148204544u));
            c.A1 = unchecked((uint)(c.A1 - 9852u));
            c.S1 = unchecked((uint)(2148597760u));
            c.V1 = m.ReadU8(c.A0);
            c.V0 = m.ReadU8(c.V0);
            c.S1 = unchecked((uint)(c.S1 - 17304u));
            c.V1 = unchecked((uint)(c.V1 | c.V0));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17232u));
            c.S0 = unchecked((uint)(c.S0 + c.V0));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17312u));
            m.WriteU8(c.A0, (byte)(c.V1));
            // A2 becomes a column number read from a word table indexed by slot, scaled to a byte
            // offset.
            c.V1 = unchecked((uint)(((int)c.S2) << ((int)2)));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.A2 = m.ReadU32(c.V1);
            c.V1 = unchecked((uint)(2148335616u));
            c.A0 = m.ReadU32(c.S0);
            c.V1 = unchecked((uint)(c.V1 + 25072u));
            // k is reloaded here without the +1. The record address below is k*1620 past a base
            // 1620 higher than the one checked at byte 6, so it is the same record.
            c.A3 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.A0 + 1522u)))));
            c.A2 = unchecked((uint)(((int)c.A2) << ((int)2)));
            m.WriteU32(unchecked((uint)(c.SP + 16u)), 0u);
            m.WriteU32(unchecked((uint)(c.SP + 20u)), 0u);
            // The shifts compute k*1620 for the record and k*80 for a row of 20 words. With k=1
            // and column 3, the word read lies 80+12=92 bytes past the row table base.
            c.V0 = unchecked((uint)(((int)c.A3) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 - c.A3));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 - c.A3));
            c.A0 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.A0 = unchecked((uint)(c.A0 - c.V0));
            c.A0 = unchecked((uint)(((int)c.A0) << ((int)2)));
            c.V0 = unchecked((uint)(((int)c.A3) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.A3));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.A2 = unchecked((uint)(c.A2 + c.V0));
            c.A2 = unchecked((uint)(c.A2 + c.V1));
            c.A0 = unchecked((uint)(c.A0 + c.A1));
            // The arguments to func_8007FB10 are the record in A0, the buffer at base-17304 in A1,
            // the looked-up word in A2, zero in A3, and the two zeroed stack words.
            c.A1 = c.S1;
            c.A2 = m.ReadU32(c.A2);
            c.A3 = 0u;
            c.RA = unchecked((uint)(2148576236u));
            func_8007FB10(c, m);
            // V1 = slot*56, computed as (slot*8 - slot)*8. Slot 0 fields start at object offset
            // 1224 and slot 1 fields at 1280, which is why ptr_8010AD58 uses offsets 1236 and 1292
            // for the same field.
            c.V1 = unchecked((uint)(((int)c.S2) << ((int)3)));
            c.V1 = unchecked((uint)(c.V1 - c.S2));
            c.V0 = m.ReadU32(c.S0);
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            // Clears byte 1257 of the slot, the same byte that func_8010ACBC clears on release.
            m.WriteU8(unchecked((uint)(c.V0 + 1257u)), (byte)(0u));
            c.V0 = m.ReadU32(c.S0);
            // Copies the halfwords at offsets 8, 10 and 12 of the buffer passed to func_8007FB10
            // into slot offsets 1224 to 1228; this happens after the call has run.
            c.A0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 8u)))));
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1224u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.A0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 10u)))));
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1226u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.A0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 12u)))));
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1228u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            // Resets the slot's counter at 1242, which ptr_8010AD58 counts up to 10 before
            // releasing the slot.
            m.WriteU16(unchecked((uint)(c.V0 + 1242u)), (ushort)(0u));
            c.V0 = m.ReadU32(c.S0);
            // The three halfwords at 1236-1240 start at 750 and the three at 1250-1254 start at
            // 128. ptr_8010AD58 adds 250 to the first group on each call and shrinks the second
            // group.
            c.A0 = 750u;
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1236u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1238u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1240u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.A0 = 128u;
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1250u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1252u)), (ushort)(c.A0));
            c.V0 = m.ReadU32(c.S0);
            c.V0 = unchecked((uint)(c.V0 + c.V1));
            m.WriteU16(unchecked((uint)(c.V0 + 1254u)), (ushort)(c.A0));
            // Restores the saved registers and RA from the frame and pops it.
            c.RA = m.ReadU32(unchecked((uint)(c.SP + 36u)));
            c.S2 = m.ReadU32(unchecked((uint)(c.SP + 32u)));
            c.S1 = m.ReadU32(unchecked((uint)(c.SP + 28u)));
            c.S0 = m.ReadU32(unchecked((uint)(c.SP + 24u)));
            c.SP = unchecked((uint)(c.SP + 40u));
        }
        /// <summary>
        /// Releases slot A0 of the object at pointer-table index A1. It clears byte 1257 of that
        /// slot and clears the slot's mask bits in the flag byte for the index. When the byte at
        /// base-17238 for the index is nonzero, it also calls func_800573E8 with the signed
        /// halfword at object offset 1520 in A0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010ACBC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010ACBCu);
            // The 24-byte frame holds only RA at SP+16, since no saved register is used.
            c.SP = unchecked((uint)(c.SP - 24u));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17232u));
            c.V1 = unchecked((uint)(((int)c.A1) << ((int)2)));
            c.A3 = unchecked((uint)(c.V1 + c.V0));
            // V0 = A0*56, the slot's byte offset within the object; slot 1 gives 56.
            c.V0 = unchecked((uint)(((int)c.A0) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 - c.A0));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)3)));
            c.A2 = unchecked((uint)(2148597760u));
            c.A2 = unchecked((uint)(c.A2 - 17224u));
            m.WriteU32(unchecked((uint)(c.SP + 16u)), c.RA);
            c.V1 = m.ReadU32(c.A3);
            c.A2 = unchecked((uint)(c.A1 + c.A2));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17316u));
            c.A0 = unchecked((uint)(c.A0 + c.V0));
            m.WriteU8(unchecked((uint)(c.V1 + 1257u)), (byte)(0u));
            c.V0 = m.ReadU8(c.A0);
            c.V1 = m.ReadU8(c.A2);
            // NOR with zero inverts the slot mask, so the AND clears only that mask's bits and
            // leaves any other slot's bits set. For example, flags of 3 with a mask of 2 leave 1.
            c.V0 = unchecked((uint)(~((0u | c.V0))));
            c.V1 = unchecked((uint)(c.V1 & c.V0));
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17238u));
            c.A1 = unchecked((uint)(c.A1 + c.V0));
            m.WriteU8(c.A2, (byte)(c.V1));
            c.V0 = m.ReadU8(c.A1);
            // A zero byte at base-17238 for this index skips the call to func_800573E8.
            if (c.V0 == 0u) { goto b_5; }
            c.V0 = m.ReadU32(c.A3);
            c.A0 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.V0 + 1520u)))));
            c.RA = unchecked((uint)(2148576584u));
            func_800573E8(c, m);
        b_5:
            c.RA = m.ReadU32(unchecked((uint)(c.SP + 16u)));
            c.SP = unchecked((uint)(c.SP + 24u));
        }
        /// <summary>
        /// Takes an object pointer in A0 and advances both of its slots. It sets halfword 0 of the
        /// object to 0xFFFF and byte 1517 to 1, and calls func_800566F8 with A1=0 only when the
        /// halfword at 1518 is 0. Each active slot then gets +250 on its first three halfwords, a
        /// decay on its second three from the fourth call onward, and a counter step. When the
        /// counter reaches 10, the slot is released.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010AD58(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AD58u);
            // Saves S0 and RA. S0 keeps the object pointer across func_800566F8 and both
            // func_8010ACBC calls.
            c.SP = unchecked((uint)(c.SP - 24u));
            m.WriteU32(unchecked((uint)(c.SP + 16u)), c.S0);
            c.S0 = c.A0;
            m.WriteU32(unchecked((uint)(c.SP + 20u)), c.RA);
            // The halfword at 1518 is read before any write. Both branches store 1 at byte 1517,
            // but only the zero case calls func_800566F8, with the object still in A0.
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1518u)))));
            c.V0 = unchecked((uint)(int)-1);
            m.WriteU16(c.S0, (ushort)(c.V0));
            c.V0 = 1u;
            if (c.V1 == 0u) { goto b_7; }
            m.WriteU8(unchecked((uint)(c.S0 + 1517u)), (byte)(c.V0));
            goto m_8;
        b_7:
            m.WriteU8(unchecked((uint)(c.S0 + 1517u)), (byte)(c.V0));
            c.A1 = 0u;
            c.RA = unchecked((uint)(2148576648u));
            func_800566F8(c, m);
        m_8:
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17224u));
            c.V1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1510u)))));
            c.A0 = unchecked((uint)(2148597760u));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V0 = m.ReadU8(c.V1);
            c.V1 = m.ReadU8(unchecked((uint)(c.A0 - 17315u)));
            c.V0 = unchecked((uint)(c.V0 & c.V1));
            if (c.V0 == 0u) { goto b_9; }
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1292u)))));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1294u)))));
            // Adds 250 to each of the three slot-1 halfwords at 1292-1296, with 16-bit wrap;
            // starting from 750, they read 1000 after the first call.
            c.V0 = unchecked((uint)(c.V0 + 250u));
            m.WriteU16(unchecked((uint)(c.S0 + 1292u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1296u)))));
            c.V1 = unchecked((uint)(c.V1 + 250u));
            m.WriteU16(unchecked((uint)(c.S0 + 1294u)), (ushort)(c.V1));
            c.V1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1298u)))));
            c.V0 = unchecked((uint)(c.V0 + 250u));
            // The counter is tested before it is incremented. Counts of 0, 1 and 2 skip the decay,
            // and counts 3 to 9 apply it seven times.
            c.V1 = unchecked((uint)(((int)c.V1) < 3 ? 1 : 0));
            if (c.V1 == 0u) { goto b_11; }
            m.WriteU16(unchecked((uint)(c.S0 + 1296u)), (ushort)(c.V0));
            goto m_12;
        b_11:
            m.WriteU16(unchecked((uint)(c.S0 + 1296u)), (ushort)(c.V0));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1306u)))));
            c.A0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1308u)))));
            // Each of 1306-1310 becomes v - (v >> 1), using an arithmetic shift on the
            // sign-extended 16-bit value. Over the seven decays, 128 goes to 64, 32, 16, 8, 4, 2
            // and 1, and 1 stays 1 because 1 >> 1 is 0.
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V0 = unchecked((uint)(((int)c.A0) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            m.WriteU16(unchecked((uint)(c.S0 + 1306u)), (ushort)(c.V1));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1310u)))));
            c.A0 = unchecked((uint)(c.A0 - c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 1308u)), (ushort)(c.A0));
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 1310u)), (ushort)(c.V1));
        m_12:
            c.V0 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1298u)))));
            c.V0 = unchecked((uint)(c.V0 + 1u));
            m.WriteU16(unchecked((uint)(c.S0 + 1298u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) < 10 ? 1 : 0));
            if (c.V0 != 0) { goto b_9; }
            c.V0 = unchecked((uint)(2148597760u));
            c.A1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1510u)))));
            c.A0 = 1u;
            c.RA = unchecked((uint)(2148576848u));
            func_8010ACBC(c, m);
            c.V0 = unchecked((uint)(2148597760u));
        b_9:
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 17224u));
            c.V1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1510u)))));
            c.A0 = unchecked((uint)(2148597760u));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V0 = m.ReadU8(c.V1);
            c.V1 = m.ReadU8(unchecked((uint)(c.A0 - 17316u)));
            c.V0 = unchecked((uint)(c.V0 & c.V1));
            if (c.V0 == 0u) { goto b_13; }
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1236u)))));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1238u)))));
            c.V0 = unchecked((uint)(c.V0 + 250u));
            m.WriteU16(unchecked((uint)(c.S0 + 1236u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1240u)))));
            c.V1 = unchecked((uint)(c.V1 + 250u));
            m.WriteU16(unchecked((uint)(c.S0 + 1238u)), (ushort)(c.V1));
            c.V1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1242u)))));
            c.V0 = unchecked((uint)(c.V0 + 250u));
            c.V1 = unchecked((uint)(((int)c.V1) < 3 ? 1 : 0));
            if (c.V1 == 0u) { goto b_15; }
            m.WriteU16(unchecked((uint)(c.S0 + 1240u)), (ushort)(c.V0));
            goto m_16;
        b_15:
            m.WriteU16(unchecked((uint)(c.S0 + 1240u)), (ushort)(c.V0));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1250u)))));
            c.A0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1252u)))));
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V0 = unchecked((uint)(((int)c.A0) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            m.WriteU16(unchecked((uint)(c.S0 + 1250u)), (ushort)(c.V1));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 1254u)))));
            c.A0 = unchecked((uint)(c.A0 - c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 1252u)), (ushort)(c.A0));
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)17)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 1254u)), (ushort)(c.V1));
        m_16:
            c.V0 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1242u)))));
            c.V0 = unchecked((uint)(c.V0 + 1u));
            m.WriteU16(unchecked((uint)(c.S0 + 1242u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) < 10 ? 1 : 0));
            if (c.V0 != 0) { goto b_17; }
            // Passes the object's index from offset 1510 as A1, so func_8010ACBC clears the same
            // flag byte tested above.
            c.A1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S0 + 1510u)))));
            c.A0 = 0u;
            c.RA = unchecked((uint)(2148577048u));
            func_8010ACBC(c, m);
        b_17:
        b_13:
            c.RA = m.ReadU32(unchecked((uint)(c.SP + 20u)));
            c.S0 = m.ReadU32(unchecked((uint)(c.SP + 16u)));
            c.SP = unchecked((uint)(c.SP + 24u));
        }
        /// <summary>
        /// Sets the word at G-22288 to 1, where G is the constant loaded into V0 and V1. It stores
        /// A0 sign-extended from 16 bits at G-22276 and A1 masked to its low byte at G-22280; for
        /// example, A0=0xFFFF stores -1 and A1=0x1FF stores 255. It uses no stack frame and calls
        /// nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AF28(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AF28u);
            c.V1 = unchecked((uint)(2148204544u));
            c.V0 = 1u;
            m.WriteU32(unchecked((uint)(c.V1 - 22288u)), c.V0);
            c.V0 = unchecked((uint)(2148204544u));
            c.A0 = unchecked((uint)(((int)c.A0) << ((int)16)));
            c.A0 = unchecked((uint)(((int)c.A0) >> ((int)16)));
            m.WriteU32(unchecked((uint)(c.V0 - 22276u)), c.A0);
            c.V0 = unchecked((uint)(2148204544u));
            c.A1 = unchecked((uint)(c.A1 & 255u));
            m.WriteU32(unchecked((uint)(c.V0 - 22280u)), c.A1);
        }
        /// <summary>
        /// Adds the signed low byte of A0 to the value func_8010AF28 stored at G-22280, capping the
        /// result at 255. For example, a stored 200 with A0=0x32 becomes 250, and 200 with A0=0x64
        /// becomes 255. A0=0xFF counts as -1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AF54_ROG_rel1(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AF54u);
            // Shifting left 24 and then arithmetically right 24 sign-extends the byte, giving a
            // delta from -128 to 127.
            c.A0 = unchecked((uint)(((int)c.A0) << ((int)24)));
            c.V1 = unchecked((uint)(2148204544u));
            c.V0 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.V1 - 22280u)))));
            c.A0 = unchecked((uint)(((int)c.A0) >> ((int)24)));
            c.V0 = unchecked((uint)(c.A0 + c.V0));
            c.V0 = unchecked((uint)(((int)c.V0) < 256 ? 1 : 0));
            // Sums of 256 or more store exactly 255 and return at once.
            if (c.V0 != 0) { goto b_18; }
            c.V0 = 255u;
            m.WriteU32(unchecked((uint)(c.V1 - 22280u)), c.V0);
            return;
        b_18:
            c.V0 = m.ReadU32(unchecked((uint)(c.V1 - 22280u)));
            c.V0 = unchecked((uint)(c.V0 + c.A0));
            m.WriteU32(unchecked((uint)(c.V1 - 22280u)), c.V0);
        }
        /// <summary>
        /// Clears the word at G-22288 that func_8010AF28 sets to 1, leaving the other two words as
        /// they are.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AF90(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AF90u);
            c.V0 = unchecked((uint)(2148204544u));
            m.WriteU32(unchecked((uint)(c.V0 - 22288u)), 0u);
        }
        /// <summary>
        /// Takes a record index k in A0 and a countdown start in A1. It asks func_80043984 for an
        /// entry number, stores it at G-20056, and returns at once when the number is -1. Otherwise
        /// it fills the 64-byte entry at G-3352 plus number*64 and hands it to func_8006D58C and
        /// func_8006D400. The word it stores at entry offset 56 equals the value ptr_8010B1C4
        /// passes to CallRing.Enter, and ptr_8010B1C4 reads the offsets 52, 34 and 24 set here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AF9C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AF9Cu);
            // The 56-byte frame holds two outgoing stack arguments at 16 and 20, then S0 to S6 and
            // RA from 24 to 52. S5 and S6 keep A0 and A1 across the calls.
            c.SP = unchecked((uint)(c.SP - 56u));
            m.WriteU32(unchecked((uint)(c.SP + 44u)), c.S5);
            c.S5 = c.A0;
            m.WriteU32(unchecked((uint)(c.SP + 48u)), c.S6);
            c.S6 = c.A1;
            m.WriteU32(unchecked((uint)(c.SP + 52u)), c.RA);
            m.WriteU32(unchecked((uint)(c.SP + 40u)), c.S4);
            m.WriteU32(unchecked((uint)(c.SP + 36u)), c.S3);
            m.WriteU32(unchecked((uint)(c.SP + 32u)), c.S2);
            m.WriteU32(unchecked((uint)(c.SP + 28u)), c.S1);
            m.WriteU32(unchecked((uint)(c.SP + 24u)), c.S0);
            c.RA = unchecked((uint)(2148577228u));
            func_80043984(c, m);
            // The entry number is stored before the -1 check, so a failed request still leaves -1
            // at G-20056.
            c.V1 = unchecked((uint)(2148204544u));
            c.S4 = c.V0;
            c.V0 = unchecked((uint)(int)-1);
            m.WriteU32(unchecked((uint)(c.V1 - 20056u)), c.S4);
            if (c.S4 == c.V0) { goto b_19; }
            c.A0 = unchecked((uint)(2148204544u));
            c.A0 = unchecked((uint)(c.A0 - 11472u));
            // Multiplies k+1 by 1620 as func_8010AAB8 does and checks byte 6 of record k seen from
            // the lower base. That byte selects column 10 when set and 13 when clear, and the
            // choice goes to entry offset 34.
            c.V0 = unchecked((uint)(c.S5 + 1u));
            c.V1 = unchecked((uint)(((int)c.V0) << ((int)3)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)2)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V0 = unchecked((uint)(((int)c.V1) << ((int)4)));
            c.V0 = unchecked((uint)(c.V0 - c.V1));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.A0));
            c.V0 = m.ReadU8(unchecked((uint)(c.V0 + 6u)));
            if (c.V0 == 0u) { goto b_21; }
            c.V0 = unchecked((uint)(2148204544u));
            c.V0 = unchecked((uint)(c.V0 - 3352u));
            c.V1 = unchecked((uint)(((int)c.S4) << ((int)6)));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V0 = 10u;
            goto m_22;
        b_21:
            c.V0 = unchecked((uint)(2148204544u));
            c.V0 = unchecked((uint)(c.V0 - 3352u));
            c.V1 = unchecked((uint)(((int)c.S4) << ((int)6)));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V0 = 13u;
        m_22:
            m.WriteU16(unchecked((uint)(c.V1 + 34u)), (ushort)(c.V0));
            // k*1620 past G-9852 is the record argument for func_8007FB10, and S3 holds the entry
            // address across the calls.
            c.V0 = unchecked((uint)(((int)c.S5) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 - c.S5));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 - c.S5));
            c.A0 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.A0 = unchecked((uint)(c.A0 - c.V0));
            c.A0 = unchecked((uint)(((int)c.A0) << ((int)2)));
            c.S2 = unchecked((uint)(2148204544u));
            c.S2 = unchecked((uint)(c.S2 - 9852u));
            c.A0 = unchecked((uint)(c.A0 + c.S2));
            c.S1 = unchecked((uint)(2148597760u));
            c.S1 = unchecked((uint)(c.S1 - 17304u));
            c.V0 = unchecked((uint)(2148204544u));
            c.V0 = unchecked((uint)(c.V0 - 3352u));
            c.V1 = unchecked((uint)(((int)c.S4) << ((int)6)));
            c.S3 = unchecked((uint)(c.V1 + c.V0));
            c.A1 = c.S1;
            c.A2 = unchecked((uint)(2148335616u));
            c.A2 = unchecked((uint)(c.A2 + 25072u));
            c.V0 = unchecked((uint)(((int)c.S5) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.S5));
            // The column just stored is reread as a signed value and, together with k*80, selects
            // a word in the row table. With k=0 and column 13, the offset is 52.
            c.V1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S3 + 34u)))));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)4)));
            m.WriteU32(unchecked((uint)(c.SP + 16u)), 0u);
            m.WriteU32(unchecked((uint)(c.SP + 20u)), 0u);
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)2)));
            c.V1 = unchecked((uint)(c.V1 + c.V0));
            c.V1 = unchecked((uint)(c.V1 + c.A2));
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = unchecked((uint)(2148577472u));
            func_8007FB10(c, m);
            // S0 = k+1 is passed to func_80010D3C with A1=3, and its V0 result goes into entry
            // offset 2 as a halfword.
            c.S0 = unchecked((uint)(c.S5 + 1u));
            c.A0 = c.S0;
            c.A1 = 3u;
            c.V0 = unchecked((uint)(2148597760u));
            c.V0 = unchecked((uint)(c.V0 - 20028u));
            m.WriteU32(unchecked((uint)(c.S3 + 56u)), c.V0);
            c.RA = unchecked((uint)(2148577500u));
            func_80010D3C(c, m);
            m.WriteU16(unchecked((uint)(c.S3 + 2u)), (ushort)(c.V0));
            // Zeroes byte 4 and halfwords 14 and 16. It then copies halfwords 8, 10 and 12 of the
            // buffer passed to func_8007FB10 into the same entry offsets.
            m.WriteU8(unchecked((uint)(c.S3 + 4u)), (byte)(0u));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 8u)))));
            m.WriteU16(unchecked((uint)(c.S3 + 8u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 10u)))));
            m.WriteU16(unchecked((uint)(c.S3 + 10u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 12u)))));
            m.WriteU16(unchecked((uint)(c.S3 + 14u)), (ushort)(0u));
            m.WriteU16(unchecked((uint)(c.S3 + 16u)), (ushort)(0u));
            m.WriteU16(unchecked((uint)(c.S3 + 12u)), (ushort)(c.V0));
            // S2 moves to G-9852 plus (k+1)*1620, and subtracting 1604 reaches offset 16 of record
            // k, since 1620 - 1604 = 16.
            c.V0 = unchecked((uint)(((int)c.S0) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 - c.S0));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 - c.S0));
            c.V1 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)2)));
            c.S2 = unchecked((uint)(c.S2 + c.V1));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S2 - 1604u)))));
            // Keeps the low 12 bits and compares them with 2048. Values above 2048 store 512, and
            // values of 2048 or less store 1536. For example, 3000 gives 512, 2048 and 1000 give
            // 1536, and 6144 masks to 2048 and gives 1536.
            c.V0 = unchecked((uint)(c.V0 & 4095u));
            c.V0 = unchecked((uint)(c.V0 - 2048u));
            if (((int)c.V0) <= 0) { goto b_23; }
            c.V0 = 512u;
            goto m_24;
        b_23:
            c.V0 = 512u;
            c.V0 = 1536u;
        m_24:
            m.WriteU16(unchecked((uint)(c.S3 + 18u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)(2148204544u));
            c.V0 = unchecked((uint)(c.V0 - 3352u));
            // S0 is recomputed as the entry address, the same as S3, and serves as the A0 argument
            // to both following calls.
            c.S0 = unchecked((uint)(((int)c.S4) << ((int)6)));
            c.S0 = unchecked((uint)(c.S0 + c.V0));
            c.A0 = c.S0;
            c.A1 = 256u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 4096u;
            // Offsets 20 and 22 get 4096, offset 24 gets the countdown from A1 truncated to 16
            // bits, and offset 36 gets zero. This all happens before func_8006D58C runs with 256
            // in A1, A2 and A3.
            m.WriteU16(unchecked((uint)(c.S0 + 20u)), (ushort)(c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 22u)), (ushort)(c.V0));
            m.WriteU16(unchecked((uint)(c.S0 + 24u)), (ushort)(c.S6));
            m.WriteU16(unchecked((uint)(c.S0 + 36u)), (ushort)(0u));
            c.RA = unchecked((uint)(2148577668u));
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // Offset 52 gets k so that ptr_8010B1C4 can find the record and row again;
            // func_8006D400 then runs with A1=2.
            m.WriteU16(unchecked((uint)(c.S0 + 52u)), (ushort)(c.S5));
            c.RA = unchecked((uint)(2148577684u));
            func_8006D400(c, m);
            // 4294966796 is 2^32 - 500, so the halfword at offset 30 holds -500 as a signed value.
            c.V0 = unchecked((uint)(4294966796u));
            m.WriteU16(unchecked((uint)(c.S0 + 30u)), (ushort)(c.V0));
        b_19:
            c.RA = m.ReadU32(unchecked((uint)(c.SP + 52u)));
            c.S6 = m.ReadU32(unchecked((uint)(c.SP + 48u)));
            c.S5 = m.ReadU32(unchecked((uint)(c.SP + 44u)));
            c.S4 = m.ReadU32(unchecked((uint)(c.SP + 40u)));
            c.S3 = m.ReadU32(unchecked((uint)(c.SP + 36u)));
            c.S2 = m.ReadU32(unchecked((uint)(c.SP + 32u)));
            c.S1 = m.ReadU32(unchecked((uint)(c.SP + 28u)));
            c.S0 = m.ReadU32(unchecked((uint)(c.SP + 24u)));
            c.SP = unchecked((uint)(c.SP + 56u));
        }
        /// <summary>
        /// Takes an entry address in A0, as filled by func_8010AF9C. It calls func_8007FB10 with
        /// record k from offset 52 and the row word picked by the column at offset 34, copies three
        /// halfwords from the shared buffer into the entry, and counts offset 24 down by one. When
        /// the count reaches -1, the entry goes to func_80043B50. A start of 2 leaves 1, then 0,
        /// then -1, so release happens on the third call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010B1C4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B1C4u);
            // The 40-byte frame holds stack arguments at 16 and 20, and S0, S1 and RA at 24-32. S1
            // keeps the entry and S0 keeps the buffer address across the call.
            c.SP = unchecked((uint)(c.SP - 40u));
            m.WriteU32(unchecked((uint)(c.SP + 28u)), c.S1);
            c.S1 = c.A0;
            c.A0 = unchecked((uint)(2148204544u));
            c.A0 = unchecked((uint)(c.A0 - 9852u));
            m.WriteU32(unchecked((uint)(c.SP + 24u)), c.S0);
            c.S0 = unchecked((uint)(2148597760u));
            c.S0 = unchecked((uint)(c.S0 - 17304u));
            m.WriteU32(unchecked((uint)(c.SP + 32u)), c.RA);
            // Both fields are read as signed halfwords, and k*1620 and k*80 are built with the
            // same shift-and-subtract steps as in func_8010AF9C.
            c.A1 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S1 + 52u)))));
            c.A2 = unchecked((uint)((short)m.ReadU16(unchecked((uint)(c.S1 + 34u)))));
            c.A3 = 0u;
            m.WriteU32(unchecked((uint)(c.SP + 16u)), 0u);
            m.WriteU32(unchecked((uint)(c.SP + 20u)), 0u);
            c.V0 = unchecked((uint)(((int)c.A1) << ((int)3)));
            c.V0 = unchecked((uint)(c.V0 - c.A1));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 - c.A1));
            c.V1 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.V1 = unchecked((uint)(c.V1 - c.V0));
            c.V1 = unchecked((uint)(((int)c.V1) << ((int)2)));
            c.A0 = unchecked((uint)(c.V1 + c.A0));
            c.V1 = unchecked((uint)(2148335616u));
            c.V1 = unchecked((uint)(c.V1 + 25072u));
            c.A2 = unchecked((uint)(((int)c.A2) << ((int)2)));
            c.V0 = unchecked((uint)(((int)c.A1) << ((int)2)));
            c.V0 = unchecked((uint)(c.V0 + c.A1));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)4)));
            c.A2 = unchecked((uint)(c.A2 + c.V0));
            c.A2 = unchecked((uint)(c.A2 + c.V1));
            c.A2 = m.ReadU32(c.A2);
            c.A1 = c.S0;
            c.RA = unchecked((uint)(2148577864u));
            func_8007FB10(c, m);
            // The buffer at base-17304 is read after func_8007FB10 returns. Its halfwords 8 and 10
            // go to the same entry offsets, and halfword 12 is stored after the countdown is
            // written.
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 8u)))));
            m.WriteU16(unchecked((uint)(c.S1 + 8u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 10u)))));
            m.WriteU16(unchecked((uint)(c.S1 + 10u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S1 + 24u)))));
            c.V1 = unchecked((uint)((ushort)m.ReadU16(unchecked((uint)(c.S0 + 12u)))));
            // The decrement wraps within 16 bits and is compared after sign extension. A stored 0
            // therefore becomes 0xFFFF, reads as -1 and triggers release, while larger values only
            // count down.
            c.V0 = unchecked((uint)(c.V0 - 1u));
            m.WriteU16(unchecked((uint)(c.S1 + 24u)), (ushort)(c.V0));
            c.V0 = unchecked((uint)(((int)c.V0) << ((int)16)));
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)16)));
            m.WriteU16(unchecked((uint)(c.S1 + 12u)), (ushort)(c.V1));
            c.V1 = unchecked((uint)(int)-1);
            if (c.V0 != c.V1) { goto b_25; }
            c.A0 = c.S1;
            c.RA = unchecked((uint)(2148577936u));
            func_80043B50(c, m);
        b_25:
            c.RA = m.ReadU32(unchecked((uint)(c.SP + 32u)));
            c.S1 = m.ReadU32(unchecked((uint)(c.SP + 28u)));
            c.S0 = m.ReadU32(unchecked((uint)(c.SP + 24u)));
            c.SP = unchecked((uint)(c.SP + 40u));
        }
    }
}
