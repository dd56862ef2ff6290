using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.CallRing;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // VRAM 0x800210AC → ROM 0x000210AC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800210AC(CpuContext c, IMemory m)
    {
        // Enter logs this routine's address (0x800210AC) in the call ring. A0 is kept in S5 as an
        // index and A1 in S0 as the fighter record. V0 returns 1 when one of the three triggers
        // fired and 0 when none did.
        Enter(2147618988);

        // The 72-byte frame saves S0 to S5 and RA at 40 to 64. SP+16 and SP+20 are the outgoing
        // fifth and sixth argument slots, and SP+24, SP+28 and SP+32 are locals that func_8006F1D8
        // fills.
        c.SP -= 72;
        m.WriteU32(c.SP + 60, c.S5);  // sw S5, 60(SP)
        m.WriteU32(c.SP + 40, c.S0);  // sw S0, 40(SP)
        c.S0 = c.A1;  // move S0, A1
        m.WriteU32(c.SP + 64, c.RA);  // sw RA, 64(SP)
        m.WriteU32(c.SP + 56, c.S4);  // sw S4, 56(SP)
        m.WriteU32(c.SP + 52, c.S3);  // sw S3, 52(SP)
        m.WriteU32(c.SP + 48, c.S2);  // sw S2, 48(SP)
        m.WriteU32(c.SP + 44, c.S1);  // sw S1, 44(SP)
        // The first trigger is tried only when the word at 216 shares at least one bit with the
        // global mask at 0x8020ACF8. Otherwise control goes straight to L_8002116C.
        c.V0 = m.ReadU32((uint)(c.S0 + 216));  // lw V0, 216(S0)
        c.V1 = 2148204544; /* (lui V1, 0x8021) */  // lui V1, 0x8021
        c.V1 = m.ReadU32((uint)(c.V1 - 21256));  // lw V1, -21256(V1)
        // S3 is the move id at offset 52 and indexes the pointer table at 0x802262C0, 4 bytes per
        // entry. Move 3, for example, reads its record pointer from 0x802262CC.
        c.S3 = m.ReadU32((uint)(c.S0 + 52));  // lw S3, 52(S0)
        c.V0 = c.V0 & c.V1;  // and V0, V0, V1
        c.S5 = c.A0;  // move S5, A0
        if (c.V0 == 0) goto L_8002116C;  // beq V0, ZERO, L_8002116C
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.A3 = c.V0 + 25280;  // addiu A3, V0, 25280
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.A2 = c.V0 + c.A3;  // addu A2, V0, A3
        c.V1 = m.ReadU32(c.A2);  // lw V1, 0(A2)
        // Record byte 21 is a step number, and zero disables this trigger. The trigger fires only
        // when that byte equals the step counter at 48 and the word at 68 is zero.
        c.V0 = (uint)m.ReadU8(c.V1 + 21);  // lbu V0, 21(V1)
        c.V1 = c.V0;  // move V1, V0
        if (c.V0 == 0) goto L_8002116C;  // beq V0, ZERO, L_8002116C
        c.V0 = m.ReadU32((uint)(c.S0 + 48));  // lw V0, 48(S0)
        if (c.V1 != c.V0) goto L_8002116C;  // bne V1, V0, L_8002116C
        c.V0 = m.ReadU32((uint)(c.S0 + 68));  // lw V0, 68(S0)
        // A1 = -1 is the "no link" value for the halfwords at 1058 and 1060. lh sign-extends
        // 0xFFFF to 0xFFFFFFFF, so the equality tests match. A1 stays -1 through both clearing
        // blocks.
        c.A1 = 4294967295;  // li A1, -1
        if (c.V0 != 0) goto L_8002116C;  // bne V0, ZERO, L_8002116C
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        if (c.V0 == c.A1) goto L_800211A0;  // beq V0, A1, L_800211A0
        // Linked records lie 1620 bytes apart and are addressed as 0x8020D330 + (idx+1)*1620. For
        // example, idx 0 gives 0x8020D984 and idx 2 gives 0x8020D330 + 4860.
        c.A0 -= 11472;  // addiu A0, A0, -11472
        // The shift-and-subtract chain multiplies n = idx+1 by 1620, going through 7n, 27n and
        // 405n.
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        // The partner's back-link at 1058 is cut first. This record's own 1060 is re-read just
        // below to address the partner again, so it must be overwritten last.
        m.WriteU16((uint)(c.V0 + 1058), (ushort)c.A1);  // sh A1, 1058(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        // Both ends of the link and both 1414 bytes are now cleared, so neither record still
        // points at the other.
        m.WriteU16((uint)(c.S0 + 1060), (ushort)c.A1);  // sh A1, 1060(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_800211A0:
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        // This is the same unlinking in the other direction: the partner named by 1058 loses its
        // 1060 link.
        if (c.V0 == c.A1) goto L_800211F4;  // beq V0, A1, L_800211F4
        c.A0 -= 11472;  // addiu A0, A0, -11472
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU16((uint)(c.V0 + 1060), (ushort)c.A1);  // sh A1, 1060(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        m.WriteU16((uint)(c.S0 + 1058), (ushort)c.A1);  // sh A1, 1058(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_800211F4:
        c.V0 = m.ReadU32((uint)(c.S0 + 48));  // lw V0, 48(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        m.WriteU32((uint)(c.S0 + 48), c.V0);  // sw V0, 48(S0)
        // A2 still holds the table slot address computed at the top, because nothing in between
        // writes it.
        c.V1 = m.ReadU32(c.A2);  // lw V1, 0(A2)
        c.V0 = (uint)m.ReadU8(c.V1 + 1);  // lbu V0, 1(V1)
        c.A0 = c.S5;  // move A0, S5
        // When record byte 1 is set and byte 2 is clear, func_8001DF00 is called; every other
        // combination goes to func_8001DE28. Both get A0 = index, A1 = 5, A2 = 0 and A3 = record
        // byte 22.
        if (c.V0 == 0) goto L_8002127C;  // beq V0, ZERO, L_8002127C
        c.V0 = (uint)m.ReadU8(c.V1 + 2);  // lbu V0, 2(V1)
        if (c.V0 != 0)  // bne V0, ZERO, L_8002129C
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_8002129C;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.V0 = m.ReadU32((uint)(c.S0 + 52));  // lw V0, 52(S0)
        c.A0 = c.S5;  // move A0, S5
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A3;  // addu V0, V0, A3
        c.V0 = m.ReadU32((uint)c.V0);  // lw V0, 0(V0)
        c.A1 = 5;  // li A1, 5
        c.A3 = (uint)m.ReadU8(c.V0 + 22);  // lbu A3, 22(V0)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147619448;  // jal 0x8001DF00
        func_8001DF00(c, m);
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        goto L_800212A8;  // b L_800212A8
        L_8002127C:
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        L_8002129C:
        c.V1 = m.ReadU32((uint)(c.S0 + 52));  // lw V1, 52(S0)
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.V0 = m.ReadU32(c.V1);  // lw V0, 0(V1)
        c.A1 = 5;  // li A1, 5
        c.A3 = (uint)m.ReadU8(c.V0 + 22);  // lbu A3, 22(V0)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147619496;  // jal 0x8001DE28
        func_8001DE28(c, m);
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        L_800212A8:
        c.V0 = m.ReadU32((uint)(c.S0 + 52));  // lw V0, 52(S0)
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32((uint)c.V0);  // lw V0, 0(V0)
        // lb sign-extends byte 23, so a stored 0xFF becomes -1 and skips the func_8003917C call at
        // L_8002190C.
        c.A1 = (uint)(sbyte)m.ReadU8(c.V0 + 23);  // lb A1, 23(V0)
        c.V0 = 4294967295;
        goto L_8002190C;  // b L_8002190C
        L_8002116C:
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 10));  // lh V0, 10(S0)
        if (c.V0 != 0)  // bne V0, ZERO, L_800211C8
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_800211C8;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        c.V0 = m.ReadU32((uint)(c.S0 + 52));  // lw V0, 52(S0)
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32((uint)c.V0);  // lw V0, 0(V0)
        c.V0 = (uint)m.ReadU16((uint)(c.V0 + 36));  // lhu V0, 36(V0)
        c.V0 = c.V0 & 16;  // andi V0, V0, 16
        if (c.V0 == 0)  // beq V0, ZERO, L_80021738
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_80021738;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        L_800211C8:
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.A0 = m.ReadU32(c.V1);  // lw A0, 0(V1)
        // The trigger fires directly when record byte 29 is nonzero and matches the step. Failing
        // that, a nonzero byte 32 allows a match against func_8006D644(move id) minus 2.
        c.V0 = (uint)m.ReadU8(c.A0 + 29);  // lbu V0, 29(A0)
        c.V1 = c.V0;  // move V1, V0
        if (c.V0 == 0) goto L_8002170C;  // beq V0, ZERO, L_8002170C
        c.V0 = m.ReadU32((uint)(c.S0 + 48));  // lw V0, 48(S0)
        if (c.V1 == c.V0) goto L_80021760;  // beq V1, V0, L_80021760
        L_8002170C:
        c.V0 = (uint)m.ReadU8(c.A0 + 32);  // lbu V0, 32(A0)
        if (c.V0 == 0) goto L_80021738;  // beq V0, ZERO, L_80021738
        c.A0 = m.ReadU32((uint)(c.S0 + 52));  // lw A0, 52(S0)
        c.RA = 2147619680;  // jal 0x8006D644
        func_8006D644(c, m);
        c.V1 = m.ReadU32((uint)(c.S0 + 48));  // lw V1, 48(S0)
        // For example, a result of 12 fires on step 10.
        c.V0 = c.V0 - 2;  // addiu V0, V0, -2
        if (c.V1 != c.V0) goto L_80021738;  // bne V1, V0, L_80021738
        L_80021760:
        c.V0 = m.ReadU32((uint)(c.S0 + 68));  // lw V0, 68(S0)
        c.A1 = 4294967295;  // li A1, -1
        if (c.V0 != 0) goto L_80021738;  // bne V0, ZERO, L_80021738
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        if (c.V0 == c.A1) goto L_800217BC;  // beq V0, A1, L_800217BC
        c.A0 -= 11472;  // addiu A0, A0, -11472
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU16((uint)(c.V0 + 1058), (ushort)c.A1);  // sh A1, 1058(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        m.WriteU16((uint)(c.S0 + 1060), (ushort)c.A1);  // sh A1, 1060(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_800217BC:
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        if (c.V0 == c.A1)  // beq V0, A1, L_800217E4
        {
            c.V0 = c.V0 + 1;  // addiu V0, V0, 1
            goto L_800217E4;
        }
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        c.A0 -= 11472;  // addiu A0, A0, -11472
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU16((uint)(c.V0 + 1060), (ushort)c.A1);  // sh A1, 1060(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        m.WriteU16((uint)(c.S0 + 1058), (ushort)c.A1);  // sh A1, 1058(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_800217E4:
        c.A0 = c.S0;  // move A0, S0
        c.V0 = 2148335616; /* (lui V0, 0x8023) */  // lui V0, 0x8023
        c.S4 = c.V0 + 19936;  // addiu S4, V0, 19936
        c.A1 = c.S4;  // move A1, S4
        c.A3 = 0;  // move A3, ZERO
        c.V1 = 2148335616; /* (lui V1, 0x8023) */  // lui V1, 0x8023
        c.V1 = c.V1 + 25072;  // addiu V1, V1, 25072
        c.V0 = c.S5 << 2;  // sll V0, S5, 2
        c.V0 = c.V0 + c.S5;  // addu V0, V0, S5
        c.V0 = c.V0 << 4;  // sll V0, V0, 4
        c.S2 = c.V0 + c.V1;  // addu S2, V0, V1
        m.WriteU32((uint)(c.SP + 16), 0);  // sw ZERO, 16(SP)
        m.WriteU32((uint)(c.SP + 20), 0);  // sw ZERO, 20(SP)
        c.A2 = m.ReadU32(c.S2);  // lw A2, 0(S2)
        // S1 becomes A1 for the call after L_800218F0: it is 57 by default and 48 when the
        // halfword at 1106 is nonzero. S1 is callee-saved, so the value survives the calls in
        // between.
        c.S1 = 57;
        c.RA = 2147620008;  // jal 0x8007FB10
        func_8007FB10(c, m);
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.A1 = c.V0 + 25280;  // addiu A1, V0, 25280
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S0 + 1106));  // lh V1, 1106(S0)
        // A0 points at this move's table slot for the read of byte 32 just below. A1 keeps the
        // table base, and the L_80021858 path reads it again.
        c.A0 = c.V0 + c.A1;  // addu A0, V0, A1
        if (c.V1 != 0)
        {
            c.S1 = 48;
        }
        c.V0 = 16;
        m.WriteU32((uint)(c.S0 + 144), c.V0);  // sw V0, 144(S0)
        c.V0 = 1;
        m.WriteU32((uint)(c.S0 + 100), 0);  // sw ZERO, 100(S0)
        m.WriteU8((uint)(c.S0 + 1498), (byte)c.V0);  // sb V0, 1498(S0)
        c.V0 = m.ReadU32(c.A0);  // lw V0, 0(A0)
        c.V0 = (uint)m.ReadU8(c.V0 + 32);  // lbu V0, 32(V0)
        c.A0 = c.S0;  // move A0, S0
        // When record byte 32 is set, func_8007FB10 is called a second time with the same
        // arguments and then func_8006F1D8. When it is clear, control goes to L_80021858.
        if (c.V0 == 0) goto L_80021858;  // beq V0, ZERO, L_80021858
        c.A1 = c.S4;  // move A1, S4
        m.WriteU32((uint)(c.SP + 16), 0);  // sw ZERO, 16(SP)
        m.WriteU32((uint)(c.SP + 20), 0);  // sw ZERO, 20(SP)
        c.A2 = m.ReadU32(c.S2);  // lw A2, 0(S2)
        c.A3 = 0;  // move A3, ZERO
        c.RA = 2147620108;  // jal 0x8007FB10
        func_8007FB10(c, m);
        c.A0 = c.S0;  // move A0, S0
        c.A1 = 9;  // li A1, 9
        // func_8006F1D8 gets pointers to SP+28 and SP+32 as its fifth and sixth arguments, plus A3
        // = SP+24. The halfword it leaves at SP+28 is subtracted below.
        c.V0 = c.SP + 28;  // addiu V0, SP, 28
        m.WriteU32((uint)(c.SP + 16), c.V0);  // sw V0, 16(SP)
        c.V0 = c.SP + 32;  // addiu V0, SP, 32
        m.WriteU32((uint)(c.SP + 20), c.V0);  // sw V0, 20(SP)
        c.A2 = m.ReadU32((uint)(c.S0 + 84));  // lw A2, 84(S0)
        c.A3 = c.SP + 24;  // addiu A3, SP, 24
        c.RA = 2147620144;  // jal 0x8006F1D8
        func_8006F1D8(c, m);
        c.A0 = c.S5;  // move A0, S5
        c.A1 = 9;  // li A1, 9
        c.V0 = (uint)m.ReadU16((uint)(c.S4 + 10));  // lhu V0, 10(S4)
        c.A2 = (uint)m.ReadU16((uint)(c.SP + 28));  // lhu A2, 28(SP)
        c.V1 = (uint)m.ReadU16((uint)(c.S0 + 16));  // lhu V1, 16(S0)
        // The new halfword at 10 is S4's halfword 10 minus that output, for example 40 - 12 = 28.
        // The 16-bit store wraps a negative result.
        c.V0 = c.V0 - c.A2;  // subu V0, V0, A2
        // Adding 2048 to the halfword at 16 wraps modulo 65536 on the 16-bit store.
        c.V1 = c.V1 + 2048;  // addiu V1, V1, 2048
        m.WriteU16((uint)(c.S0 + 10), (ushort)c.V0);  // sh V0, 10(S0)
        m.WriteU16((uint)(c.S0 + 16), (ushort)c.V1);  // sh V1, 16(S0)
        c.RA = 2147620184;  // jal 0x8001DC5C
        func_8001DC5C(c, m);
        c.A0 = c.S0;  // move A0, S0
        c.RA = 2147620192;  // jal 0x8007A45C
        func_8007A45C(c, m);
        c.V0 = 7;
        goto L_800218F0;  // b L_800218F0
        L_80021858:
        c.V0 = (uint)m.ReadU16((uint)(c.S4 + 10));  // lhu V0, 10(S4)
        m.WriteU32((uint)(c.S0 + 68), 0);  // sw ZERO, 68(S0)
        m.WriteU32((uint)(c.S0 + 72), 0);  // sw ZERO, 72(S0)
        m.WriteU32((uint)(c.S0 + 88), 0);  // sw ZERO, 88(S0)
        m.WriteU16((uint)(c.S0 + 10), (ushort)c.V0);  // sh V0, 10(S0)
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S0 + 10));  // lh V1, 10(S0)
        c.V0 = 2;
        m.WriteU32((uint)(c.S0 + 44), c.V0);  // sw V0, 44(S0)
        if (c.V1 == 0) goto L_800218E0;  // beq V1, ZERO, L_800218E0
        c.V0 = m.ReadU32((uint)(c.S0 + 52));  // lw V0, 52(S0)
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        // On this path A1 still holds the table base, so this reads flag 0x10 of the current
        // move's record.
        c.V0 = c.V0 + c.A1;  // addu V0, V0, A1
        c.V0 = m.ReadU32((uint)c.V0);  // lw V0, 0(V0)
        c.V0 = (uint)m.ReadU16((uint)(c.V0 + 36));  // lhu V0, 36(V0)
        c.V0 = c.V0 & 16;  // andi V0, V0, 16
        if (c.V0 != 0)  // bne V0, ZERO, L_800218E0
        {
            c.V0 = 1;
            goto L_800218E0;
        }
        c.V0 = 1;
        // The word at 64 is 1 only for the duration of the func_8007A45C call below, because it is
        // zeroed right after that call.
        m.WriteU32((uint)(c.S0 + 64), c.V0);  // sw V0, 64(S0)
        L_800218E0:
        c.A0 = c.S0;  // move A0, S0
        c.RA = 2147620292;  // jal 0x8007A45C
        func_8007A45C(c, m);
        // lh keeps the halfword at 0 signed, so a value of 0 reaches func_8001D418 as -1.
        c.A0 = (uint)(short)m.ReadU16((uint)c.S0);  // lh A0, 0(S0)
        c.V0 = 4294967295;
        m.WriteU32((uint)(c.S0 + 64), 0);  // sw ZERO, 64(S0)
        m.WriteU16((uint)(c.S0 + 1026), (ushort)c.V0);  // sh V0, 1026(S0)
        c.A0 = c.A0 - 1;  // addiu A0, A0, -1
        c.RA = 2147620316;  // jal 0x8001D418
        func_8001D418(c, m);
        c.V0 = 7;
        L_800218F0:
        m.WriteU32((uint)(c.S0 + 100), c.V0);  // sw V0, 100(S0)
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.V1 = m.ReadU32(c.V1);  // lw V1, 0(V1)
        c.V0 = (uint)m.ReadU8(c.V1 + 1);  // lbu V0, 1(V1)
        c.A0 = c.S5;  // move A0, S5
        if (c.V0 == 0) goto L_8002193C;  // beq V0, ZERO, L_8002193C
        c.V0 = (uint)m.ReadU8(c.V1 + 2);  // lbu V0, 2(V1)
        if (c.V0 != 0)  // bne V0, ZERO, L_80021954
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_80021954;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.A0 = c.S5;  // move A0, S5
        c.A1 = c.S1;  // move A1, S1
        // This is the same choice between func_8001DF00 and func_8001DE28, now with A1 = S1 and A3
        // = record byte 30.
        c.A3 = (uint)m.ReadU8(c.V1 + 30);  // lbu A3, 30(V1)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147620400;  // jal 0x8001DF00
        func_8001DF00(c, m);
        c.V0 = 5;  // li V0, 5
        goto L_80021948;  // b L_80021948
        L_8002193C:
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        L_80021954:
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.V0 = m.ReadU32(c.V1);  // lw V0, 0(V1)
        c.A1 = c.S1;  // move A1, S1
        c.A3 = (uint)m.ReadU8(c.V0 + 30);  // lbu A3, 30(V0)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147620444;  // jal 0x8001DE28
        func_8001DE28(c, m);
        c.V0 = 5;  // li V0, 5
        L_80021948:
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        // The word at 112 is set to 5 whichever of the two routines ran.
        m.WriteU32((uint)(c.S0 + 112), c.V0);  // sw V0, 112(S0)
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32(c.V0);  // lw V0, 0(V0)
        // Byte 31 is read sign-extended, and -1 skips func_8003917C.
        c.A1 = (uint)(sbyte)m.ReadU8(c.V0 + 31);  // lb A1, 31(V0)
        c.V0 = 4294967295;
        L_8002190C:
        if (c.A1 == c.V0)  // beq A1, V0, L_80021960
        {
            c.V0 = 1;
            goto L_80021960;
        }
        c.V0 = 1;
        c.A0 = c.S0;  // move A0, S0
        c.RA = 2147620500;  // jal 0x8003917C
        func_8003917C(c, m);
        c.V0 = 1;
        L_80021960:
        c.V1 = 2;
        m.WriteU32((uint)(c.S0 + 100), 0);  // sw ZERO, 100(S0)
        m.WriteU32((uint)(c.S0 + 68), c.V1);  // sw V1, 68(S0)
        goto L_80021BE0;  // b L_80021BE0
        L_80021738:
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 10));  // lh V0, 10(S0)
        if (c.V0 != 0)  // bne V0, ZERO, L_80021BE0
        {
            c.V0 = 0;  // move V0, ZERO
            goto L_80021BE0;
        }
        c.V0 = 0;  // move V0, ZERO
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.A0 = m.ReadU32(c.V1);  // lw A0, 0(V1)
        // The step to match is record byte 18, except move 1618, which always uses step 274. A
        // zero byte 18 skips straight to the byte 25 test.
        c.V0 = (uint)m.ReadU8(c.A0 + 18);  // lbu V0, 18(A0)
        if (c.V0 == 0)  // beq V0, ZERO, L_800217A8
        {
            c.V0 = 1618;  // li V0, 1618
            goto L_800217A8;
        }
        c.V0 = 1618;  // li V0, 1618
        c.V1 = m.ReadU32((uint)(c.S0 + 52));  // lw V1, 52(S0)
        if (c.V1 == c.V0)  // beq V1, V0, L_80021798
        {
            c.V0 = 274;  // li V0, 274
            c.V1 = m.ReadU32((uint)(c.S0 + 48));  // lw V1, 48(S0)
            goto L_80021798;
        }
        c.V0 = 274;  // li V0, 274
        c.V1 = (uint)m.ReadU8(c.A0 + 18);  // lbu V1, 18(A0)
        c.V0 = m.ReadU32((uint)(c.S0 + 48));  // lw V0, 48(S0)
        L_80021798:
        if (c.V1 == c.V0) goto L_800217C8;  // beq V1, V0, L_800217C8
        L_800217A8:
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32(c.V0);  // lw V0, 0(V0)
        // A set byte 25 allows a match when step == func_8006D644(move id) - 1. With byte 25
        // clear, or with no match, the routine returns 0.
        c.V0 = (uint)m.ReadU8(c.V0 + 25);  // lbu V0, 25(V0)
        if (c.V0 == 0)  // beq V0, ZERO, L_80021BE0
        {
            c.V0 = 0;  // move V0, ZERO
            goto L_80021BE0;
        }
        c.V0 = 0;  // move V0, ZERO
        c.A0 = m.ReadU32((uint)(c.S0 + 52));  // lw A0, 52(S0)
        c.RA = 2147620676;  // jal 0x8006D644
        func_8006D644(c, m);
        c.V1 = m.ReadU32((uint)(c.S0 + 48));  // lw V1, 48(S0)
        c.V0 = c.V0 - 1;  // addiu V0, V0, -1
        if (c.V1 != c.V0)  // bne V1, V0, L_80021BE0
        {
            c.V0 = 0;  // move V0, ZERO
            goto L_80021BE0;
        }
        c.V0 = 0;  // move V0, ZERO
        L_800217C8:
        c.V0 = m.ReadU32((uint)(c.S0 + 68));  // lw V0, 68(S0)
        if (c.V0 != 0)  // bne V0, ZERO, L_80021BE0
        {
            c.V0 = 0;  // move V0, ZERO
            goto L_80021BE0;
        }
        c.V0 = 0;  // move V0, ZERO
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.A1 = 4294967295;  // li A1, -1
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        if (c.V0 == c.A1) goto L_8002180C;  // beq V0, A1, L_8002180C
        c.A0 -= 11472;  // addiu A0, A0, -11472
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU16((uint)(c.V0 + 1058), (ushort)c.A1);  // sh A1, 1058(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1060));  // lh V0, 1060(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        m.WriteU16((uint)(c.S0 + 1060), (ushort)c.A1);  // sh A1, 1060(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_8002180C:
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        c.A0 = 2148204544; /* (lui A0, 0x8021) */  // lui A0, 0x8021
        if (c.V0 == c.A1) goto L_80021878;  // beq V0, A1, L_80021878
        c.A0 -= 11472;  // addiu A0, A0, -11472
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU16((uint)(c.V0 + 1060), (ushort)c.A1);  // sh A1, 1060(V0)
        c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 1058));  // lh V0, 1058(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        c.V1 = c.V0 << 3;  // sll V1, V0, 3
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V1 = c.V1 << 2;  // sll V1, V1, 2
        c.V1 -= c.V0;  // subu V1, V1, V0
        c.V0 = c.V1 << 4;  // sll V0, V1, 4
        c.V0 -= c.V1;  // subu V0, V0, V1
        c.V0 = c.V0 << 2;  // sll V0, V0, 2
        c.V0 = c.V0 + c.A0;  // addu V0, V0, A0
        m.WriteU8((uint)(c.V0 + 1414), (byte)0);  // sb ZERO, 1414(V0)
        m.WriteU16((uint)(c.S0 + 1058), (ushort)c.A1);  // sh A1, 1058(S0)
        m.WriteU8((uint)(c.S0 + 1414), (byte)0);  // sb ZERO, 1414(S0)
        L_80021878:
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32(c.V0);  // lw V0, 0(V0)
        c.V0 = (uint)m.ReadU8(c.V0 + 25);  // lbu V0, 25(V0)
        // S1 = 0 is passed as A1 to func_8001DD84 or to the func_8001DF00/func_8001DE28 call
        // below.
        c.S1 = 0;  // move S1, ZERO
        // With byte 25 set, halfword 16 gets +2048. func_8001DC5C then gets A1 = 1591 when the
        // signed halfword at 1030 is 32, and A1 = 10 otherwise.
        if (c.V0 == 0) goto L_80021ACC;  // beq V0, ZERO, L_80021ACC
        c.V0 = (uint)m.ReadU16((uint)(c.S0 + 16));  // lhu V0, 16(S0)
        c.V1 = (uint)(short)m.ReadU16((uint)(c.S0 + 1030));  // lh V1, 1030(S0)
        c.V0 = c.V0 + 2048;  // addiu V0, V0, 2048
        m.WriteU16((uint)(c.S0 + 16), (ushort)c.V0);  // sh V0, 16(S0)
        c.V0 = 32;  // li V0, 32
        c.A0 = c.S5;  // move A0, S5
        if (c.V1 != c.V0) goto L_80021B9C;  // bne V1, V0, L_80021B9C
        // This assignment sits after the branch test, so on the taken path A1 is 10, set at
        // L_80021B9C.
        c.A1 = 1591;  // li A1, 1591
        c.RA = 2147621016;  // jal 0x8001DC5C
        func_8001DC5C(c, m);
        c.V0 = 28;
        goto L_80021B8C;  // b L_80021B8C
        L_80021B9C:
        c.A1 = 10;  // li A1, 10
        c.RA = 2147621032;  // jal 0x8001DC5C
        func_8001DC5C(c, m);
        c.V0 = 28;
        goto L_80021B8C;  // b L_80021B8C
        L_80021ACC:
        c.V0 = m.ReadU32((uint)(c.GP + 800));  // lw V0, 800(GP)
        if (c.V0 != 0)  // bne V0, ZERO, L_80021B8C
        {
            c.V0 = 28;
            goto L_80021B8C;
        }
        c.V0 = 28;
        c.V0 = m.ReadU32((uint)(c.S0 + 48));  // lw V0, 48(S0)
        c.V0 = c.V0 + 1;  // addiu V0, V0, 1
        m.WriteU32((uint)(c.S0 + 48), c.V0);  // sw V0, 48(S0)
        c.V0 = 28;
        L_80021B8C:
        if (c.S3 == c.V0)  // beq S3, V0, L_80021818
        {
            c.V0 = 30;  // li V0, 30
            goto L_80021818;
        }
        c.V0 = 30;  // li V0, 30
        if (c.S3 != c.V0)  // bne S3, V0, L_80021B14
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_80021B14;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        L_80021818:
        c.A0 = c.S5;  // move A0, S5
        c.A1 = c.S1;  // move A1, S1
        c.RA = 2147621104;  // jal 0x8001DD84
        func_8001DD84(c, m);
        c.V0 = 48;  // li V0, 48
        goto L_80021B98;  // b L_80021B98
        L_80021B14:
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.V1 = m.ReadU32(c.V1);  // lw V1, 0(V1)
        c.V0 = (uint)m.ReadU8(c.V1 + 1);  // lbu V0, 1(V1)
        c.A0 = c.S5;  // move A0, S5
        if (c.V0 == 0) goto L_80021B40;  // beq V0, ZERO, L_80021B40
        c.V0 = (uint)m.ReadU8(c.V1 + 2);  // lbu V0, 2(V1)
        if (c.V0 != 0)  // bne V0, ZERO, L_80021B70
        {
            c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
            goto L_80021B70;
        }
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        c.A0 = c.S5;  // move A0, S5
        c.A1 = c.S1;  // move A1, S1
        c.A3 = (uint)m.ReadU8(c.V1 + 19);  // lbu A3, 19(V1)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147621184;  // jal 0x8001DF00
        func_8001DF00(c, m);
        c.V0 = 2;  // li V0, 2
        goto L_80021B94;  // b L_80021B94
        L_80021B40:
        c.V0 = 2148270080; /* (lui V0, 0x8022) */  // lui V0, 0x8022
        L_80021B70:
        c.V0 = c.V0 + 25280;  // addiu V0, V0, 25280
        c.V1 = c.S3 << 2;  // sll V1, S3, 2
        c.V1 = c.V1 + c.V0;  // addu V1, V1, V0
        c.V0 = m.ReadU32(c.V1);  // lw V0, 0(V1)
        c.A1 = c.S1;  // move A1, S1
        c.A3 = (uint)m.ReadU8(c.V0 + 19);  // lbu A3, 19(V0)
        c.A2 = 0;  // move A2, ZERO
        c.RA = 2147621228;  // jal 0x8001DE28
        func_8001DE28(c, m);
        c.V0 = 2;  // li V0, 2
        L_80021B94:
        m.WriteU32((uint)(c.S0 + 68), c.V0);  // sw V0, 68(S0)
        c.V0 = 48;  // li V0, 48
        L_80021B98:
        if (c.S1 == c.V0)  // beq S1, V0, L_8002178C
        {
            c.V0 = 57;  // li V0, 57
            goto L_8002178C;
        }
        c.V0 = 57;  // li V0, 57
        if (c.S1 != c.V0)  // bne S1, V0, L_80021BC4
        {
            c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
            goto L_80021BC4;
        }
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        L_8002178C:
        c.V0 = 5;  // li V0, 5
        m.WriteU32((uint)(c.S0 + 112), c.V0);  // sw V0, 112(S0)
        c.V0 = 4;  // li V0, 4
        m.WriteU16((uint)(c.S0 + 1052), (ushort)c.V0);  // sh V0, 1052(S0)
        c.V1 = 2148270080; /* (lui V1, 0x8022) */  // lui V1, 0x8022
        L_80021BC4:
        c.V1 = c.V1 + 25280;  // addiu V1, V1, 25280
        c.V0 = c.S3 << 2;  // sll V0, S3, 2
        c.V0 = c.V0 + c.V1;  // addu V0, V0, V1
        c.V0 = m.ReadU32(c.V0);  // lw V0, 0(V0)
        // Byte 20 is read sign-extended, and -1 skips func_8003917C.
        c.A1 = (uint)(sbyte)m.ReadU8(c.V0 + 20);  // lb A1, 20(V0)
        c.V0 = 4294967295;
        if (c.A1 != c.V0)
        {
            c.A0 = c.S0;  // move A0, S0
            c.RA = 2147621320;  // jal 0x8003917C
            func_8003917C(c, m);
        }
        // The third trigger also ends with the word at 100 cleared and a return value of 1.
        m.WriteU32((uint)(c.S0 + 100), 0);  // sw ZERO, 100(S0)
        c.V0 = 1;
        L_80021BE0:
        c.RA = m.ReadU32((uint)(c.SP + 64));  // lw RA, 64(SP)
        c.S5 = m.ReadU32((uint)(c.SP + 60));  // lw S5, 60(SP)
        c.S4 = m.ReadU32((uint)(c.SP + 56));  // lw S4, 56(SP)
        c.S3 = m.ReadU32((uint)(c.SP + 52));  // lw S3, 52(SP)
        c.S2 = m.ReadU32((uint)(c.SP + 48));  // lw S2, 48(SP)
        c.S1 = m.ReadU32((uint)(c.SP + 44));  // lw S1, 44(SP)
        c.S0 = m.ReadU32((uint)(c.SP + 40));  // lw S0, 40(SP)
        c.SP = c.SP + 72;
        return;
    }
}
