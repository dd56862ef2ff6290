/*
 * Creates and animates short-lived 64-byte slot records in the table at 0x801B0000 - 3352.
 * func_801098E0 and func_80109E50 each claim a slot from func_80043984, store its index (or -1) in
 * the word at 0x801B0000 - 20056, and fill it from a 1620-byte entry (table at 0x801B0000 - 9852)
 * through func_8007FB10. Each also stores a handler address at slot offset 56: 0x80109B9C for
 * ptr_80109B9C_PHO_rel1 or 0x80109F98 for ptr_80109F98. Each handler takes the slot address in A0,
 * advances a 16-bit counter at offset 24, moves the slot, and releases it with func_80043B50. The
 * handlers share the word at 0x801B0000 - 20684 as a cycling input, and func_80109DF8 only turns
 * an entry index into that entry's address before calling func_801098E0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Arguments are A0 (passed on to func_80013E14), A1 (1620-byte entry index), A2 (passed as
        /// A2+1 to func_80010D3C and kept at offset 52) and A3 (selects the launch velocity); on
        /// success the slot gets position, speeds and flags, and its handler is set to
        /// ptr_80109B9C_PHO_rel1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801098E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148571360u);
            // The 112-byte frame holds S0-S4 and RA at SP+88..108, two stack arguments at
            // SP+16/20, and func_8007FB10's output buffer starting at SP+24; the epilogue restores
            // them in reverse.
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 92, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A3;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            c.RA = 0x80109910u;
            // Returns a slot index in V0, or -1 when no slot is available.
            func_80043984(c, m);
            c.V1 = 0x801B0000u;
            c.S2 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            if (c.S2 == c.V0)
            {
                // The global is written on both paths, so it holds -1 after a failed claim and
                // nothing else is touched.
                m.WriteU32(c.V1 - 20056, c.S2);
            }
            else
            {
                m.WriteU32(c.V1 - 20056, c.S2);
                c.A0 = c.S1;
                c.A1 = c.S2;
                c.RA = 0x80109930u;
                func_80013E14(c, m);
                c.V0 = 1u;
                // A3 cases: 1 gives +32=90, +34=70, +18=500; 2 gives 90, -70, -500; 0 gives 90, 0,
                // 0; any other value sets only +32=40 and leaves +34 and +18 as they were.
                if (c.S0 == c.V0)
                {
                    c.V0 = ((int)c.S0 < 2) ? 1u : 0u;
                    c.V0 = 0x801B0000u;
                    c.V0 = c.V0 - 3352;
                    // Slot address is base plus index*64; slot 3, for example, is at 0x801B0000 -
                    // 3352 + 192.
                    c.V1 = c.S2 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x5Au;
                    m.WriteU16(c.V1 + 32, (ushort)c.V0);
                    c.V0 = 0x46u;
                    m.WriteU16(c.V1 + 34, (ushort)c.V0);
                    c.V0 = 0x1F4u;
                    m.WriteU16(c.V1 + 18, (ushort)c.V0);
                    c.V0 = 0x80109B9Cu;
                }
                else
                {
                    c.V0 = ((int)c.S0 < 2) ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = 2u;
                        if (c.S0 == c.V0)
                        {
                            c.V0 = 0x801B0000u;
                            c.V0 = c.V0 - 3352;
                            c.V1 = c.S2 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x5Au;
                            m.WriteU16(c.V1 + 32, (ushort)c.V0);
                            // Stored as 16 bits, 0xFFFFFFBA is -70 and 0xFFFFFE0C is -500,
                            // mirroring case 1.
                            c.V0 = 0xFFFFFFBAu;
                            m.WriteU16(c.V1 + 34, (ushort)c.V0);
                            c.V0 = 0xFFFFFE0Cu;
                            m.WriteU16(c.V1 + 18, (ushort)c.V0);
                            c.V0 = 0x80109B9Cu;
                        }
                        else
                        {
                            c.V0 = 0x801B0000u;
                            c.V0 = c.V0 - 3352;
                            c.V1 = c.S2 << 6;
                            c.V1 = c.V1 + c.V0;
                            // A3 greater than 2 lands here.
                            c.V0 = 0x28u;
                            m.WriteU16(c.V1 + 32, (ushort)c.V0);
                            c.V0 = 0x80109B9Cu;
                        }
                    }
                    else
                    {
                        c.V0 = 2u;
                        // Only A3 below 2 reaches this test, so the else branch handles negative
                        // A3.
                        if (c.S0 == 0u)
                        {
                            c.V0 = 0x801B0000u;
                            c.V0 = c.V0 - 3352;
                            c.V1 = c.S2 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x5Au;
                            m.WriteU16(c.V1 + 32, (ushort)c.V0);
                            c.V0 = 0x80109B9Cu;
                            m.WriteU16(c.V1 + 34, (ushort)0);
                            m.WriteU16(c.V1 + 18, (ushort)0);
                        }
                        else
                        {
                            c.V0 = 0x801B0000u;
                            c.V0 = c.V0 - 3352;
                            c.V1 = c.S2 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x28u;
                            m.WriteU16(c.V1 + 32, (ushort)c.V0);
                            c.V0 = 0x80109B9Cu;
                        }
                    }
                }
                // Every branch leaves 0x80109B9C in V0, so offset 56 always gets the entry of
                // ptr_80109B9C_PHO_rel1.
                m.WriteU32(c.V1 + 56, c.V0);
                // The low 16 bits of func_80010D3C's result are stored at slot offset 2 once it
                // returns.
                c.A0 = c.S4 + 1;
                c.A1 = 6u;
                c.RA = 0x80109A08u;
                func_80010D3C(c, m);
                c.V1 = 0x801B0000u;
                c.V1 = c.V1 - 3352;
                c.A0 = c.S2 << 6;
                c.S1 = c.A0 + c.V1;
                c.A0 = c.S1;
                // Calls func_8006D58C with the slot and 100 in each of A1-A3.
                c.A1 = 0x64u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S1 + 2, (ushort)c.V0);
                c.RA = 0x80109A30u;
                func_8006D58C(c, m);
                // Shifts and subtractions give S3*1620: 7, 28, 27, 405, then 1620 times S3; S3=2
                // yields 3240.
                c.V0 = c.S3 << 3;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.S0 = 0x801B0000u;
                c.S0 = c.S0 - 9852;
                c.A0 = c.A0 + c.S0;
                // SP+24 is an output buffer whose halfwords at SP+32, 34 and 36 are copied into
                // the slot afterwards; the stack arguments are 0 at SP+16 and -50 at SP+20.
                c.A1 = c.SP + 24;
                c.V0 = 0xFFFFFFCEu;
                c.V1 = 0x801D0000u;
                c.V1 = c.V1 + 25072;
                m.WriteU32(c.SP + 20, c.V0);
                // S3*80 indexes 80-byte entries at 0x801D0000 + 25072, and the word at +52 of that
                // entry is the third argument.
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 16, 0u);
                c.A2 = m.ReadU32(c.V0 + 52);
                c.A3 = 0u;
                c.RA = 0x80109A8Cu;
                func_8007FB10(c, m);
                // S0 becomes base + 1620*(S3+1), so S0 - 1604 is offset 16 of entry S3 itself
                // (1620 - 1604 = 16).
                c.V1 = c.S3 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.S0 = c.S0 + c.V1;
                c.V0 = (uint)m.ReadU16(c.S0 - 1604);
                // Keeps the low 12 bits and subtracts 2048, so the first branch runs for 0..2048:
                // 0x1800 masks to 2048 and gives 0 (first branch), 0x0900 gives 256 (second).
                c.V0 = c.V0 & 0xFFFu;
                c.V0 = c.V0 - 2048;
                if ((int)c.V0 <= 0)
                {
                    c.V0 = 1u;
                    m.WriteU8(c.S1 + 6, (byte)c.V0);
                    // In the first branch the slot flag at +6 is 1, +16 is 0x800 and the
                    // horizontal speed at +32 is negated, so 90 becomes -90.
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
                    c.V1 = 0x800u;
                    m.WriteU16(c.S1 + 16, (ushort)c.V1);
                    c.V0 = 0u - c.V0;
                    m.WriteU16(c.S1 + 32, (ushort)c.V0);
                }
                else
                {
                    c.V0 = 1u;
                    m.WriteU8(c.S1 + 6, (byte)0);
                    m.WriteU16(c.S1 + 16, (ushort)0);
                }
                c.A2 = 0x801B0000u;
                c.A2 = c.A2 - 3352;
                c.A0 = c.S2 << 6;
                // -11472 plus 1620 equals -9852, so this reads offset 10 of the same entry S3; the
                // value goes to slot offset 36.
                c.A1 = 0x801B0000u;
                c.A1 = c.A1 - 11472;
                c.V0 = c.S3 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                c.V0 = (uint)m.ReadU16(c.V0 + 10);
                c.A0 = c.A0 + c.A2;
                m.WriteU16(c.A0 + 36, (ushort)c.V0);
                // The three halfwords written by func_8007FB10 become the slot position at +8, +10
                // and +12; ptr_80109B9C_PHO_rel1 later adds +32 and +34 to +8 and +10.
                c.V0 = (uint)m.ReadU16(c.SP + 32);
                m.WriteU16(c.A0 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 10, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 36);
                // Fixed setup: +20=5000, +22=3000, +24 (the handler's age counter)=0, +4=0, +14=0,
                // +30=-100, +52=low 16 bits of S4.
                c.V0 = 0x1388u;
                m.WriteU16(c.A0 + 20, (ushort)c.V0);
                c.V0 = 0xBB8u;
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16(c.A0 + 24, (ushort)0);
                m.WriteU8(c.A0 + 4, (byte)0);
                m.WriteU16(c.A0 + 14, (ushort)0);
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                m.WriteU16(c.A0 + 52, (ushort)c.S4);
                m.WriteU16(c.A0 + 12, (ushort)c.V1);
                c.RA = 0x80109B7Cu;
                // Calls func_8006D400 with the slot and 2.
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }
        /// <summary>
        /// Per-call handler for slots set up by func_801098E0: refreshes offset 2, moves by the
        /// stored speeds, issues two func_8004431C / func_800436F8 call pairs at the new position
        /// and releases the slot when done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109B9C_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148572060u);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0;
            // Multiplying by 0x55555556 and taking HI minus the dividend's sign bit gives the
            // quotient truncated toward zero for division by 3; A1 becomes 6 plus the remainder.
            // The word 7 gives quotient 2, remainder 1, A1=7; the word -1 gives quotient 0,
            // remainder -1, A1=5.
            c.A0 = 0x55550000u;
            c.V0 = 0x801B0000u;
            c.V1 = m.ReadU32(c.V0 - 20684);
            c.A0 = c.A0 | 0x5556u;
            long a = (long)(int)c.V1 * (long)(int)c.A0;
            c.LO = (uint)a;
            c.HI = (uint)((ulong)a >> 32);
            m.WriteU32(c.SP + 28, c.RA);
            // The byte at +52 plus one is the first argument, as in func_801098E0's call.
            c.A0 = (uint)m.ReadU8(c.S0 + 52);
            c.V0 = (uint)(((int)c.V1) >> 31);
            c.A0 = c.A0 + 1;
            c.T0 = c.HI;
            c.A1 = c.T0 - c.V0;
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.A1 = c.V1 - c.V0;
            c.A1 = c.A1 + 6;
            c.RA = 0x80109BE8u;
            func_80010D3C(c, m);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A3 = 0u;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            // x += +32 and y += +34, both kept to 16 bits and so wrapping on overflow.
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.A0 = (uint)m.ReadU16(c.S0 + 32);
            c.V1 = (uint)m.ReadU16(c.S0 + 10);
            c.A1 = (uint)m.ReadU16(c.S0 + 34);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 10, (ushort)c.V1);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10);
            // Offset 24 is the age counter that the end test reads.
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            // func_8004431C receives x, y, z, 0 in A0-A3 and 0 in both stack slots.
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80109C34u;
            func_8004431C(c, m);
            // The two pairs differ only in the second func_800436F8 argument, 220 then 200.
            c.A0 = 0xFFu;
            c.A1 = 0xDCu;
            c.A2 = 0u;
            c.RA = 0x80109C44u;
            func_800436F8(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80109C60u;
            func_8004431C(c, m);
            c.A0 = 0xFFu;
            c.A1 = 0xC8u;
            c.A2 = 0u;
            c.RA = 0x80109C70u;
            func_800436F8(c, m);
            // The slot stays only while age is below 30 and y, read as signed, is negative; age 30
            // or y reaching 0 or above calls func_80043B50.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = ((int)c.V0 < 30) ? 1u : 0u;
            bool keep = c.V0 != 0;
            if (keep)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
                keep = (int)c.V0 < 0;
            }
            if (!keep)
            {
                c.A0 = c.S0;
                c.RA = 0x80109C9Cu;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 32;
        }
        /// <summary>
        /// Per-call handler that moves x by +32 but sets y from a trigonometric function of the age
        /// instead of a speed, then issues the same two call pairs and releases at age 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109CAC_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148572332u);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x55550000u;
            c.V0 = 0x801B0000u;
            c.V1 = m.ReadU32(c.V0 - 20684);
            c.A0 = c.A0 | 0x5556u;
            long a = (long)(int)c.V1 * (long)(int)c.A0;
            c.LO = (uint)a;
            c.HI = (uint)((ulong)a >> 32);
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 28, c.S1);
            // The signed height at +36 is read before any update and serves as the base for y.
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 36);
            c.A0 = (uint)m.ReadU8(c.S0 + 52);
            c.V0 = (uint)(((int)c.V1) >> 31);
            c.A0 = c.A0 + 1;
            c.T0 = c.HI;
            c.A1 = c.T0 - c.V0;
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.A1 = c.V1 - c.V0;
            c.A1 = c.A1 + 6;
            c.RA = 0x80109D00u;
            func_80010D3C(c, m);
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.V1 = (uint)m.ReadU16(c.S0 + 32);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 34);
            c.V0 = c.V0 + c.V1;
            // Here +34 only chooses rcos (non-zero) or rsin (zero); it is not added to y.
            if (c.A0 != 0)
            {
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                // The angle argument is age*128, so age 8 gives 1024; this uses the age before the
                // increment below.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 24);
                c.A0 = c.A0 << 7;
                c.RA = 0x80109D3Cu;
                rcos(c, m);
                c.V1 = c.V0 << 1;
            }
            else
            {
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 24);
                c.A0 = c.A0 << 7;
                c.RA = 0x80109D28u;
                rsin(c, m);
                c.V1 = c.V0 << 1;
            }
            // Builds 3v, 25v, then 200v and shifts right 12 arithmetically: a result of 2048 gives
            // 409600 >> 12 = 100, so y = base + 100 - 600 = base - 500.
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 3;
            c.V1 = (uint)(((int)c.V1) >> 12);
            c.V1 = c.V1 + c.S1;
            c.V1 = c.V1 - 600;
            m.WriteU16(c.S0 + 10, (ushort)c.V1);
            // z is forced to 0 on every call.
            m.WriteU16(c.S0 + 12, (ushort)0);
            c.A3 = 0u;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80109D8Cu;
            func_8004431C(c, m);
            c.A0 = 0xFFu;
            c.A1 = 0xDCu;
            c.A2 = 0u;
            c.RA = 0x80109D9Cu;
            func_800436F8(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80109DB8u;
            func_8004431C(c, m);
            c.A0 = 0xFFu;
            c.A1 = 0xC8u;
            c.A2 = 0u;
            c.RA = 0x80109DC8u;
            func_800436F8(c, m);
            // Only age decides release here; y is not tested.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = ((int)c.V0 < 30) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80109DE4u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 40;
        }
        /// <summary>
        /// Turns entry index A0 into that entry's address and calls func_801098E0 with it as A0,
        /// the index as A1, the caller's A1 as A2 and the caller's A2 as A3; the caller's A3 is not
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109DF8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148572664u);
            c.SP = c.SP - 24;
            c.T0 = c.A0;
            c.T1 = c.A1;
            c.A3 = c.A2;
            c.V0 = c.T0 << 3;
            c.V0 = c.V0 - c.T0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x801B0000u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.T0;
            m.WriteU32(c.SP + 16, c.RA);
            c.A2 = c.T1;
            c.RA = 0x80109E40u;
            func_801098E0(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Claims a slot and sets it up for ptr_80109F98, returning the slot index in V0, or -1
        /// when none is free. Arguments are A0 (entry index), A1 (passed as A1+1 to func_80010D3C),
        /// A2 (func_8007FB10 argument), A3 (countdown) and two stack words.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109E50(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148572752u);
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            c.RA = 0x80109E80u;
            func_80043984(c, m);
            c.V1 = 0x801B0000u;
            c.S1 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // V0 was just set to -1 and is not touched again on this path, so the caller gets -1.
            if (c.S1 == c.V0)
            {
                m.WriteU32(c.V1 - 20056, c.S1);
            }
            else
            {
                m.WriteU32(c.V1 - 20056, c.S1);
                // Same pattern as func_801098E0 but with 9 as the second argument; the result goes
                // to +2.
                c.A0 = c.S0 + 1;
                c.A1 = 9u;
                c.RA = 0x80109EA0u;
                func_80010D3C(c, m);
                c.V1 = 0x801B0000u;
                c.V1 = c.V1 - 3352;
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V1;
                c.A0 = c.S0;
                // Calls func_8006D58C with 128 for each value; ptr_80109F98 later lowers them for
                // its last five counts.
                c.A1 = 0x80u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.V0 = 0x80109F98u;
                m.WriteU32(c.S0 + 56, c.V0);
                c.RA = 0x80109ED4u;
                func_8006D58C(c, m);
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x801B0000u;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24;
                c.A2 = c.S3;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16, 0u);
                m.WriteU32(c.SP + 20, 0u);
                c.RA = 0x80109F14u;
                func_8007FB10(c, m);
                // +32 keeps the func_8007FB10 argument so ptr_80109F98 can repeat the lookup; +34
                // and +36 start as zero x and y offsets.
                m.WriteU16(c.S0 + 32, (ushort)c.S3);
                m.WriteU16(c.S0 + 34, (ushort)0);
                m.WriteU16(c.S0 + 36, (ushort)0);
                c.V0 = (uint)m.ReadU16(c.SP + 32);
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34);
                c.A0 = c.S0;
                // y is placed 50 below the looked-up value, matching the -50 the handler applies
                // each call.
                c.V0 = c.V0 - 50u;
                m.WriteU16(c.A0 + 10, (ushort)c.V0);
                // With a 112-byte frame, SP+128 and SP+132 are the caller's SP+16 and SP+20, the
                // fifth and sixth arguments, stored at +20 and +22.
                c.V0 = m.ReadU32(c.SP + 128);
                c.V1 = (uint)m.ReadU16(c.SP + 36);
                m.WriteU16(c.A0 + 20, (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 132);
                c.A1 = 2u;
                // +24 is the countdown that ptr_80109F98 decrements; +52 keeps the entry index for
                // its lookups.
                m.WriteU16(c.A0 + 24, (ushort)c.S4);
                m.WriteU8(c.A0 + 4, (byte)0);
                m.WriteU16(c.A0 + 14, (ushort)0);
                m.WriteU16(c.A0 + 52, (ushort)c.S2);
                m.WriteU16(c.A0 + 12, (ushort)c.V1);
                m.WriteU16(c.A0 + 22, (ushort)c.V0);
                c.V0 = 0x32u;
                m.WriteU16(c.A0 + 30, (ushort)c.V0);
                c.RA = 0x80109F74u;
                func_8006D400(c, m);
                c.V0 = c.S1;
            }
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }
        /// <summary>
        /// Per-call handler that keeps the slot at its entry's looked-up position plus the offsets
        /// at +34/+36, fades it over the last five counts and releases it once the countdown passes
        /// zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109F98(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148573080u);
            c.SP = c.SP - 96;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A0;
            // 0x2AAAAAAB with the same sign correction divides by 6; the word minus 6*quotient is
            // stored at +48, so 13 gives quotient 2 and stores 1.
            c.A2 = 0x2AAA0000u;
            c.A2 = c.A2 | 0xAAABu;
            c.A1 = c.SP + 24;
            c.A3 = 0u;
            c.V0 = 1u;
            c.A0 = 0x801B0000u;
            c.T0 = m.ReadU32(c.A0 - 20684);
            c.A0 = 0x801B0000u;
            c.A0 = c.A0 - 9852;
            m.WriteU32(c.SP + 92, c.RA);
            // The signed entry index at +52 times 1620 selects the entry passed to func_8007FB10.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 52);
            long a = (long)(int)c.T0 * (long)(int)c.A2;
            c.LO = (uint)a;
            c.HI = (uint)((ulong)a >> 32);
            m.WriteU32(c.S0 + 44, c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = (uint)(((int)c.T0) >> 31);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.T1 = c.HI;
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 1;
            c.T0 = c.T0 - c.V0;
            m.WriteU32(c.S0 + 48, c.T0);
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x8010A028u;
            func_8007FB10(c, m);
            // x = lookup x + (+34), y = lookup y + (+36) - 50, z = lookup z, all truncated to 16
            // bits.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            c.V1 = (uint)m.ReadU16(c.S0 + 34);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 36);
            c.V1 = (uint)m.ReadU16(c.SP + 34);
            c.V0 = c.V0 - 50u;
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.S0 + 10, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.SP + 36);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            // For counts below 5, func_8006D58C gets 25*count in A1-A3 (3v, 24v, then 25v): count
            // 4 gives 100, count 0 gives 0.
            c.V0 = ((int)c.V1 < 5) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = c.V1 << 1;
                c.A1 = c.A1 + c.V1;
                c.A1 = c.A1 << 3;
                c.A1 = c.A1 + c.V1;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x8010A084u;
                func_8006D58C(c, m);
            }
            // After the decrement, shifting left 16 tests bit 15 of the stored halfword: 0 becomes
            // 0xFFFF and the slot is released, so a starting count N gives N+1 calls.
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 - 1;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 < 0)
            {
                c.A0 = c.S0;
                c.RA = 0x8010A0A8u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 96;
        }
    }
}
