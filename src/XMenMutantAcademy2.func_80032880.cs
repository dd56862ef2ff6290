/*
 * Updates two 1620-byte records that start at 0x800B0000 - 9852; record n is at base + n*1620, and
 * -1 in a slot field means empty. A first pass takes each record whose pointer-table entry (table
 * at 0x800C0000 + 25280) has halfword +74 equal to 2, finds a second record with func_800370D0,
 * links the two, and copies position and state fields into the second one. A second pass handles
 * each record whose halfword +404 is nonzero together with the partner index kept in its +1068
 * field. That record then does one of four things: it calls a joint routine for both records and
 * returns, moves its +8 coordinate, accepts the partner and resets state on both, or rejects the
 * partner through func_8001DD84. The registers S0-S7, FP and RA are saved in a 104-byte stack
 * frame and restored at the one exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80032880(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80032880u);
        // A nonzero word at 0x800A0000 - 6480 sends control straight to the epilogue. The branch
        // is taken only after the registers are saved, so the restore stays balanced.
        c.V0 = 0x800A0000u;
        c.V0 = m.ReadU32(c.V0 - 6480u);
        // In the frame, SP+16 and SP+20 are outgoing stack arguments and SP+24..SP+56 are outputs
        // filled in by callees. SP+60 holds the second pass's running record offset.
        c.SP -= 104u;
        m.WriteU32(c.SP + 100u, c.RA);
        m.WriteU32(c.SP + 96u, c.FP);
        m.WriteU32(c.SP + 92u, c.S7);
        m.WriteU32(c.SP + 88u, c.S6);
        m.WriteU32(c.SP + 84u, c.S5);
        m.WriteU32(c.SP + 80u, c.S4);
        m.WriteU32(c.SP + 76u, c.S3);
        m.WriteU32(c.SP + 72u, c.S2);
        m.WriteU32(c.SP + 68u, c.S1);
        // S0 is stored on both paths so that the early exit restores it as well.
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 64u, c.S0);
            goto l_80032FFC;
        }
        m.WriteU32(c.SP + 64u, c.S0);
        c.V1 = 0x800B0000u;
        // S6 is the address of record 0. In the first pass it advances by 1620 for each slot.
        c.S6 = c.V1 - 9852u;
        c.A0 = (uint)(short)m.ReadU16(c.S6 + 1030u);
        c.V0 = 32u;
        // The pairing test below runs only when record 0's +1030 is 32. S5, the slot counter, is
        // zeroed on both paths.
        if (c.A0 != c.V0) {c.S5 = 0u; goto l_800328D0;}
        c.S5 = 0u /* $S5 = $ZERO */;
        // The partner number is halfword +0 XOR 3, sign-extended. The shift/subtract chain
        // multiplies it by 1620: 7x, 27x, 405x, then 1620x. Example: +0 = 1 gives 2, then 3240,
        // and base + 3240 - 590 = base + 1620 + 1030, which is record 1's +1030.
        c.V0 = (uint)m.ReadU16(c.V1 - 9852u);
        c.V0 = c.V0 ^ 3u;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.S6 + c.V0;
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 590u);
        // If the partner also holds 32 at +1030, the function returns without touching either
        // record.
        if (c.V0 == c.A0) {goto l_80032FFC;}
        l_800328D0:
        c.S3 = c.S6 - 1620u;
        c.FP = 1u /* $FP = $ZERO + 1 */;
        c.S2 = c.S6 + 16u;
        c.S7 = 1620u /* $S7 = $ZERO + 1620 */;
        l_800329A0:
        c.V0 = 0x800C0000u;
        // Word +52 of the record (S2+36) indexes the 4-byte pointer table. S1 keeps the entry's
        // address so the pointer can be reread after calls.
        c.S4 = m.ReadU32(c.S2 + 36u);
        c.V0 = c.V0 + 25280u;
        c.V1 = c.S4 << 2;
        c.S1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.S1);
        c.A0 = 2u;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 74u);
        c.S0 = (uint)(short)m.ReadU16(c.V0 + 46u);
        // Only entries whose halfword +74 is 2 take part. S0 keeps the entry's halfword +46 to
        // compare with the record's word +48.
        if (c.V1 != c.A0) {c.A0 = c.S5; goto l_80032A34;}
        c.A0 = c.S5;
        // func_800370D0 receives slot number k, zeros in A1 and A2, SP+24 in A3, and SP+28 as a
        // stack argument. It leaves an index j, or -1, in SP+24.
        c.A1 = 0u /* $A1 = $ZERO */;
        c.A2 = c.A1;
        c.A3 = c.SP + 24u;
        c.V0 = c.SP + 28u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x80032968;
        func_800370D0(c, m);
        c.A0 = m.ReadU32(c.SP + 24u);
        c.V0 = 0xFFFFFFFFu;
        if (c.A0 == c.V0) {goto l_80032A34;}
        c.V0 = m.ReadU32(c.S2 + 32u);
        // The entry's +46 must also equal the record's word +48 (S2+32).
        if (c.S0 != c.V0) {goto l_80032A34;}
        c.V0 = m.ReadU32(c.S1);
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 38u);
        c.A2 = c.S0;
        c.RA = 0x8003299C;
        func_8001DCB4(c, m);
        // Record j's address is (j+1)*1620 + S3 = base + j*1620. For example, j = 1 gives base +
        // 1620.
        c.V1 = m.ReadU32(c.SP + 24u);
        c.A0 = c.S6;
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.S3;
        // Record j gets +1058 = k and word +112 cleared. The current record (S0 = S7 + S3) gets
        // +1060 = j, so each record names the other.
        m.WriteU16(c.V1 + 1058u, (ushort)c.S5);
        m.WriteU32(c.V1 + 112u, 0u);
        c.V0 = (uint)m.ReadU16(c.SP + 24u);
        c.S0 = c.S7 + c.S3;
        m.WriteU16(c.S0 + 1060u, (ushort)c.V0);
        c.V0 = c.SP + 36u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = c.SP + 40u;
        m.WriteU32(c.SP + 20u, c.V0);
        // func_8006F1D8 fills SP+32, SP+36 and SP+40 through A3 and the two stack slots. Only
        // SP+40 is read afterwards, as the length of the offset below.
        c.A1 = m.ReadU32(c.S2 + 36u);
        c.A2 = m.ReadU32(c.S2 + 32u);
        c.A3 = c.SP + 32u;
        c.RA = 0x800329FC;
        func_8006F1D8(c, m);
        // Byte +1415 is set to 1 on both the current record and record j.
        m.WriteU8(c.S0 + 1415u, (byte)c.FP);
        c.V0 = m.ReadU32(c.SP + 24u);
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S3;
        m.WriteU8(c.V0 + 1415u, (byte)c.FP);
        // The angle is the current record's +16 halfword plus 1024. The 64-bit product goes into
        // HI/LO; only LO is used, and the arithmetic shift by 12 divides by 4096. Example: rcos
        // 2048 with length 100 gives 204800 >> 12 = 50, which is added to +8.
        c.A0 = (uint)(short)m.ReadU16(c.S2);
        c.A0 = c.A0 + 1024u;
        c.RA = 0x80032A3C;
        rcos(c, m);
        c.V1 = m.ReadU32(c.SP + 40u);
        {
            long a = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)(a >> 0);
            c.HI = (uint)(a >> 32);
        }
        c.V1 = m.ReadU32(c.SP + 24u);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.S3;
        c.V0 = (uint)m.ReadU16(c.S0 + 8u);
        c.T0 = c.LO;
        c.A0 = (uint)((int)c.T0 >> 12);
        c.V0 = c.V0 + c.A0;
        // Record j's +8 becomes the current record's +8 plus the cosine offset. The +10 field is
        // copied unchanged.
        m.WriteU16(c.V1 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 10u);
        m.WriteU16(c.V1 + 10u, (ushort)c.V0);
        c.A0 = (uint)(short)m.ReadU16(c.S2);
        c.A0 = c.A0 + 1024u;
        c.RA = 0x80032AA0;
        rsin(c, m);
        c.V1 = m.ReadU32(c.SP + 40u);
        // The rsin result is negated before scaling, so the +12 offset has the opposite sign.
        // Example: rsin 4096 with length 100 gives -100.
        c.V0 = 0u - c.V0;
        {
            long a = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)(a >> 0);
            c.HI = (uint)(a >> 32);
        }
        c.V1 = m.ReadU32(c.SP + 24u);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S3;
        c.V0 = (uint)m.ReadU16(c.S0 + 12u);
        c.T0 = c.LO;
        c.V1 = (uint)((int)c.T0 >> 12);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 12u, (ushort)c.V0);
        // The halfwords +1106, +1108, +32, +34, +36, +1010 and +16, and the byte +6, are copied
        // from the current record to record j.
        c.V0 = (uint)m.ReadU16(c.S0 + 1106u);
        m.WriteU16(c.A0 + 1106u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1108u);
        m.WriteU16(c.A0 + 1108u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 32u);
        m.WriteU16(c.A0 + 32u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 34u);
        m.WriteU16(c.A0 + 34u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 36u);
        m.WriteU16(c.A0 + 36u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1010u);
        m.WriteU16(c.A0 + 1010u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        m.WriteU16(c.A0 + 16u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU8(c.S0 + 6u);
        m.WriteU8(c.A0 + 6u, (byte)c.V0);
        l_80032A34:
        c.S7 = c.S7 + 1620u;
        c.S5 = c.S5 + 1u;
        c.S2 = c.S2 + 1620u;
        c.V0 = (uint)((int)c.S5 < 2 ? 1 : 0);
        if (c.V0 != 0) {c.S6 = c.S6 + 1620u; goto l_800329A0;}
        c.S6 = c.S6 + 1620u;
        // Second pass setup. S6 returns to base, and S7 = -1 is the empty marker. FP is the
        // pointer table. S1 = record + 1052, so S1-648 is +404, S1+16 is +1068 and S1-1044 is +8.
        // SP+60 = (k+1)*1620.
        c.V0 = 0x800B0000u;
        c.S6 = c.V0 - 9852u;
        c.S5 = 0u /* $S5 = $ZERO */;
        c.S7 = 0xFFFFFFFFu;
        c.V0 = 0x800C0000u;
        c.FP = c.V0 + 25280u;
        c.S1 = c.S6 + 1052u;
        c.T1 = 1620u;
        m.WriteU32(c.SP + 60u, c.T1);
        l_80032A94:
        c.V0 = (uint)(short)m.ReadU16(c.S1 - 648u);
        if (c.V0 == 0) {c.T0 = 0x800B0000u; goto l_80033688;}
        c.T0 = 0x800B0000u;
        // If the partner selected by +0 XOR 3 holds 32 at +1030, +404 is forced to 1618 before it
        // is read into S4.
        c.V0 = (uint)m.ReadU16(c.S6);
        c.T0 = c.T0 - 11472u;
        c.V0 = c.V0 ^ 3u;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T0;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        c.V0 = 32u;
        if (c.V1 != c.V0) {goto l_80032AA8;}
        c.V0 = 1618u /* $V0 = $ZERO + 1618 */;
        m.WriteU16(c.S1 - 648u, (ushort)c.V0);
        l_80032AA8:
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 16u);
        c.S4 = (uint)(short)m.ReadU16(c.S1 - 648u);
        if (c.V0 != c.S7) {c.A0 = c.S5; goto l_80032B98;}
        // For an empty slot, func_80037278(k, SP+44, SP+28) returns a candidate in SP+44 and a
        // value in SP+28. Byte +1495 (S1+443) is then cleared.
        c.A0 = c.S5;
        c.A1 = c.SP + 44u;
        c.A2 = c.SP + 28u;
        c.RA = 0x80032BFC;
        func_80037278(c, m);
        m.WriteU8(c.S1 + 443u, (byte)0);
        c.V0 = m.ReadU32(c.SP + 44u);
        if (c.V0 == c.S7) {c.V0 = c.V0 + 1u; goto l_80032B8C;}
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.T1 = 0x800B0000u;
        c.T1 = c.T1 - 11472u;
        c.V0 = c.V0 + c.T1;
        // func_80036ABC compares halfword +16 of both records. If the absolute result is below
        // 1024 (e.g. -300 becomes 300, which passes), entry +34 is tested: nonzero sets byte +1495
        // to 1, and zero drops the candidate by writing -1 to SP+44.
        c.A0 = (uint)(short)m.ReadU16(c.S1 - 1036u);
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 16u);
        c.RA = 0x80032C48;
        func_80036ABC(c, m);
        if ((int)c.V0 < 0) {c.V0 = 0 - c.V0;}
        c.V0 = (uint)((int)c.V0 < 1024 ? 1 : 0);
        if (c.V0 == 0) {c.V0 = c.S4 << 2; goto l_80032B44;}
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 34u);
        if (c.V0 == 0) {c.V0 = 1u; goto l_80032AE8;}
        c.V0 = 1u /* $V0 = $ZERO + 1 */;
        m.WriteU8(c.S1 + 443u, (byte)c.V0);
        goto l_80032B44;
        l_80032AE8:
        m.WriteU32(c.SP + 44u, c.S7);
        l_80032B44:
        c.V0 = m.ReadU32(c.SP + 44u);
        if (c.V0 == c.S7) {goto l_80032B8C;}
        c.V0 = m.ReadU32(c.S1 - 1004u);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 == 0) {goto l_80032B8C;}
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 72u);
        c.V0 = m.ReadU32(c.SP + 28u);
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0) {goto l_80032B8C;}
        c.V0 = (uint)m.ReadU16(c.SP + 44u);
        m.WriteU16(c.S1 + 16u, (ushort)c.V0);
        l_80032B8C:
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 16u);
        if (c.V0 == c.S7) {goto l_80033688;}
        l_80032B98:
        c.V0 = (uint)m.ReadU8(c.S1 + 443u);
        if (c.V0 == 0) {goto l_80032BB4;}
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.V0);
        c.S4 = (uint)(short)m.ReadU16(c.V0 + 34u);
        l_80032BB4:
        c.T0 = 0x800B0000u;
        c.T0 = c.T0 - 9852u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 - 1044u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 16u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 - 1040u);
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.A2 = c.V1 << 4;
        c.A2 -= c.V1;
        c.A2 = c.A2 << 2;
        c.S2 = c.A2 + c.T0;
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
        m.WriteU32(c.SP + 44u, c.V0);
        c.RA = 0x80032D50;
        func_8001DD34(c, m);
        c.A1 = m.ReadU32(c.SP + 44u);
        c.A0 = c.V0;
        // If the partner's +404 is nonzero and SP+28 is below entry +72, the joint path below runs
        // and then the function ends.
        if (c.A1 == c.S7) {m.WriteU32(c.SP + 28u, c.A0); goto l_80032BD8;}
        m.WriteU32(c.SP + 28u, c.A0);
        c.V0 = c.A1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.T1 = 0x800B0000u;
        c.T1 = c.T1 - 11472u;
        c.V0 = c.V0 + c.T1;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 404u);
        if (c.V0 == 0) {c.V0 = c.S4 << 2; goto l_80032BD8;}
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 72u);
        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) {c.A0 = 1u; goto l_80032BD8;}
        c.A0 = 1u /* $A0 = $ZERO + 1 */;
        // A0 = (1<<k) + (1<<j). Example: k = 0 and j = 1 give 3. The shift counts are masked to 5
        // bits.
        c.V0 = c.A0 << ((int)c.S5 & 31);
        c.A0 = c.A0 << ((int)c.A1 & 31);
        c.A0 = c.V0 + c.A0;
        c.RA = 0x80032DCC;
        func_8003A64C(c, m);
        // A1 is chosen from record k's +1030: 32 gives 1607, 20 gives 1078, and anything else
        // gives 39. The same rule is applied again for record j, with A0 = j.
        c.T1 = 0x800B0000u;
        c.T0 = m.ReadU32(c.SP + 60u);
        c.T1 = c.T1 - 11472u;
        c.V0 = c.T0 + c.T1;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        c.V0 = 32u;
        if (c.V1 == c.V0) {c.V0 = 20u; c.A0 = c.S5; c.A1 = 1607u; goto l_80032E0C;}
        c.V0 = 20u /* $V0 = $ZERO + 20 */;
        c.A0 = c.S5;
        if (c.V1 == c.V0) {c.A1 = 1078u; goto l_80032E0C;}
        c.A1 = 39u;
        l_80032E0C:
        c.RA = 0x80032E14;
        func_8001DC5C(c, m);
        c.T0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.SP + 44u);
        c.T0 = c.T0 - 11472u;
        c.V0 = c.A0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T0;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        c.V0 = 32u;
        if (c.V1 == c.V0) {c.V0 = 20u; c.A1 = 1607u; goto l_80032E68;}
        c.V0 = 20u;
        c.A1 = 39u;
        if (c.V1 == c.V0) {c.A1 = 1078u;}
        l_80032E68:
        c.RA = 0x80032E70;
        func_8001DC5C(c, m);
        c.T1 = 0x800B0000u;
        c.T1 = c.T1 - 11472u;
        // func_8005F498 receives the midpoint of the two +8 values in A0 and of the two +12 values
        // in A2, with A1 = 0xFFFFFD44. A3 still holds the partner's +8. Adding the sign bit before
        // >> 1 rounds toward zero: 3 and 10 give -7 + 1 = -6, >> 1 = -3, and 10 - 3 = 7.
        c.A1 = 0xFFFFFD44u;
        c.V1 = m.ReadU32(c.SP + 44u);
        c.T0 = m.ReadU32(c.SP + 60u);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.T1;
        c.T1 = 0x800B0000u;
        c.T1 = c.T1 - 11472u;
        c.A2 = c.T0 + c.T1;
        c.A3 = (uint)(short)m.ReadU16(c.V1 + 8u);
        c.A0 = (uint)(short)m.ReadU16(c.A2 + 8u);
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 12u);
        c.A2 = (uint)(short)m.ReadU16(c.A2 + 12u);
        c.A0 -= c.A3;
        c.V0 = c.A0 >> 31;
        c.A0 = c.A0 + c.V0;
        c.A0 = (uint)((int)c.A0 >> 1);
        c.A0 = c.A3 + c.A0;
        c.A2 -= c.V1;
        c.V0 = c.A2 >> 31;
        c.A2 = c.A2 + c.V0;
        c.A2 = (uint)((int)c.A2 >> 1);
        c.A2 = c.V1 + c.A2;
        c.RA = 0x80032EF0;
        func_8005F498(c, m);
        // This path exits through the epilogue. If record 0 takes it, record 1 is not processed in
        // this call.
        goto l_80032FFC;
        l_80032BD8:
        c.V0 = m.ReadU32(c.S1 - 1004u);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 == 0) {goto l_80032C5C;}
        c.V0 = c.S4 << 2;
        c.S3 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.S3);
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 72u);
        c.V0 = m.ReadU32(c.SP + 28u);
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0) {goto l_80032C5C;}
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 8u);
        c.A0 = (uint)(short)m.ReadU16(c.S1 - 1044u);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 12u);
        c.A1 = (uint)(short)m.ReadU16(c.S1 - 1040u);
        // ratan2 receives the +8 and +12 differences from record k to record j, and S0 keeps the
        // resulting angle.
        c.A0 = c.V1 - c.A0;
        c.A1 = c.V0 - c.A1;
        c.RA = 0x80032F4C;
        ratan2(c, m);
        // func_8006F1D8 runs with A2 = 5 for both records. Record k's output goes to SP+32..40;
        // record j, with entry +38 as A1, fills SP+48..56. SP+56 then has SP+40 subtracted.
        c.A0 = c.S6;
        c.A1 = c.S4;
        c.A2 = 5u /* $A2 = $ZERO + 5 */;
        c.A3 = c.SP + 32u;
        c.V1 = c.SP + 36u;
        m.WriteU32(c.SP + 16u, c.V1);
        c.V1 = c.SP + 40u;
        c.S0 = c.V0;
        m.WriteU32(c.SP + 20u, c.V1);
        c.RA = 0x80032F74;
        func_8006F1D8(c, m);
        c.A0 = c.S2;
        c.A2 = 5u /* $A2 = $ZERO + 5 */;
        c.V0 = m.ReadU32(c.S3);
        c.A3 = c.SP + 48u;
        c.A1 = (uint)(short)m.ReadU16(c.V0 + 38u);
        c.V0 = c.SP + 52u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = c.SP + 56u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80032F9C;
        func_8006F1D8(c, m);
        // The angle plus 1024 is fed to rcos and rsin. Each result is scaled by SP+56 and shifted
        // right by 12, into SP+32 and SP+40.
        c.S0 = c.S0 + 1024u;
        c.V0 = m.ReadU32(c.SP + 56u);
        c.V1 = m.ReadU32(c.SP + 40u);
        c.A0 = c.S0;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 56u, c.V0);
        c.RA = 0x80032FB8;
        rcos(c, m);
        c.V1 = m.ReadU32(c.SP + 56u);
        {
            long a = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)(a >> 0);
            c.HI = (uint)(a >> 32);
        }
        c.A0 = c.S0;
        c.T0 = c.LO;
        c.V0 = (uint)((int)c.T0 >> 12);
        m.WriteU32(c.SP + 32u, c.V0);
        c.RA = 0x80032FD8;
        rsin(c, m);
        c.V1 = m.ReadU32(c.SP + 56u);
        c.V0 = 0u - c.V0;
        {
            long a = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)(a >> 0);
            c.HI = (uint)(a >> 32);
        }
        // func_8007FB10 runs for record j and then record k with the shared buffer at 0x800D0000 +
        // 19936 and zero arguments. The buffer's +8 halfword is read after each call. Their
        // difference minus SP+32 gives the step in A0.
        c.A0 = c.S2;
        c.S0 = 0x800D0000u;
        c.S0 = c.S0 + 19936u;
        c.A1 = c.S0;
        c.A2 = 0u /* $A2 = $ZERO */;
        c.A3 = c.A2;
        c.T0 = c.LO;
        c.V0 = (uint)((int)c.T0 >> 12);
        m.WriteU32(c.SP + 40u, c.V0);
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80033014;
        func_8007FB10(c, m);
        c.A0 = c.S6;
        c.A1 = c.S0;
        c.A2 = 0u /* $A2 = $ZERO */;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.A3 = c.A2;
        m.WriteU32(c.SP + 48u, c.V0);
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80033038;
        func_8007FB10(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.V0 = m.ReadU32(c.SP + 48u);
        c.A1 = m.ReadU32(c.S1 - 1004u);
        c.V0 = c.V0 - c.V1;
        c.V1 = m.ReadU32(c.SP + 32u);
        m.WriteU32(c.SP + 48u, c.V0);
        c.A0 = c.V0 - c.V1;
        // When +48 is below 5, the step is divided by 5 - value. Example: +48 = 2 gives divisor 3,
        // so a step of 9 becomes 3. Otherwise the step is used whole. A2 starts at 0, so its
        // quotient is 0 and +12 gets no change.
        c.V0 = (uint)((int)c.A1 < 5 ? 1 : 0);
        if (c.V0 == 0) {c.A2 = 0u; goto l_800332B0;}
        c.A2 = 0u /* $A2 = $ZERO */;
        c.V0 = 5u /* $V0 = $ZERO + 5 */;
        c.V0 -= c.A1;
        if (c.V0 != 0)
        {
            // The int.MinValue / -1 case is handled separately because C# would throw on it. The
            // checks that follow call Bios.Break on a zero divisor or on that case.
            if (c.A0 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {c.LO = 0x80000000u; c.HI = 0u;}
            else {c.LO = (uint)((int)c.A0 / (int)c.V0); c.HI = (uint)((int)c.A0 % (int)c.V0);}
        }
        if (c.V0 == 0) {Bios.Break(c, m);}
        c.At = 0xFFFFFFFFu /* $AT = $ZERO + -1 */;
        if (c.V0 != c.At) {c.At = 0x80000000u; goto l_80033288;}
        c.At = 0x80000000u /* $AT = $ZERO + 0x8000 */;
        if (c.A0 != c.At) {goto l_80033288;}
        Bios.Break(c, m);
        l_80033288:
        c.A0 = c.LO;
        if (c.V0 != 0)
        {
            if (c.A2 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {c.LO = 0x80000000u; c.HI = 0u;}
            else {c.LO = (uint)((int)c.A2 / (int)c.V0); c.HI = (uint)((int)c.A2 % (int)c.V0);}
        }
        if (c.V0 == 0) {Bios.Break(c, m);}
        c.At = 0xFFFFFFFFu /* $AT = $ZERO + -1 */;
        if (c.V0 != c.At) {c.At = 0x80000000u; goto l_800332A4;}
        c.At = 0x80000000u /* $AT = $ZERO + 0x8000 */;
        if (c.A2 != c.At) {goto l_800332A4;}
        Bios.Break(c, m);
        l_800332A4:
        c.A2 = c.LO;
        l_800332B0:
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        if (c.V0 != 0) {goto l_80033688;}
        c.V0 = (uint)m.ReadU16(c.S1 - 1044u);
        c.V1 = (uint)m.ReadU16(c.S1 - 1040u);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.S1 - 1044u, (ushort)c.V0);
        m.WriteU16(c.S1 - 1040u, (ushort)c.V1);
        goto l_80033688;
        l_80032C5C:
        c.V0 = m.ReadU32(c.S1 - 908u);
        m.WriteU16(c.S1 - 648u, (ushort)0u /* $ZERO */);
        c.V0 = c.V0 & 4096u;
        if (c.V0 != 0) {m.WriteU16(c.S1 + 16u, (ushort)c.S7); goto l_8003343C;}
        m.WriteU16(c.S1 + 16u, (ushort)c.S7);
        c.V0 = 0x800B0000u;
        // If the word at 0x800B0000 - 21240 is nonzero and the word at -21200 equals the
        // candidate, the candidate is rejected.
        c.V0 = m.ReadU32(c.V0 - 21240u);
        if (c.V0 != 0) {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 21200u);
            c.V0 = m.ReadU32(c.SP + 44u);
            if (c.V1 == c.V0) {c.A0 = c.S5; goto l_80033498;}
            c.A0 = c.S5;
        }
        // To pass, the candidate needs SP+28 within entry +44 to entry +72 (upper bound excluded).
        // The partner's bytes +1414, +1416 and +1441 must be zero, and both its +1058 and +1060
        // must be -1.
        c.V0 = m.ReadU32(c.SP + 44u);
        if (c.V0 == c.S7) {c.V0 = c.S4 << 2; goto l_800333E4;}
        c.V0 = c.S4 << 2;
        c.S0 = c.V0 + c.FP;
        c.A0 = m.ReadU32(c.S0);
        c.V1 = m.ReadU32(c.SP + 28u);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 44u);
        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V0 != 0) {goto l_800333E4;}
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 72u);
        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) {goto l_800333E4;}
        c.V0 = (uint)m.ReadU8(c.S2 + 1414u);
        if (c.V0 != 0) {goto l_800333E4;}
        c.V0 = (uint)m.ReadU8(c.S2 + 1416u);
        if (c.V0 != 0) {goto l_800333E4;}
        c.V0 = (uint)m.ReadU8(c.S2 + 1441u);
        if (c.V0 != 0) {goto l_800333E4;}
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1058u);
        if (c.V1 != c.S7) {goto l_800333E4;}
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1060u);
        if (c.V0 != c.V1) {goto l_800333E4;}
        // A nonzero partner +10 is allowed only when entry +36 has bit 256 set.
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
        if (c.V0 != 0) {
            c.V0 = (uint)m.ReadU16(c.A0 + 36u);
            c.V0 = c.V0 & 256u;
            if (c.V0 == 0) {c.A0 = c.S5; goto l_80033498;}
            c.A0 = c.S5;
        }
        // A partner +1052 of 2, 0, 1, 27, 3 or 6 accepts. Otherwise, a nonzero result from
        // func_80032838(record k, record j, S4) accepts, 5 accepts, and anything other than 12
        // rejects.
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
        c.V0 = 2u /* $V0 = $ZERO + 2 */;
        if (c.V1 == c.V0) {c.T0 = 0x800B0000u; goto l_80033440;}
        c.T0 = 0x800B0000u;
        if (c.V1 == 0) {c.V0 = 1u; goto l_80033440;}
        c.V0 = 1u /* $V0 = $ZERO + 1 */;
        if (c.V1 == c.V0) {c.V0 = 27u; goto l_80033440;}
        c.V0 = 27u /* $V0 = $ZERO + 27 */;
        if (c.V1 == c.V0) {c.V0 = 3u; goto l_80033440;}
        c.V0 = 3u /* $V0 = $ZERO + 3 */;
        if (c.V1 == c.V0) {c.V0 = 6u; goto l_80033440;}
        c.V0 = 6u /* $V0 = $ZERO + 6 */;
        if (c.V1 == c.V0) {c.A0 = c.S6; goto l_80033440;}
        c.A0 = c.S6;
        c.A1 = c.S2;
        c.A2 = c.S4;
        c.RA = 0x80033230;
        func_80032838(c, m);
        if (c.V0 != 0) {c.T0 = 0x800B0000u; goto l_80033440;}
        c.T0 = 0x800B0000u;
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
        c.V0 = 5u /* $V0 = $ZERO + 5 */;
        if (c.V1 == c.V0) {c.V0 = 12u; goto l_80033440;}
        c.V0 = 12u /* $V0 = $ZERO + 12 */;
        if (c.V1 != c.V0) {
            c.A0 = c.S5;
            goto l_80033498;
        }
        c.A0 = c.S5;
        // For state 12, rows of 244 bytes at 0x800D0000 + 27464 are indexed by the partner's +0
        // minus 1 (x*15*4 + x, then *4). Example: +0 = 2 gives offset 244, and word +164 of that
        // row is compared with the partner's +52.
        c.A0 = 0x800D0000u;
        c.V1 = (uint)(short)m.ReadU16(c.S2);
        c.A0 = c.A0 + 27464u;
        c.V1 = c.V1 - 1u;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.A0 = m.ReadU32(c.S2 + 52u);
        c.V0 = m.ReadU32(c.V0 + 164u);
        if (c.A0 == c.V0) {c.V0 = 4u; goto l_80033440;}
        c.V0 = 4u /* $V0 = $ZERO + 4 */;
        // Accept when the partner's byte +1414 is 4, either of bytes +1091/+1092 is set, +52 is
        // one of the listed codes, or entry +36 has bit 8192. Otherwise reject.
        c.V1 = (uint)m.ReadU8(c.S2 + 1414u);
        if (c.V1 == c.V0) {c.T0 = c.T0 - 11472u; goto l_80033458;}
        c.T0 = c.T0 - 11472u;
        c.V0 = (uint)m.ReadU8(c.S2 + 1091u);
        if (c.V0 != 0) {goto l_8003343C;}
        c.V0 = (uint)m.ReadU8(c.S2 + 1092u);
        if (c.V0 != 0) {c.V0 = 31u; goto l_8003343C;}
        c.V0 = 31u;
        if (c.A0 == c.V0) {c.V0 = 32u; goto l_8003343C;}
        c.V0 = 32u;
        if (c.A0 == c.V0) {c.V0 = 34u; goto l_8003343C;}
        c.V0 = 34u;
        if (c.A0 == c.V0) {c.V0 = 1074u; goto l_8003343C;}
        c.V0 = 1074u;
        if (c.A0 == c.V0) {c.V0 = 1075u; goto l_8003343C;}
        c.V0 = 1075u;
        if (c.A0 == c.V0) {c.V0 = 1076u; goto l_8003343C;}
        c.V0 = 1076u;
        if (c.A0 == c.V0) {c.V0 = 1601u; goto l_8003343C;}
        c.V0 = 1601u;
        if (c.A0 == c.V0) {c.V0 = 1602u; goto l_8003343C;}
        c.V0 = 1602u;
        if (c.A0 == c.V0) {c.V0 = 1603u; goto l_8003343C;}
        c.V0 = 1603u;
        if (c.A0 == c.V0) {c.V0 = 1688u; goto l_8003343C;}
        c.V0 = 1688u;
        if (c.A0 == c.V0) {c.T0 = 0x800B0000u; goto l_80033440;}
        c.T0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S0);
        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
        c.V0 = c.V0 & 8192u;
        if (c.V0 == 0) {c.A0 = c.S5; goto l_80033498;}
        c.A0 = c.S5;
        l_8003343C:
        c.T0 = 0x800B0000u;
        l_80033440:
        c.T0 = c.T0 - 11472u;
        l_80033458:
        c.V1 = m.ReadU32(c.SP + 44u);
        c.T1 = 0x800B0000u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 21224u, 0u);
        m.WriteU16(c.S1 - 1020u, (ushort)0u /* $ZERO */);
        m.WriteU16(c.S1 - 1016u, (ushort)0u /* $ZERO */);
        c.V1 = c.V1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.T0;
        m.WriteU8(c.V1 + 1090u, (byte)0u /* $ZERO */);
        c.V0 = m.ReadU32(c.SP + 44u);
        c.T1 = c.T1 - 11472u;
        m.WriteU16(c.V1 + 32u, (ushort)0u /* $ZERO */);
        m.WriteU16(c.V1 + 36u, (ushort)0u /* $ZERO */);
        c.V0 = c.V0 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T1;
        m.WriteU8(c.V0 + 1091u, (byte)0u /* $ZERO */);
        c.V0 = c.S4 << 2;
        c.S0 = c.V0 + c.FP;
        c.V0 = m.ReadU32(c.S0);
        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
        c.V0 = c.V0 & 8192u;
        // When entry +36 lacks bit 8192, slot k's words in the two 4-byte arrays at 0x800D0000 +
        // 28392 and + 28408 are zeroed.
        if (c.V0 != 0) {
            c.V0 = 0x800D0000u;
        } else {
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 28392u;
            c.V1 = c.S5 << 2;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.V0, 0u);
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 28408u;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.V1, 0u);
        }
        c.A0 = m.ReadU32(c.SP + 44u);
        c.A1 = c.S2;
        c.RA = 0x800333F8;
        // func_800325DC receives j and record j. S0 still addresses the table entry for the reads
        // that follow.
        func_800325DC(c, m);
        c.V0 = m.ReadU32(c.S0);
        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
        c.V0 = c.V0 & 256u;
        if (c.V0 != 0) {
            c.A0 = 4u /* $A0 = $ZERO + 4 */;
        } else {
            c.A0 = 4u /* $A0 = $ZERO + 4 */;
            m.WriteU16(c.S2 + 10u, (ushort)0);
        }
        // A0 = 4 drives the loop below, which clears the five bytes +1464 down to +1460 and ends
        // with A0 at -1.
        c.V0 = (uint)m.ReadU16(c.S1 - 1000u);
        c.V1 = c.S6 + c.A0;
        m.WriteU16(c.S1 - 1042u, (ushort)0u /* $ZERO */);
        m.WriteU16(c.S2 + 1120u, (ushort)c.V0);
        m.WriteU16(c.S1 + 286u, (ushort)0u /* $ZERO */);
        l_800335D0:
        m.WriteU8(c.V1 + 1460u, (byte)0u /* $ZERO */);
        c.A0 = c.A0 - 1u;
        if ((int)c.A0 >= 0) {c.V1 = c.V1 - 1u; goto l_800335D0;}
        c.V1 = c.V1 - 1u;
        c.A0 = c.S5;
        // func_8001DFD8(k, j, S4, entry +38) runs next. The partner's byte +1427 then takes entry
        // byte +10, and func_8003A64C is called with 1 and then 2.
        c.S0 = c.S4 << 2;
        c.S0 = c.S0 + c.FP;
        m.WriteU16(c.S1 + 404u, (ushort)0u /* $ZERO */);
        c.V0 = m.ReadU32(c.S0);
        c.A1 = m.ReadU32(c.SP + 44u);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 38u);
        c.A2 = c.S4;
        c.RA = 0x80033460;
        func_8001DFD8(c, m);
        c.V0 = m.ReadU32(c.S0);
        c.V0 = (uint)m.ReadU8(c.V0 + 10u);
        c.A0 = 1u /* $A0 = $ZERO + 1 */;
        m.WriteU8(c.S2 + 1427u, (byte)c.V0);
        c.RA = 0x80033478;
        func_8003A64C(c, m);
        c.A0 = 2u /* $A0 = $ZERO + 2 */;
        c.RA = 0x80033480;
        func_8003A64C(c, m);
        // The counter is incremented here, and the jump lands past l_80033688 so the counter
        // advances only once.
        c.S5 = c.S5 + 1u;
        goto l_80033660;
        l_800333E4:
        c.A0 = c.S5;
        l_80033498:
        c.A1 = 41u /* $A1 = $ZERO + 41 */;
        c.RA = 0x80033494;
        func_8001DD84(c, m);
        c.V0 = 12u /* $V0 = $ZERO + 12 */;
        m.WriteU16(c.S1 + 0u, (ushort)c.V0);
        l_80033688:
        c.S5 = c.S5 + 1u;
        l_80033660:
        c.S1 = c.S1 + 1620u;
        c.S6 = c.S6 + 1620u;
        c.T0 = m.ReadU32(c.SP + 60u);
        c.V0 = (uint)((int)c.S5 < 2 ? 1 : 0);
        c.T0 = c.T0 + 1620u;
        if (c.V0 != 0) {
            m.WriteU32(c.SP + 60u, c.T0);
            goto l_80032A94;
        }
        m.WriteU32(c.SP + 60u, c.T0);
        l_80032FFC:
        c.RA = m.ReadU32(c.SP + 100u);
        c.FP = m.ReadU32(c.SP + 96u);
        c.S7 = m.ReadU32(c.SP + 92u);
        c.S6 = m.ReadU32(c.SP + 88u);
        c.S5 = m.ReadU32(c.SP + 84u);
        c.S4 = m.ReadU32(c.SP + 80u);
        c.S3 = m.ReadU32(c.SP + 76u);
        c.S2 = m.ReadU32(c.SP + 72u);
        c.S1 = m.ReadU32(c.SP + 68u);
        c.S0 = m.ReadU32(c.SP + 64u);
        c.SP += 104u;
        return;
    }
}
