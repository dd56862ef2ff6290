/*
 * Creates and updates pairs of 64-byte records in a shared slot table at 0x800AF2E8. Arguments
 * follow the usual MIPS layout: A0–A3 carry the first four, and further ones sit at SP+16 upward.
 * func_80109FA0 and func_8010A1D0 each run seven rounds. Each round asks func_80043984 for a slot
 * index, fills that slot through func_80109F48 with values built from func_8003246C results, then
 * fills a second slot copied from the first. Each slot's word +56 is set to the entry address of
 * ptr_8010A3FC, ptr_8010A54C or ptr_8010A5AC; those routines move the record's +0xA and pass it to
 * func_80043B50 once one of its +0x26/+0x28/+0x2A values is negative. func_8010A60C repositions
 * one of a pair of 1620-byte entries relative to the other, and func_8010A794_NIG_rel1 sets and
 * clears two bytes in a flag area at 0x8010C200.
 */
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills the 16-bit fields of the record at A0 from A1–A3 and six more arguments at
        /// SP+16..SP+36. The caller must write those six before the call, because this method sets
        /// up no frame and reads them from the caller's outgoing area. Each value is truncated to
        /// 16 bits. +0x34=A1, +8=A2, +0xA=A3, +0xC=SP+16, +0x20=SP+20, +0x22=SP+24, +0x24=SP+28,
        /// +0x14/+0x16/+0x18=SP+32, +0x1E=SP+36. Byte +4 and words +0xE, +0x10 and +0x12 are
        /// zeroed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109F48(CpuContext c, IMemory m)
        {
        	// Each method here first passes its own address to CallRing.Enter before touching any
        	// register or memory.
        	CallRing.Enter(0x80109F48);
            // SP is still the caller's, so SP+16 is the first word past the four home slots of the
            // register arguments, that is, argument five.
            c.V1 = m.ReadU32(c.SP + 16);
            c.T1 = m.ReadU32(c.SP + 20);
            c.T2 = m.ReadU32(c.SP + 24);
            c.T3 = m.ReadU32(c.SP + 28);
            c.V0 = m.ReadU32(c.SP + 32);
            c.T0 = m.ReadU32(c.SP + 36);
            m.WriteU8(c.A0 + 0x0004, (byte)(0));
            m.WriteU16(c.A0 + 0x0034, (ushort)(c.A1));
            m.WriteU16(c.A0 + 0x0008, (ushort)(c.A2));
            m.WriteU16(c.A0 + 0x000A, (ushort)(c.A3));
            m.WriteU16(c.A0 + 0x000E, (ushort)(0));
            m.WriteU16(c.A0 + 0x0010, (ushort)(0));
            m.WriteU16(c.A0 + 0x0012, (ushort)(0));
            m.WriteU16(c.A0 + 0x000C, (ushort)(c.V1));
            // One value seeds three fields; a ninth argument of 0x0500 lands in +0x14, +0x16 and
            // +0x18 alike.
            m.WriteU16(c.A0 + 0x0014, (ushort)(c.V0));
            m.WriteU16(c.A0 + 0x0016, (ushort)(c.V0));
            m.WriteU16(c.A0 + 0x0018, (ushort)(c.V0));
            m.WriteU16(c.A0 + 0x0020, (ushort)(c.T1));
            m.WriteU16(c.A0 + 0x0022, (ushort)(c.T2));
            m.WriteU16(c.A0 + 0x0024, (ushort)(c.T3));
            m.WriteU16(c.A0 + 0x001E, (ushort)(c.T0));
            return;
        }

        /// <summary>
        /// Creates up to seven record pairs for owner A0, using A1 and A2 as base coordinates and
        /// passing A3 through to field +0xC. In round n (0–6) the first record's starting +0xA is
        /// lowered by 50n. A round whose first slot request returns -1 creates nothing, and a
        /// failed second request leaves that round with one record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109FA0(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x80109FA0);
            // 80-byte frame: S0–S7, FP and RA go to SP+40..76, and SP+16..36 is the outgoing area
            // for func_80109F48's extra arguments.
            c.SP = c.SP - 80;
            m.WriteU32(c.SP + 72, c.FP);
            c.FP = c.A0;
            m.WriteU32(c.SP + 60, c.S5);
            c.S5 = 0;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 68, c.S7);
            // S7 = 0x800B0000 - 3352 = 0x800AF2E8, the slot table base; slot i starts at S7 +
            // i*64.
            c.S7 = c.V0 - 3352;
            m.WriteU32(c.SP + 64, c.S6);
            // S6 = owner + 1 is the first argument to func_80010D3C for both records of every
            // round.
            c.S6 = c.FP + 1;
            m.WriteU32(c.SP + 56, c.S4);
            // S4 starts at 0 and holds the per-round vertical offset; S5 counts rounds.
            c.S4 = c.S5;
            m.WriteU32(c.SP + 76, c.RA);
            m.WriteU32(c.SP + 52, c.S3);
            m.WriteU32(c.SP + 48, c.S2);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            // A1–A3 are parked in the caller's home slots (SP+84..92 after the 80-byte drop),
            // because every call below reuses the argument registers.
            m.WriteU32(c.SP + 84, c.A1);
            m.WriteU32(c.SP + 88, c.A2);
            m.WriteU32(c.SP + 92, c.A3);
            while (true)
            {
                c.RA = 0x80109FF8;
                func_80043984(c, m);
                c.S1 = c.V0;
                c.T1 = 0x800B0000;
                // The request result goes to the word at 0x800AB1A8 (0x800B0000 - 0x4E58) before
                // the check, so that global holds the latest result even when it is -1.
                m.WriteU32(c.T1 - 0x4E58, c.S1);
                c.T1 = 0xFFFFFFFF;
                // -1 means no slot was given; the round is skipped and only the counter advances.
                if (c.S1 == c.T1)
                {
                    c.S3 = c.S1;
                }
                else
                {
                    c.S3 = c.S1;
                    // Index to byte offset in the 64-byte table: index 5 gives 320.
                    c.S1 = c.S1 << 6;
                    c.RA = 0x8010A018;
                    func_8003246C(c, m);
                    c.T1 = m.ReadU32(c.SP + 84);
                    c.V0 = c.V0 & 0x7F;
                    c.S2 = c.T1 - 64;
                    // S2 = A1 - 64 + (r & 0x7F), so it spans A1-64..A1+63; with A1=200 and
                    // r&0x7F=10 it is 146.
                    c.S2 = c.S2 + c.V0;
                    c.RA = 0x8010A02C;
                    func_8003246C(c, m);
                    c.T1 = m.ReadU32(c.SP + 88);
                    c.V0 = c.V0 & 0x3F;
                    c.S0 = c.T1 + 32;
                    c.S0 = c.S0 - c.V0;
                    // S0 = A2 + 32 - (r & 0x3F) - S4, spanning A2-31..A2+32 before the round
                    // offset; with A2=100, r&0x3F=5 in round 2: 100+32-5-100 = 27.
                    c.S0 = c.S0 - c.S4;
                    c.RA = 0x8010A044;
                    func_8003246C(c, m);
                    c.S1 = c.S1 + c.S7;
                    c.A0 = c.S1;
                    c.A1 = c.FP;
                    c.A2 = c.S2;
                    c.A3 = c.S0;
                    c.T1 = m.ReadU32(c.SP + 92);
                    c.V0 = c.V0 & 0x3FF;
                    m.WriteU32(c.SP + 16, c.T1);
                    c.T1 = m.ReadU32(c.SP + 88);
                    // The third result becomes 0x400..0x7FF (low 10 bits plus bit 10). It is
                    // passed as the ninth argument and so ends up in +0x14/+0x16/+0x18.
                    c.V0 = c.V0 | 0x0400;
                    m.WriteU32(c.SP + 32, c.V0);
                    m.WriteU32(c.SP + 36, 0);
                    // The record's +0x20 gets the saved A2 + 75, and +0xC gets the saved A3 from
                    // SP+92.
                    c.V1 = c.T1 + 75;
                    m.WriteU32(c.SP + 20, c.V1);
                    // 0xFFFFFFE2 is -30 and is stored in +0x22 as 0xFFE2; +0x24 gets 50 and +0x1E
                    // gets 0.
                    c.V1 = 0xFFFFFFE2;
                    m.WriteU32(c.SP + 24, c.V1);
                    c.V1 = 50;
                    m.WriteU32(c.SP + 28, c.V1);
                    c.RA = 0x8010A090;
                    func_80109F48(c, m);
                    c.A0 = c.S6;
                    c.A1 = 0;
                    c.RA = 0x8010A09C;
                    func_80010D3C(c, m);
                    c.A0 = c.S1;
                    c.A1 = 128;
                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    c.T1 = 0x80110000;
                    c.T1 = c.T1 - 0x5C04;
                    // func_80010D3C's V0 result becomes the record's 16-bit field +2.
                    m.WriteU16(c.S1 + 2, (ushort)(c.V0));
                    // 0x80110000 - 0x5C04 = 0x8010A3FC, the entry address of ptr_8010A3FC, stored
                    // in the slot's word +56.
                    m.WriteU32(c.S1 + 56, c.T1);
                    c.RA = 0x8010A0C0;
                    // The three 128s come from A1, copied into A2 and A3.
                    func_8006D58C(c, m);
                    c.A0 = c.S1;
                    c.A1 = 2;
                    c.RA = 0x8010A0CC;
                    // The first record passes 2 to func_8006D400 and its partner passes 3; both
                    // pass 2 to func_8006D2C8.
                    func_8006D400(c, m);
                    c.A0 = c.S1;
                    c.A1 = 2;
                    c.RA = 0x8010A0D8;
                    func_8006D2C8(c, m);
                    c.RA = 0x8010A0E0;
                    func_80043984(c, m);
                    c.S1 = c.V0;
                    c.T1 = 0x800B0000;
                    m.WriteU32(c.T1 - 0x4E58, c.S1);
                    c.T1 = 0xFFFFFFFF;
                    // A failed second request ends the round with only the first record.
                    if (c.S1 == c.T1)
                    {
                        c.S0 = c.S1 << 6;
                    }
                    else
                    {
                        c.S0 = c.S1 << 6;
                        c.S0 = c.S0 + c.S7;
                        // V1 = address of the round's first record, rebuilt from its index kept in
                        // S3.
                        c.V1 = c.S3 << 6;
                        c.V1 = c.V1 + c.S7;
                        // The partner takes the first record's +8, +0xA, +0xC, +0x20, +0x22 and
                        // +0x14, each sign-extended from 16 bits. Its +0x24 is 10 and its +0x1E is
                        // 2, instead of 50 and 0.
                        c.A2 = (uint)((short)m.ReadU16(c.V1 + 0x0008));
                        c.A3 = (uint)((short)m.ReadU16(c.V1 + 0x000A));
                        c.V0 = (uint)((short)m.ReadU16(c.V1 + 0x000C));
                        c.A0 = c.S0;
                        m.WriteU32(c.SP + 16, c.V0);
                        c.V0 = (uint)((short)m.ReadU16(c.V1 + 0x0020));
                        c.A1 = c.FP;
                        m.WriteU32(c.SP + 20, c.V0);
                        c.T0 = (uint)((short)m.ReadU16(c.V1 + 0x0022));
                        c.V0 = 10;
                        m.WriteU32(c.SP + 28, c.V0);
                        m.WriteU32(c.SP + 24, c.T0);
                        c.V1 = (uint)((short)m.ReadU16(c.V1 + 0x0014));
                        c.V0 = 2;
                        m.WriteU32(c.SP + 36, c.V0);
                        m.WriteU32(c.SP + 32, c.V1);
                        c.RA = 0x8010A148;
                        func_80109F48(c, m);
                        c.A0 = c.S6;
                        c.A1 = 1;
                        c.RA = 0x8010A154;
                        func_80010D3C(c, m);
                        c.A0 = c.S0;
                        c.A1 = 128;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        c.T1 = 0x80110000;
                        c.T1 = c.T1 - 0x5C04;
                        m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                        m.WriteU32(c.S0 + 56, c.T1);
                        c.RA = 0x8010A178;
                        func_8006D58C(c, m);
                        c.A0 = c.S0;
                        c.A1 = 3;
                        c.RA = 0x8010A184;
                        func_8006D400(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2;
                        c.RA = 0x8010A190;
                        func_8006D2C8(c, m);
                    }
                }
                // S5 runs 0..6 for seven rounds; S4 grows by 50 only when another round follows,
                // giving offsets 0, 50, …, 300.
                c.S5 = c.S5 + 1;
                c.V0 = ((int)c.S5 < 7) ? 1u : 0u;
                if (c.V0 == 0) break;
                c.S4 = c.S4 + 50;
            }
            c.S4 = c.S4 + 50;
            // Restores the saved registers and RA from the frame, then releases the 80 bytes.
            c.RA = m.ReadU32(c.SP + 76);
            c.FP = m.ReadU32(c.SP + 72);
            c.S7 = m.ReadU32(c.SP + 68);
            c.S6 = m.ReadU32(c.SP + 64);
            c.S5 = m.ReadU32(c.SP + 60);
            c.S4 = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 80;
            return;
        }

        /// <summary>
        /// Creates up to seven record pairs for owner A0 around the point (A1, A2). It first stores
        /// A2 - 150 as the signed 16-bit threshold at 0x8010C250, which ptr_8010A54C and
        /// ptr_8010A5AC compare against. Each first record gets a nonzero offset in both axes and
        /// ptr_8010A54C at +56; its partner copies it and gets ptr_8010A5AC. Unlike func_80109FA0
        /// there is no per-round vertical step and no call to func_8006D2C8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A1D0(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A1D0);
            c.SP = c.SP - 80;
            m.WriteU32(c.SP + 68, c.S7);
            c.S7 = c.A0;
            c.V0 = 0x80110000;
            m.WriteU32(c.SP + 88, c.A2);
            // The threshold is A2 - 150; A2 = 400 stores 250.
            c.V1 = c.A2 - 150;
            m.WriteU32(c.SP + 56, c.S4);
            c.S4 = 0;
            m.WriteU32(c.SP + 72, c.FP);
            // FP stays at 0x800B0000, so FP - 0x4E58 reaches the request global at 0x800AB1A8 in
            // every round.
            c.FP = 0x800B0000;
            // 0x80110000 - 0x3DB0 = 0x8010C250.
            m.WriteU16(c.V0 - 0x3DB0, (ushort)(c.V1));
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 64, c.S6);
            // Same slot table base, 0x800AF2E8, as func_80109FA0.
            c.S6 = c.V0 - 3352;
            m.WriteU32(c.SP + 60, c.S5);
            c.S5 = c.S7 + 1;
            m.WriteU32(c.SP + 76, c.RA);
            m.WriteU32(c.SP + 52, c.S3);
            m.WriteU32(c.SP + 48, c.S2);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            m.WriteU32(c.SP + 84, c.A1);
            m.WriteU32(c.SP + 92, c.A3);
            do
            {
                c.RA = 0x8010A234;
                func_80043984(c, m);
                c.S3 = c.V0;
                c.V0 = 0xFFFFFFFF;
                if (c.S3 == c.V0)
                {
                    // -1 is still written to the global before the round is skipped.
                    m.WriteU32(c.FP - 0x4E58, c.S3);
                }
                else
                {
                    m.WriteU32(c.FP - 0x4E58, c.S3);
                    // Calls func_8003246C again until S2 = (r & 0x3F) - 32 is nonzero, so S2 lies
                    // in -32..31 without 0.
                    do
                    {
                        c.RA = 0x8010A24C;
                        func_8003246C(c, m);
                        c.V0 = c.V0 & 0x3F;
                        c.S2 = c.V0 - 32;
                    } while (c.S2 == 0);
                    // The same retry gives S1 = (r & 0x7F) - 64 in -64..63, never 0.
                    do
                    {
                        c.RA = 0x8010A264;
                        func_8003246C(c, m);
                        c.V0 = c.V0 & 0x7F;
                        c.S1 = c.V0 - 64;
                    } while (c.S1 == 0);
                    c.S0 = c.S3 << 6;
                    c.RA = 0x8010A27C;
                    func_8003246C(c, m);
                    c.S0 = c.S0 + c.S6;
                    c.A0 = c.S0;
                    c.A1 = c.S7;
                    c.T0 = m.ReadU32(c.SP + 84);
                    // The ninth argument becomes 0x800..0xFFF (low 11 bits plus bit 11).
                    c.V0 = c.V0 & 0x7FF;
                    // The start point is (A1 + S2, A2 + S1). S2 itself also goes to +0x20, and the
                    // saved A3 + 75 goes to +0xC.
                    c.A2 = c.T0 + c.S2;
                    c.T0 = m.ReadU32(c.SP + 88);
                    c.V0 = c.V0 | 0x0800;
                    m.WriteU32(c.SP + 32, c.V0);
                    c.A3 = c.T0 + c.S1;
                    c.T0 = m.ReadU32(c.SP + 92);
                    c.V0 = 1;
                    m.WriteU32(c.SP + 20, c.S2);
                    // +0x24 starts at 0 and +0x1E at 1; func_8010A4A0 later counts +0x24 upward.
                    m.WriteU32(c.SP + 28, 0);
                    m.WriteU32(c.SP + 36, c.V0);
                    c.V1 = c.T0 + 75;
                    m.WriteU32(c.SP + 16, c.V1);
                    // V1 becomes -|S1| - 10 for +0x22, so it always lies in -11..-74; S1 = 20 and
                    // S1 = -20 both give -30.
                    if ((int)c.S1 >= 0)
                    {
                        c.V1 = c.S1;
                    }
                    else
                    {
                        c.V1 = c.S1;
                        c.V1 = 0 - c.V1;
                    }
                    c.V1 = 0 - c.V1;
                    c.V1 = c.V1 - 10;
                    m.WriteU32(c.SP + 24, c.V1);
                    c.RA = 0x8010A2DC;
                    func_80109F48(c, m);
                    c.A0 = c.S5;
                    c.A1 = 0;
                    c.RA = 0x8010A2E8;
                    func_80010D3C(c, m);
                    c.A0 = c.S0;
                    c.A1 = 128;
                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                    c.V0 = 0x80110000;
                    // 0x80110000 - 0x5AB4 = 0x8010A54C, the entry address of ptr_8010A54C.
                    c.V0 = c.V0 - 0x5AB4;
                    m.WriteU32(c.S0 + 56, c.V0);
                    c.RA = 0x8010A30C;
                    func_8006D58C(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2;
                    c.RA = 0x8010A318;
                    // The first record passes 2 to func_8006D400 and the partner passes 3.
                    func_8006D400(c, m);
                    // S1 now keeps the first record's index so the partner can copy from it.
                    c.S1 = c.S3;
                    c.RA = 0x8010A320;
                    func_80043984(c, m);
                    c.S3 = c.V0;
                    c.V0 = 0xFFFFFFFF;
                    if (c.S3 == c.V0)
                    {
                        m.WriteU32(c.FP - 0x4E58, c.S3);
                    }
                    else
                    {
                        m.WriteU32(c.FP - 0x4E58, c.S3);
                        c.S0 = c.S3 << 6;
                        c.V0 = c.S1 << 6;
                        c.V0 = c.V0 + c.S6;
                        // The partner copies +8, +0xA, +0xC, +0x20, +0x22 and +0x14,
                        // sign-extended, with +0x24 = 0 and +0x1E = 2.
                        c.A2 = (uint)((short)m.ReadU16(c.V0 + 0x0008));
                        c.A3 = (uint)((short)m.ReadU16(c.V0 + 0x000A));
                        c.V1 = (uint)((short)m.ReadU16(c.V0 + 0x000C));
                        c.S0 = c.S0 + c.S6;
                        m.WriteU32(c.SP + 16, c.V1);
                        c.V1 = (uint)((short)m.ReadU16(c.V0 + 0x0020));
                        c.A0 = c.S0;
                        m.WriteU32(c.SP + 20, c.V1);
                        c.V1 = (uint)((short)m.ReadU16(c.V0 + 0x0022));
                        c.A1 = c.S7;
                        m.WriteU32(c.SP + 28, 0);
                        m.WriteU32(c.SP + 24, c.V1);
                        c.V1 = (uint)((short)m.ReadU16(c.V0 + 0x0014));
                        c.V0 = 2;
                        m.WriteU32(c.SP + 36, c.V0);
                        m.WriteU32(c.SP + 32, c.V1);
                        c.RA = 0x8010A380;
                        func_80109F48(c, m);
                        c.A0 = c.S5;
                        c.A1 = 1;
                        c.RA = 0x8010A38C;
                        func_80010D3C(c, m);
                        c.A0 = c.S0;
                        c.A1 = 128;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                        c.V0 = 0x80110000;
                        // 0x80110000 - 0x5A54 = 0x8010A5AC, the entry address of ptr_8010A5AC.
                        c.V0 = c.V0 - 0x5A54;
                        m.WriteU32(c.S0 + 56, c.V0);
                        c.RA = 0x8010A3B0;
                        func_8006D58C(c, m);
                        c.A0 = c.S0;
                        c.A1 = 3;
                        c.RA = 0x8010A3BC;
                        func_8006D400(c, m);
                    }
                }
                // Seven rounds; here S4 is only the round counter.
                c.S4 = c.S4 + 1;
                c.V0 = ((int)c.S4 < 7) ? 1u : 0u;
            } while (c.V0 != 0);
            c.RA = m.ReadU32(c.SP + 76);
            c.FP = m.ReadU32(c.SP + 72);
            c.S7 = m.ReadU32(c.SP + 68);
            c.S6 = m.ReadU32(c.SP + 64);
            c.S5 = m.ReadU32(c.SP + 60);
            c.S4 = m.ReadU32(c.SP + 56);
            c.S3 = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 80;
            return;
        }

        /// <summary>
        /// Steps the record at A0 by adding +0x22 to +0xA. While the new +0xA is below +0x20 (both
        /// signed 16-bit), it calls func_8006D58C with the record and the +0x26, +0x28 and +0x2A
        /// values, each reduced by +0x24. If any of those three is negative afterwards, the record
        /// goes to func_80043B50. Records from func_80109FA0 have +0x22 = -30, so +0xA 120 becomes
        /// 90.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A3FC(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A3FC);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x000A);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x0022);
            c.V0 = c.V0 + c.V1;
            // The sum is stored as 16 bits, then sign-extended by <<16 and an arithmetic >>16 for
            // the signed compare.
            m.WriteU16(c.S0 + 0x000A, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x0020));
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 0x0026));
                c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x0024));
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 0x0028));
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 0x002A));
                // All three values drop by the same +0x24; 128, 128, 128 with +0x24 = 50 become 78
                // each.
                c.A1 = c.A1 - c.V0;
                c.A2 = c.A2 - c.V0;
                c.A3 = c.A3 - c.V0;
                c.RA = 0x8010A458;
                func_8006D58C(c, m);
            }
            bool release = true;
            // The values are read again from the record instead of reused from A1–A3, so the check
            // sees whatever the record holds after func_8006D58C.
            c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x0026));
            if ((int)c.V0 >= 0)
            {
                c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x0028));
                if ((int)c.V0 >= 0)
                {
                    c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x002A));
                    // release stays true unless all three are non-negative; a single negative
                    // value, such as -2 in +0x28, sends the record to func_80043B50.
                    if ((int)c.V0 >= 0) release = false;
                }
            }
            if (release)
            {
                c.A0 = c.S0;
                c.RA = 0x8010A490;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Moves the record at A0 using +0x24 as a step counter, then counts it up. If any of
        /// +0x26, +0x28 or +0x2A is negative, it passes the record to func_80043B50. While the
        /// signed +0x24 is below 10, +8 grows by half of +0x20 and +0xA by a quarter of +0x22. From
        /// 10 on, +0xA grows by the full +0x22 and +8 no longer changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A4A0(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A4A0);
            c.SP = c.SP - 24;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)((short)m.ReadU16(c.A1 + 0x0024));
            // A counter value of 10 or more takes the first branch.
            c.V0 = ((int)c.V0 < 10) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = (uint)m.ReadU16(c.A1 + 0x000A);
                c.V1 = (uint)m.ReadU16(c.A1 + 0x0022);
                c.V0 = c.V0 + c.V1;
            }
            else
            {
                c.V1 = (uint)m.ReadU16(c.A1 + 0x0020);
                c.V0 = (uint)m.ReadU16(c.A1 + 0x0008);
                c.A0 = (uint)m.ReadU16(c.A1 + 0x0022);
                c.V1 = c.V1 << 16;
                // <<16 followed by an arithmetic >>17 halves the signed 16-bit +0x20, rounding
                // down: -7 gives -4 and 9 gives 4.
                c.V1 = (uint)((int)c.V1 >> 17);
                c.V0 = c.V0 + c.V1;
                c.A0 = c.A0 << 16;
                m.WriteU16(c.A1 + 0x0008, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.A1 + 0x000A);
                // <<16 followed by >>18 is a signed quarter rounding down: +0x22 = -30 gives -8.
                c.A0 = (uint)((int)c.A0 >> 18);
                c.V0 = c.V0 + c.A0;
            }
            // Both branches store their new +0xA here as 16 bits.
            m.WriteU16(c.A1 + 0x000A, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.A1 + 0x0024);
            c.V1 = (uint)((short)m.ReadU16(c.A1 + 0x0026));
            // The counter is read unsigned and stored back as 16 bits, so 0xFFFF wraps to 0.
            c.V0 = c.V0 + 1;
            bool release = true;
            if ((int)c.V1 < 0)
            {
                // The counter is written on both paths before the sign checks.
                m.WriteU16(c.A1 + 0x0024, (ushort)(c.V0));
            }
            else
            {
                m.WriteU16(c.A1 + 0x0024, (ushort)(c.V0));
                c.V0 = (uint)((short)m.ReadU16(c.A1 + 0x0028));
                if ((int)c.V0 >= 0)
                {
                    c.V0 = (uint)((short)m.ReadU16(c.A1 + 0x002A));
                    if ((int)c.V0 >= 0) release = false;
                }
            }
            if (release)
            {
                c.A0 = c.A1;
                c.RA = 0x8010A53C;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Once the record's +0xA drops below the threshold stored at 0x8010C250 by func_8010A1D0,
        /// this calls func_8006D58C with +0x26, +0x28 and +0x2A each minus 50. It then always runs
        /// func_8010A4A0 on the record. With threshold 250, a record at +0xA 260 skips that call
        /// and one at 240 makes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A54C(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A54C);
            c.V0 = 0x80110000;
            // The threshold is loaded as a signed 16-bit value before the frame is set up.
            c.V1 = (uint)((short)m.ReadU16(c.V0 - 0x3DB0));
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x000A));
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 0x0026));
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 0x0028));
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 0x002A));
                c.A1 = c.A1 - 50;
                c.A2 = c.A2 - 50;
                c.A3 = c.A3 - 50;
                c.RA = 0x8010A594;
                func_8006D58C(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x8010A59C;
            func_8010A4A0(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Same steps as ptr_8010A54C against the same threshold, but the three values are reduced
        /// by 10 instead of 50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A5AC(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A5AC);
            c.V0 = 0x80110000;
            c.V1 = (uint)((short)m.ReadU16(c.V0 - 0x3DB0));
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)((short)m.ReadU16(c.S0 + 0x000A));
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 0x0026));
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 0x0028));
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 0x002A));
                c.A1 = c.A1 - 10;
                c.A2 = c.A2 - 10;
                c.A3 = c.A3 - 10;
                c.RA = 0x8010A5F4;
                func_8006D58C(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x8010A5FC;
            func_8010A4A0(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Moves entry A0 of a table of 1620-byte entries at 0x800AD330 to a new +8 set relative to
        /// its partner A0 ^ 1. It then adds A2 to the entry's +0xA and calls func_8007A45C on the
        /// entry. The new +8 is the partner's +8 moved by A1 toward the side this entry was not on.
        /// If that crosses a bound from the 8-byte record at 0x800A1750 selected by the word at
        /// 0x800AAFC8, the entry goes 600 from the partner instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A60C(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A60C);
            c.SP = c.SP - 24;
            c.T1 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.T1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // A3 = 0x800AD330 + 1620*(A0+1), built by shifts: 8v-v=7v, 4*7v-v=27v,
            // 16*27v-27v=405v, 4*405v=1620v. A0 = 0 gives 0x800AD984.
            c.A3 = c.V1 + c.A0;
            // A0 ^ 1 picks the partner: 0 and 1 pair up, as do 2 and 3.
            c.V1 = c.T1 ^ 1;
            c.V1 = c.V1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = (uint)m.ReadU16(c.A3 + 0x0008);
            c.T0 = (uint)m.ReadU16(c.V1 + 0x0008);
            c.V0 = c.V0 - c.T0;
            // The difference of the two +8 values is moved to the top half so the int test reads
            // its 16-bit sign; 0x0010 - 0x0020 tests as negative.
            c.V0 = c.V0 << 16;
            // 0: turn around at A1, 1: store V0, 2: position already set
            int branch;
            if ((int)c.V0 <= 0)
            {
                c.V1 = 0x800A0000;
                // Entry at or below its partner: the candidate is partner + A1.
                c.A1 = c.T0 + c.A1;
                c.A0 = 0x800A0000;
                c.V0 = 0x800B0000;
                c.A0 = c.A0 + 5968;
                c.V1 = m.ReadU32(c.V0 - 0x5038);
                c.V0 = c.A1 << 16;
                c.V1 = c.V1 << 3;
                c.V1 = c.V1 + c.A0;
                // The word at 0x800AAFC8 indexes 8-byte records at 0x800A1750; the short at +2 is
                // the upper bound.
                c.V1 = (uint)((short)m.ReadU16(c.V1 + 0x0002));
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                // At or past the bound the entry is placed at partner - 600 and +0x10 is left
                // alone: partner 900, A1 200, bound 1000 gives 1100, so +8 becomes 300.
                if (c.V0 == 0)
                {
                    c.V0 = c.T0 - 600;
                    branch = 1;
                }
                else
                {
                    c.V0 = c.T0 - 600;
                    branch = 0;
                }
            }
            else
            {
                c.V1 = 0x800A0000;
                // Entry above its partner: the candidate is partner - A1, checked against the
                // negated short at +0 of the same record.
                c.A1 = c.T0 - c.A1;
                c.A0 = c.A1 << 16;
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x5038);
                c.V1 = c.V1 + 5968;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.V0 = (uint)((short)m.ReadU16(c.V0 + 0x0000));
                c.A0 = (uint)((int)c.A0 >> 16);
                c.V0 = 0 - c.V0;
                c.A0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                // Below that lower bound the entry is placed at partner + 600 and stored right
                // away; otherwise the candidate is used.
                if (c.A0 == 0)
                {
                    c.V0 = c.T0 + 600;
                    branch = 0;
                }
                else
                {
                    c.V0 = c.T0 + 600;
                    m.WriteU16(c.A3 + 0x0008, (ushort)(c.V0));
                    branch = 2;
                }
            }
            if (branch == 0)
            {
                c.V0 = (uint)m.ReadU16(c.A3 + 0x0010);
                m.WriteU16(c.A3 + 0x0008, (ushort)(c.A1));
                // +0x10 advances by 0x800 modulo 0x1000: 0x300 becomes 0xB00, and 0xC00 becomes
                // 0x400.
                c.V0 = c.V0 + 0x0800;
                c.V0 = c.V0 & 0x0FFF;
                m.WriteU16(c.A3 + 0x0010, (ushort)(c.V0));
            }
            else if (branch == 1)
            {
                m.WriteU16(c.A3 + 0x0008, (ushort)(c.V0));
            }
            c.A1 = 0x800B0000;
            c.A1 = c.A1 - 0x2CD0;
            c.V1 = c.T1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            // S0 is the same entry address as A3, kept in a saved register across the call below.
            c.S0 = c.S0 + c.A1;
            c.V0 = (uint)m.ReadU16(c.S0 + 0x000A);
            c.A1 = c.A1 + 0x0654;
            m.WriteU8(c.S0 + 0x0591, (byte)(0));
            // A2 is still the caller's third argument; +0xA gains it as 16 bits.
            c.V0 = c.V0 + c.A2;
            m.WriteU16(c.S0 + 0x000A, (ushort)(c.V0));
            c.V0 = c.T1 << 3;
            c.V0 = c.V0 - c.T1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            // A0 = 0x800AD330 + 0x654 + 1620*A0, and 0x654 is 1620, so this is the same entry as
            // S0.
            c.A0 = c.A0 + c.A1;
            c.RA = 0x8010A77C;
            func_8007A45C(c, m);
            c.V0 = 1;
            // +0x591 is 0 while func_8007A45C runs and is set to 1 once it returns.
            m.WriteU8(c.S0 + 0x0591, (byte)(c.V0));
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Takes the low 16 bits of A0 as a signed index n, sets the byte at 0x8010C200 + n to 1
        /// and clears the byte at 0x8010C202 + n. For n = 1 it sets 0x8010C201 and clears
        /// 0x8010C203; n = -1 reaches 0x8010C1FF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A794_NIG_rel1(CpuContext c, IMemory m)
        {
        	CallRing.Enter(0x8010A794);
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 0x3E00;
            c.A0 = c.A0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.V0 = c.A0 + c.V0;
            c.V1 = 1;
            m.WriteU8(c.V0 + 0x0000, (byte)(c.V1));
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 0x3DFE;
            c.A0 = c.A0 + c.V0;
            m.WriteU8(c.A0 + 0x0000, (byte)(0));
            return;
        }
    }
}
