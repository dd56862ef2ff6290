/*
 * Two routines. In func_80080110, A2 is a node, A3 a scratch buffer that func_8007FD00 fills with
 * the node's block, and the fifth argument an output that gets a copy of that block, transformed
 * through the GTE by up to two fixed 32-byte records. A0 and A1 choose whether a per-index record
 * is applied before the fixed one. func_8008049C derives a slot from A1 and global state, clamps
 * it into a table, and makes A0's word the slot's new head.
 */
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80080110(CpuContext c, IMemory m)
{
    CallRing.Enter(0x80080110);
    // Forty bytes of frame save S0–S3 and RA; the fifth argument is read from SP+56, which is
    // SP+16 before the frame was made.
    c.SP = (uint)(c.SP - 40);
    m.WriteU32((uint)(c.SP + 20), c.S1);
    c.S1 = (uint)(int)(int)c.A0;
    m.WriteU32((uint)(c.SP + 28), c.S3);
    c.S3 = (uint)(int)(int)c.A1;
    m.WriteU32((uint)(c.SP + 16), c.S0);
    // S0 keeps the caller's 32-byte scratch buffer, which func_8007FD00 fills; A2 becomes that
    // call's start node.
    c.S0 = (uint)(int)(int)c.A3;
    c.A0 = (uint)(int)(int)c.A2;
    m.WriteU32((uint)(c.SP + 24), c.S2);
    c.S2 = m.ReadU32((uint)(c.SP + 56));
    m.WriteU32((uint)(c.SP + 32), c.RA);
    c.A1 = (uint)(int)(int)c.S0;
    c.RA = 2148008260u;
    func_8007FD00(c, m);
    // The block is copied to the output at S2, so the transforms below change only the copy and
    // leave the scratch buffer as func_8007FD00 wrote it.
    c.T0 = (uint)m.ReadU32((uint)(c.S0 + 0));
    c.T1 = (uint)m.ReadU32((uint)(c.S0 + 4));
    c.T2 = (uint)m.ReadU32((uint)(c.S0 + 8));
    c.T3 = (uint)m.ReadU32((uint)(c.S0 + 12));
    m.WriteU32((uint)(c.S2 + 0), c.T0);
    m.WriteU32((uint)(c.S2 + 4), c.T1);
    m.WriteU32((uint)(c.S2 + 8), c.T2);
    m.WriteU32((uint)(c.S2 + 12), c.T3);
    c.T0 = (uint)m.ReadU32((uint)(c.S0 + 16));
    c.T1 = (uint)m.ReadU32((uint)(c.S0 + 20));
    c.T2 = (uint)m.ReadU32((uint)(c.S0 + 24));
    c.T3 = (uint)m.ReadU32((uint)(c.S0 + 28));
    m.WriteU32((uint)(c.S2 + 16), c.T0);
    m.WriteU32((uint)(c.S2 + 20), c.T1);
    m.WriteU32((uint)(c.S2 + 24), c.T2);
    m.WriteU32((uint)(c.S2 + 28), c.T3);
    // Only a positive A0 can select a per-index record; zero or negative goes straight to the
    // fixed record.
    if (unchecked((int)(int)c.S1 > 0))
    {
        // The flag byte lies at base+8384 + A0*40 + A1, since (A0*4 + A0)*8 = A0*40; e.g. A0 = 3,
        // A1 = 5 reads base+8384+125.
        c.V0 = 2148401152u;
        c.V0 = (uint)(c.V0 + 8384);
        c.V1 = (uint)(c.S1 << 2);
        c.V1 = (uint)(c.V1 + c.S1);
        c.V1 = (uint)(c.V1 << 3);
        c.V1 = (uint)(c.S3 + c.V1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = (uint)m.ReadU8((uint)(c.V1 + 0));
        var target = c.V0;
        if (target == 0)
        {
            c.V1 = (uint)(c.S1 << 5);
        }
        else
        {
            // A nonzero flag selects the 32-byte record at (2148466688 - 31360) + A0*32; e.g. A0 =
            // 3 adds 96.
            c.V1 = (uint)(c.S1 << 5);
            c.V0 = 2148466688u;
            c.V0 = (uint)(c.V0 - 31360);
            c.V1 = (uint)(c.V1 + c.V0);
            c.T4 = c.V1;
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 0));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 4));
            // The record's first five words load control registers 0–4. The output's halfword
            // columns at +0, +2 and +4 (each read at offsets 0, 6, 12) then pass through the GTE
            // command and are written back in place.
            Gte.WriteControl(0, c.T5);
            Gte.WriteControl(1, c.T6);
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 8));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 12));
            c.T7 = (uint)m.ReadU32((uint)(c.T4 + 16));
            Gte.WriteControl(2, c.T5);
            Gte.WriteControl(3, c.T6);
            Gte.WriteControl(4, c.T7);
            c.T4 = c.S2;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.T4 = c.S2;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            c.V0 = (uint)(c.S2 + 2);
            c.T4 = c.V0;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.T4 = c.V0;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            c.V0 = (uint)(c.S2 + 4);
            c.T4 = c.V0;
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
            c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
            Gte.Write(9, c.T5);
            Gte.Write(10, c.T6);
            Gte.Write(11, c.T7);
            Gte.Execute(1246355474u);
            c.T4 = c.V0;
            c.T5 = Gte.Read(9);
            c.T6 = Gte.Read(10);
            c.T7 = Gte.Read(11);
            m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
            m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
            m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
            // The record's words +20..+28 load control registers 5–7. The output's vector at +20
            // (halfwords at +20 and +24 packed, word at +28) is replaced by registers 25–27.
            c.T4 = c.V1;
            c.T5 = (uint)m.ReadU32((uint)(c.T4 + 20));
            c.T6 = (uint)m.ReadU32((uint)(c.T4 + 24));
            Gte.WriteControl(5, c.T5);
            c.T7 = (uint)m.ReadU32((uint)(c.T4 + 28));
            Gte.WriteControl(6, c.T6);
            Gte.WriteControl(7, c.T7);
            c.V0 = (uint)(c.S2 + 20);
            c.T4 = c.V0;
            c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 4));
            c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
            c.T6 = (uint)(c.T6 << 16);
            c.T5 = (uint)(c.T5 | c.T6);
            Gte.Write(0, c.T5);
            Gte.LoadWord(1, (uint)m.ReadU32((uint)(c.T4 + 8)));
            Gte.Execute(1246232594u);
            c.T4 = c.V0;
            m.WriteU32((uint)(c.T4 + 0), Gte.StoreWord(25));
            m.WriteU32((uint)(c.T4 + 4), Gte.StoreWord(26));
            m.WriteU32((uint)(c.T4 + 8), Gte.StoreWord(27));
        }
    }

    // The same two steps always run last with the fixed record at base+8352, which ends exactly
    // where the 40-byte flag table at base+8384 begins.
    c.T0 = 2148401152u;
    c.T0 = (uint)(c.T0 + 8352);
    c.T4 = c.T0;
    c.T5 = (uint)m.ReadU32((uint)(c.T4 + 0));
    c.T6 = (uint)m.ReadU32((uint)(c.T4 + 4));
    Gte.WriteControl(0, c.T5);
    Gte.WriteControl(1, c.T6);
    c.T5 = (uint)m.ReadU32((uint)(c.T4 + 8));
    c.T6 = (uint)m.ReadU32((uint)(c.T4 + 12));
    c.T7 = (uint)m.ReadU32((uint)(c.T4 + 16));
    Gte.WriteControl(2, c.T5);
    Gte.WriteControl(3, c.T6);
    Gte.WriteControl(4, c.T7);
    c.T4 = c.S2;
    c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
    c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
    c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
    Gte.Write(9, c.T5);
    Gte.Write(10, c.T6);
    Gte.Write(11, c.T7);
    Gte.Execute(1246355474u);
    c.T4 = c.S2;
    c.T5 = Gte.Read(9);
    c.T6 = Gte.Read(10);
    c.T7 = Gte.Read(11);
    m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
    m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
    m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
    c.V0 = (uint)(c.S2 + 2);
    c.T4 = c.V0;
    c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
    c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
    c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
    Gte.Write(9, c.T5);
    Gte.Write(10, c.T6);
    Gte.Write(11, c.T7);
    Gte.Execute(1246355474u);
    c.T4 = c.V0;
    c.T5 = Gte.Read(9);
    c.T6 = Gte.Read(10);
    c.T7 = Gte.Read(11);
    m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
    m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
    m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
    c.V0 = (uint)(c.S2 + 4);
    c.T4 = c.V0;
    c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
    c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 6));
    c.T7 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 12));
    Gte.Write(9, c.T5);
    Gte.Write(10, c.T6);
    Gte.Write(11, c.T7);
    Gte.Execute(1246355474u);
    c.T4 = c.V0;
    c.T5 = Gte.Read(9);
    c.T6 = Gte.Read(10);
    c.T7 = Gte.Read(11);
    m.WriteU16((uint)(c.T4 + 0), (ushort)c.T5);
    m.WriteU16((uint)(c.T4 + 6), (ushort)c.T6);
    m.WriteU16((uint)(c.T4 + 12), (ushort)c.T7);
    // The fixed record's words +20..+28 feed control registers 5–7 for the vector step, as in the
    // per-index branch.
    c.T1 = 2148401152u;
    c.T1 = (uint)(c.T1 + 8352);
    c.T4 = c.T1;
    c.T5 = (uint)m.ReadU32((uint)(c.T4 + 20));
    c.T6 = (uint)m.ReadU32((uint)(c.T4 + 24));
    Gte.WriteControl(5, c.T5);
    c.T7 = (uint)m.ReadU32((uint)(c.T4 + 28));
    Gte.WriteControl(6, c.T6);
    Gte.WriteControl(7, c.T7);
    c.V0 = (uint)(c.S2 + 20);
    c.T4 = c.V0;
    c.T6 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 4));
    c.T5 = (uint)(ushort)m.ReadU16((uint)(c.T4 + 0));
    c.T6 = (uint)(c.T6 << 16);
    c.T5 = (uint)(c.T5 | c.T6);
    Gte.Write(0, c.T5);
    Gte.LoadWord(1, (uint)m.ReadU32((uint)(c.T4 + 8)));
    Gte.Execute(1246232594u);
    c.T4 = c.V0;
    m.WriteU32((uint)(c.T4 + 0), Gte.StoreWord(25));
    m.WriteU32((uint)(c.T4 + 4), Gte.StoreWord(26));
    m.WriteU32((uint)(c.T4 + 8), Gte.StoreWord(27));
    // Restores the saved registers; the result is the transformed block at the fifth argument.
    c.RA = (uint)m.ReadU32((uint)(c.SP + 32));
    c.S3 = (uint)m.ReadU32((uint)(c.SP + 28));
    c.S2 = (uint)m.ReadU32((uint)(c.SP + 24));
    c.S1 = (uint)m.ReadU32((uint)(c.SP + 20));
    c.S0 = (uint)m.ReadU32((uint)(c.SP + 16));
    c.SP = (uint)(c.SP + 40);
}

