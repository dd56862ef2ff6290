/*
 * Decides whether the object at A1, with index A0 and record index A2, passes a check. On success
 * it sets the byte at offset 1434 to 4 and returns 1 in V0. Otherwise it returns 0, and on most
 * failing paths it first passes the mask 1 << A0 to func_8003A64C. The check reads an entry
 * located by two halfwords of the object, may test a flag byte, and gets results from
 * func_8001DD34 and func_8003EA68. It then combines a mode-dependent condition with four global
 * words read off GP. Saved registers live in a 48-byte frame and are restored on every exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003F124(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147741988u);
        c.SP = (uint)(c.SP - 48u);
        m.WriteU32((uint)(c.SP + 36u), (uint)c.S5); // save $s5
        c.S5 = c.A0;
        m.WriteU32((uint)(c.SP + 28u), (uint)c.S3); // save $s3
        c.S3 = c.A1;
        c.T0 = c.A2;
        m.WriteU32((uint)(c.SP + 32u), (uint)c.S4); // save $s4
        c.S4 = 0u;
        // A2 becomes 1620 * T0, the byte offset of record T0 in the 1620-byte-stride array at A3.
        // For example, T0 = 2 gives 7*2 = 14, then 28*2 - 2 = 54, then 54*16 - 54 = 810, then 810
        // * 4 = 3240.
        c.V0 = (uint)(c.T0 << 3);
        c.V0 = (uint)unchecked((int)(c.V0 - c.T0));
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)unchecked((int)(c.V0 - c.T0));
        c.A2 = (uint)(c.V0 << 4);
        c.A2 = (uint)unchecked((int)(c.A2 - c.V0));
        c.A2 = (uint)(c.A2 << 2);
        c.A3 = (uint)(2148204544u - 9852u);
        c.A1 = (uint)(2148335616u - 32672u);
        m.WriteU32((uint)(c.SP + 40u), (uint)c.RA); // save $ra
        m.WriteU32((uint)(c.SP + 24u), (uint)c.S2); // save $s2
        m.WriteU32((uint)(c.SP + 20u), (uint)c.S1); // save $s1
        m.WriteU32((uint)(c.SP + 16u), (uint)c.S0); // save $s0
        // The entry address is base + 80 * (halfword at offset 0, minus 1) + 4 * (halfword at
        // 1078), so a first halfword of 1 selects row 0. For example, values 3 and 2 give offset
        // 160 + 8 = 168.
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 1078u);
        c.A0 = (uint)(short)m.ReadU16(c.S3);
        c.V1 = (uint)(c.V1 << 2);
        c.A0 = (uint)(c.A0 - 1);
        c.V0 = (uint)(c.A0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V0 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V1 = (uint)(c.V1 + c.A1);
        c.V1 = (uint)m.ReadU32(c.V1);
        // A zero entry ends the check with 0 and skips func_8003A64C. S0 still receives record
        // T0's address on this path.
        if (c.V1 == 0u) { c.S0 = (uint)(c.A2 + c.A3); goto L_8003F50C; }
        c.S0 = (uint)(c.A2 + c.A3);
        c.V0 = (uint)m.ReadU32(c.S0 + 144u);
        c.S1 = (uint)(short)m.ReadU16(c.V1);
        // The flag byte is tested only when bit 2 (value 4) of the record's word at 144 is set.
        // That byte sits at offset 26 of the target of a word-pointer table indexed by S1, and a
        // zero there fails the check.
        c.V0 = (uint)(c.V0 & 4u);
        if (c.V0 == 0u) goto L_8003F184;
        c.V1 = 2148270080u;
        c.V1 = (uint)(c.V1 + 25280u);
        c.V0 = (uint)(c.S1 << 2);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)m.ReadU32(c.V0);
        c.V0 = (uint)m.ReadU8(c.V0 + 26u);
        if (c.V0 == 0u) { c.A0 = 1; goto L_8003F4B4; }
        c.A0 = 1;
    L_8003F184:
        c.V1 = (uint)(2148204544u - 18512u);
        // Entries of this table are 240 bytes apart (S5 * 15 * 16). func_8001DD34 receives words 0
        // and 8 of entry S5 and of entry T0, with T0's words offset by the record's halfwords at
        // 32 and 36. Its result is kept in S2.
        c.V0 = (uint)(c.S5 << 4);
        c.V0 = (uint)unchecked((int)(c.V0 - c.S5));
        c.V0 = (uint)(c.V0 << 4);
        c.V0 = (uint)(c.V0 + c.V1);
        c.A0 = (uint)m.ReadU32(c.V0);
        c.A1 = (uint)m.ReadU32(c.V0 + 8u);
        c.V0 = (uint)(c.T0 << 4);
        c.V0 = (uint)unchecked((int)(c.V0 - c.T0));
        c.V0 = (uint)(c.V0 << 4);
        c.V0 = (uint)(c.V0 + c.V1);
        c.T0 = (uint)(short)m.ReadU16(c.S0 + 32u);
        c.A2 = (uint)m.ReadU32(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 36u);
        c.A3 = (uint)m.ReadU32(c.V0 + 8u);
        c.A2 = (uint)(c.A2 + c.T0);
        c.A3 = (uint)(c.A3 + c.V1);
        c.RA = 2147742264u;
        func_8001DD34(c, m);
        c.V1 = 2148270080u;
        c.V1 = (uint)(c.V1 + 25280u);
        c.A0 = (uint)(c.S1 << 2);
        // S1 keeps the pointer-table slot address so the slot can be reread after func_8003EA68,
        // whose result moves to A0.
        c.S1 = (uint)(c.A0 + c.V1);
        c.V1 = (uint)m.ReadU32(c.S1);
        c.A0 = c.S0;
        c.A1 = (uint)m.ReadU8(c.V1 + 27u);
        c.S2 = c.V0;
        c.RA = 2147742300u;
        func_8003EA68(c, m);
        c.A0 = c.V0;
        // Mode 6, held in the halfword at 1052, passes only when S2 minus the entry's halfword at
        // 62 is negative and func_8003EA68 returned nonzero.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052u);
        c.V0 = 6u;
        if (c.V1 != c.V0) goto L_8003F258;
        c.V0 = (uint)m.ReadU32(c.S1);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 62u);
        c.V0 = (uint)(c.S2 - c.V0);
        if ((int)c.V0 >= 0) goto L_8003F2B4;
        if (c.A0 == 0u) goto L_8003F2B4;
        // Adding 1024 to the angle at offset 16 turns it a quarter turn, and the mask keeps it in
        // the 0..4095 range that rcos and rsin take.
        c.A0 = (uint)(short)m.ReadU16(c.S3 + 16u);
        c.A0 = (uint)(c.A0 + 1024u);
        c.A0 = (uint)(c.A0 & 4095u);
        c.RA = 2147742376u;
        rcos(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S3 + 16u);
        c.S4 = 1u;
        c.A0 = (uint)(c.A0 + 1024u);
        c.A0 = (uint)(c.A0 & 4095u);
        c.RA = 2147742396u;
        rsin(c, m);
        goto L_8003F2B4;
    L_8003F258:
        c.A0 = 2148335616u;
        // Other modes pass when the record's word at 52 equals word 164 of an element in a
        // 244-byte-stride array (V1 * 61 * 4). The element index is the record's halfword at 1030.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
        c.A0 = (uint)(c.A0 + 27464u);
        c.V0 = (uint)(c.V1 << 4);
        c.V0 = (uint)unchecked((int)(c.V0 - c.V1));
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V1 = (uint)m.ReadU32(c.S0 + 52u);
        c.V0 = (uint)m.ReadU32(c.V0 + 164u);
        if (c.V1 == c.V0) goto L_8003F2AC;
        goto L_8003F2B4;
    L_8003F2AC:
        c.S4 = 1u;
    L_8003F2B4:
        if (c.S4 == 0u) goto L_8003F2C0;
        c.V0 = (uint)m.ReadU32(c.GP + 1176u);
        if (c.V0 == 0u) goto L_8003F2C0;
        c.V0 = (uint)m.ReadU32(c.GP + 1184u);
        if (c.V0 != 0u) goto L_8003F2D4;
    L_8003F2C0:
        c.V0 = (uint)m.ReadU32(c.GP + 1180u);
        if (c.V0 == 0u) { c.A0 = 1; goto L_8003F4B4; }
        c.A0 = 1;
        c.V0 = (uint)m.ReadU32(c.GP + 1172u);
        if (c.V0 == 0u) goto L_8003F4B4;
    L_8003F2D4:
        c.V1 = (uint)m.ReadU32(c.S3 + 324u);
        c.V0 = 4u;
        if (c.V1 != 0u) goto L_8003F300;
        m.WriteU8((uint)(c.S3 + 1434u), (byte)c.V0);
        c.V0 = (uint)(2148335616u - 30688u);
        c.V1 = (uint)(c.S5 << 6);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = (uint)m.ReadU16(c.V1);
        m.WriteU16((uint)(c.S3 + 1190u), (ushort)c.V0);
        goto L_8003F304;
    L_8003F300:
        m.WriteU8((uint)(c.S3 + 1434u), (byte)c.V0);
    L_8003F304:
        c.V0 = 1u;
        goto L_8003F510;
    L_8003F4B4:
        c.A0 = (uint)(c.A0 << unchecked((int)c.S5));
        c.RA = 2147742596u;
        func_8003A64C(c, m);
    L_8003F50C:
        c.V0 = 0u;
    L_8003F510:
        c.RA = (uint)m.ReadU32(c.SP + 40u); // restore $ra
        c.S5 = (uint)m.ReadU32(c.SP + 36u); // restore $s5
        c.S4 = (uint)m.ReadU32(c.SP + 32u); // restore $s4
        c.S3 = (uint)m.ReadU32(c.SP + 28u); // restore $s3
        c.S2 = (uint)m.ReadU32(c.SP + 24u); // restore $s2
        c.S1 = (uint)m.ReadU32(c.SP + 20u); // restore $s1
        c.S0 = (uint)m.ReadU32(c.SP + 16u); // restore $s0
        c.SP = (uint)(c.SP + 48u);
    }
}