/// <summary>
/// A0 is the word to link and A1 the value the slot is derived from; nothing is returned.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8008049C(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8008049C);
    // A2 = 16711680 | 65535 keeps the low 24 bits; it is applied to A0 before A0 is stored as a
    // link and used as the address written.
    c.A2 = 16711680;
    c.A2 = (uint)(c.A2 | 65535);
    c.V1 = 2148466688u;
    c.V0 = 2148204544u;
    // The word at 2148204544 - 21816 is the arithmetic right-shift count for A1 (only its low 5
    // bits count), so A1 = 40 with a count of 2 gives slot 10.
    c.V0 = (uint)m.ReadU32((uint)(c.V0 - 21816));
    c.V1 = (uint)(c.V1 + 2872);
    c.A3 = (uint)((int)c.A1 >> ((int)c.V0 & 31));
    c.A1 = 2148204544u;
    // The word at 2148204544 - 19556 picks a 20-byte record at (2148466688 + 2872) + index*20,
    // whose word +4 is the table base P.
    c.A1 = (uint)m.ReadU32((uint)(c.A1 - 19556));
    c.V0 = (uint)(c.A1 << 2);
    c.V0 = (uint)(c.V0 + c.A1);
    c.V0 = (uint)(c.V0 << 2);
    c.V0 = (uint)(c.V0 + c.V1);
    c.V0 = (uint)m.ReadU32((uint)(c.V0 + 4));
    // The slot address is P + slot*4, limited from above to P + 8184 by the unsigned compare; e.g.
    // slot 25000 gives P+100000 and is clamped.
    c.A3 = (uint)(c.A3 << 2);
    c.V1 = (uint)(c.V0 + c.A3);
    c.A1 = (uint)(c.V0 + 8184);
    c.T0 = (uint)(c.V0 + 8);
    c.V0 = unchecked((uint)(c.V1 < c.A1 ? 1 : 0));
    if (c.V0 != 0)
    {
        c.A0 = (uint)(c.A0 & c.A2);
    }
    else
    {
        c.A0 = (uint)(c.A0 & c.A2);
        c.V1 = (uint)(c.A1);
    }
    // The address is set to P+8 when it does not exceed P+8, or when the byte offset is below 2,
    // that is zero or negative, which also covers a sum that wrapped. So the slot used lies from
    // P+8 to P+8184.
    c.V0 = unchecked((uint)(c.T0 < c.V1 ? 1 : 0));
    var target = c.V0;
    if (target == 0)
    {
        c.V0 = unchecked((uint)((int)c.A3 < 2 ? 1 : 0));
        c.V1 = (uint)(c.T0);
    }
    else
    {
        c.V0 = unchecked((uint)((int)c.A3 < 2 ? 1 : 0));
        if (c.V0 != 0)
        {
            c.V1 = (uint)(c.T0);
        }
    }

    // Prepends: the slot's old word is read before the slot is overwritten with A0's masked
    // address. The old word is then stored in the linked word with the constant ORed in, whose set
    // bits all lie in the top byte.
    c.V0 = (uint)m.ReadU32((uint)(c.V1 + 0));
    m.WriteU32((uint)(c.V1 + 0), c.A0);
    c.V1 = 150994944u;
    c.V0 = (uint)(c.V0 | c.V1);
    m.WriteU32((uint)(c.A0 + 0), c.V0);
}
}
