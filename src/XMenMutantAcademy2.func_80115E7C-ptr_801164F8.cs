/*
 * Creates and advances entries in a table of 64-byte slots at 0x800B0000 - 3352, using MIPS-style
 * registers: arguments arrive in A0–A3 and on the stack, S registers and RA are saved around each
 * body, and results leave in V0. Each of the three creators asks func_80043984 for a slot index
 * and records it, or -1 when none comes back, at 0x800B0000 - 20056. It then fills the slot's
 * halfword fields, stores at offset 56 the value one ptr_ method passes to CallRing.Enter, and
 * ends with func_8006D400(slot, 2). Each call of a ptr_ method advances one slot, passed in A0, by
 * one step, and hands it to func_80043B50 when its counter at offset 24 runs out. Three global
 * words at 0x80120000 - 28116, -28112 and -28108 hold a 0/1 phase, each shared by every slot
 * advanced through its method.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
        {
            /// <summary>
            /// Sets up a slot whose position comes from func_8007FB10. A0 picks a 1620-byte record
            /// and A1 is passed on and kept at +32. A2 becomes the countdown at +24. A3 and the
            /// fifth and sixth arguments go to func_8006D58C.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80115E7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115E7Cu);
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 104u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A3;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x80115EACu;
            // A0–A3 were moved into S registers first because argument registers are not preserved
            // across calls; V0 returns a slot index or 0xFFFFFFFF.
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // Both branches store the result to the same global, so it always reflects the latest
            // attempt, failures included; on failure nothing else is touched and V0 stays -1.
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                // Slot address = index * 64 + (0x800B0000 - 3352); e.g. index 3 lies 192 bytes
                // past the table base.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.V0 = 0x80110000u;
                // In this 112-byte frame SP+128 and SP+132 are the caller's SP+16 and SP+20, the
                // fifth and sixth arguments.
                c.A2 = m.ReadU32(c.SP + 128u);
                c.A3 = m.ReadU32(c.SP + 132u);
                // 0x80110000 + 24512 = 0x80115FC0, the value ptr_80115FC0 passes to
                // CallRing.Enter; it goes into word 56 of the slot.
                c.V0 = c.V0 + 24512u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 11u;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 0x80115EF8u;
                func_8006D58C(c, m);
                c.RA = 0x80115F00u;
                // The V0 from func_8003246C is masked to 0..4095 and kept in S1 for field +18.
                func_8003246C(c, m);
                // V1 becomes 27 * A0 ((8s - s) * 4 - s), then A1 becomes 1620 * A0 ((16 * 27s -
                // 27s) * 4); e.g. A0 = 2 selects 0x800B0000 - 9852 + 3240.
                c.V1 = c.S2 << 3;
                c.V1 = c.V1 - c.S2;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S2;
                c.A1 = c.V1 << 4;
                c.A1 = c.A1 - c.V1;
                c.A1 = c.A1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.A1 + c.A0;
                // func_8007FB10 fills a buffer at SP+24; the zero words at SP+16 and SP+20 are its
                // fifth and sixth arguments. ptr_80115FC0 repeats this exact query from +52 and
                // +32 on every step.
                c.A1 = c.SP + 24u;
                c.A2 = c.S3;
                c.A3 = 0u;
                c.S1 = c.V0 & 4095u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x80115F44u;
                func_8007FB10(c, m);
                // Buffer halfwords 8, 10 and 12 (SP+32..36) become the slot position at +8, +10,
                // +12.
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                c.A0 = c.S0;
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 36u);
                // 0xFFFFFFEC stored as a halfword at +30 is -20.
                c.V0 = 0xFFFFFFECu;
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.V0 = 1u;
                m.WriteU16(c.A0 + 20u, (ushort)0);
                m.WriteU16(c.A0 + 22u, (ushort)0);
                // +24 is the countdown ptr_80115FC0 decrements. +34 = 1 enables that method's
                // scaling and keeps +20/+22 from being forced to 2000.
                m.WriteU16(c.A0 + 24u, (ushort)c.S4);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 18u, (ushort)c.S1);
                m.WriteU16(c.A0 + 52u, (ushort)c.S2);
                m.WriteU16(c.A0 + 32u, (ushort)c.S3);
                m.WriteU16(c.A0 + 34u, (ushort)c.V0);
                m.WriteU8(c.A0 + 60u, (byte)c.V0);
                m.WriteU16(c.A0 + 12u, (ushort)c.V1);
                c.RA = 0x80115FA0u;
                // Unlike func_80116238, the slot index is not placed back in V0 before returning.
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }

            /// <summary>
            /// Advances a slot made by func_80115E7C by one step. It refreshes the position from
            /// func_8007FB10 using the stored record index and value, alternates +18 through a
            /// shared phase word, ramps +20/+22, and counts +24 down toward release.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80115FC0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80115FC0u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            c.A1 = c.SP + 24u;
            c.A3 = 0u;
            c.A0 = 0x800B0000u;
            m.WriteU32(c.SP + 96u, c.RA);
            m.WriteU32(c.SP + 92u, c.S1);
            // Fields are read sign-extended; +52 selects the same 1620-byte record as at creation,
            // and +34 is kept in S1 for later checks.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 52u);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 32u);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 34u);
            c.A0 = c.A0 - 9852u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.RA = 0x8011601Cu;
            func_8007FB10(c, m);
            c.A0 = 0x80120000u;
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            // The phase word is global. 0 means set it to 1 and add 75 to +18; 1 means set it to 0
            // and subtract 75; any other value changes neither. Consecutive calls across all such
            // slots thus alternate +75 and -75.
            c.V1 = m.ReadU32(c.A0 - 28116u);
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 36u);
            if (c.V1 != 0u)
            {
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);
                c.V0 = 1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                    m.WriteU32(c.A0 - 28116u, 0u);
                    c.V0 = c.V0 - 75u;
                    m.WriteU16(c.S0 + 18u, (ushort)c.V0);
                }
            }
            else
            {
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                c.V1 = 1u;
                m.WriteU32(c.A0 - 28116u, c.V1);
                c.V0 = c.V0 + 75u;
                m.WriteU16(c.S0 + 18u, (ushort)c.V0);
            }
            // When the countdown is below 5 and +34 is nonzero, func_8006D58C receives x - (x >>
            // 2) for each of +38, +40, +42, e.g. 100 → 75 and -100 → -75.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 != 0u)
            {
                if (c.S1 == 0u)
                {
                    c.A0 = c.S0;
                }
                else
                {
                    c.A0 = c.S0;
                    c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                    c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                    c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                    // Shifting left 16 then arithmetically right 16 sign-extends the halfword;
                    // right 18 instead yields that value divided by 4, rounded toward minus
                    // infinity.
                    c.A1 = c.A1 << 16;
                    c.V0 = (uint)((int)c.A1 >> 16);
                    c.A1 = (uint)((int)c.A1 >> 18);
                    c.A1 = c.V0 - c.A1;
                    c.A2 = c.A2 << 16;
                    c.V0 = (uint)((int)c.A2 >> 16);
                    c.A2 = (uint)((int)c.A2 >> 18);
                    c.A2 = c.V0 - c.A2;
                    c.A3 = c.A3 << 16;
                    c.V0 = (uint)((int)c.A3 >> 16);
                    c.A3 = (uint)((int)c.A3 >> 18);
                    c.A3 = c.V0 - c.A3;
                    c.RA = 0x801160D0u;
                    func_8006D58C(c, m);
                }
            }
            // +20 and +22 each grow by 1000; once +20 passes 3000 both are set to 3000. From 0:
            // 1000, 2000, 3000, then 4000 is clamped to 3000.
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.V0 = c.V0 + 1000u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 20u);
            c.V0 = c.V0 + 1000u;
            c.V1 = (uint)((int)c.V1 < 3001 ? 1 : 0);
            if (c.V1 != 0u)
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                c.V0 = 3000u;
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            // A zero +34 forces both fields to 2000, overriding the ramp.
            if (c.S1 != 0u)
            {
                c.V0 = 2000u;
            }
            else
            {
                c.V0 = 2000u;
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            // The decremented counter is tested as a signed halfword: at 0 or below the slot goes
            // to func_80043B50. A countdown of 0 wraps to -1 and releases on the first call; 30
            // lasts 30 calls.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80116138u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }

            /// <summary>
            /// Steps a slot without refreshing its position. +20 and +22 grow by 800 per call with
            /// no clamp, so they wrap as halfwords. The phase word at 0x80120000 - 28112 alternates
            /// +18 by ±75. Scaled copies of +38..+42 reach func_8006D58C whenever +24 &lt; 5,
            /// regardless of +34.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011614C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011614Cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 20u);
            c.A0 = 0x80120000u;
            c.V0 = c.V0 + 800u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.V1 = m.ReadU32(c.A0 - 28112u);
            c.V0 = c.V0 + 800u;
            if (c.V1 != 0u)
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                c.V0 = 1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                    m.WriteU32(c.A0 - 28112u, 0u);
                    c.V0 = c.V0 - 75u;
                    m.WriteU16(c.S0 + 18u, (ushort)c.V0);
                }
            }
            else
            {
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                c.V1 = 1u;
                m.WriteU32(c.A0 - 28112u, c.V1);
                c.V0 = c.V0 + 75u;
                m.WriteU16(c.S0 + 18u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                c.A1 = c.A1 << 16;
                // Same x - (x >> 2) scaling as ptr_80115FC0, with T0, V1 and V0 holding the
                // sign-extended values.
                c.T0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A2 = c.A2 << 16;
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A1 = c.T0 - c.A1;
                c.A2 = c.V1 - c.A2;
                c.A3 = c.V0 - c.A3;
                c.RA = 0x80116204u;
                func_8006D58C(c, m);
            }
            // Countdown as in ptr_80115FC0: release through func_80043B50 when the signed result
            // is 0 or less.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80116228u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

            /// <summary>
            /// Creates a slot stepped by ptr_8011632C. A0–A2 become the position at +8..+12
            /// directly and A3 the countdown at +24. The stack arguments at caller SP+16, +20 and
            /// +24 (SP+64..72 in this 48-byte frame) go to func_8006D58C. Returns the slot index in
            /// V0, or -1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80116238(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80116238u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x8011626Cu;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S1 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            if (c.S1 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S1);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S1);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 0x80110000u;
                c.A1 = m.ReadU32(c.SP + 64u);
                // 0x80110000 + 25388 = 0x8011632C, the value ptr_8011632C passes to
                // CallRing.Enter.
                c.V0 = c.V0 + 25388u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 11u;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.A2 = m.ReadU32(c.SP + 68u);
                c.A3 = m.ReadU32(c.SP + 72u);
                c.A0 = c.S0;
                c.RA = 0x801162B8u;
                func_8006D58C(c, m);
                c.RA = 0x801162C0u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2u;
                // +20 and +22 start at 3000, and ptr_8011632C never changes them; +18 gets the
                // masked func_8003246C result and +30 gets -20.
                c.V1 = 3000u;
                c.V0 = c.V0 & 4095u;
                m.WriteU16(c.A0 + 18u, (ushort)c.V0);
                c.V0 = 0xFFFFFFECu;
                m.WriteU16(c.A0 + 8u, (ushort)c.S2);
                m.WriteU16(c.A0 + 10u, (ushort)c.S3);
                m.WriteU16(c.A0 + 12u, (ushort)c.S4);
                m.WriteU16(c.A0 + 20u, (ushort)c.V1);
                m.WriteU16(c.A0 + 22u, (ushort)c.V1);
                m.WriteU16(c.A0 + 24u, (ushort)c.S5);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 0x80116304u;
                func_8006D400(c, m);
                // V0 is reloaded with the index because func_8006D400 may have changed it.
                c.V0 = c.S1;
            }
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

            /// <summary>
            /// One step does three things: +18 alternates by ±75 through the phase word at
            /// 0x80120000 - 28108, scaled copies of +38..+42 go to func_8006D58C while +24 &lt; 5,
            /// and +24 is decremented, releasing at 0 or below.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011632C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011632Cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x80120000u;
            c.V1 = m.ReadU32(c.A0 - 28108u);
            if (c.V1 != 0u)
            {
                // RA is saved on both paths since later calls overwrite it.
                m.WriteU32(c.SP + 20u, c.RA);
                c.V0 = 1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                    m.WriteU32(c.A0 - 28108u, 0u);
                    c.V0 = c.V0 - 75u;
                    m.WriteU16(c.S0 + 18u, (ushort)c.V0);
                }
            }
            else
            {
                m.WriteU32(c.SP + 20u, c.RA);
                c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                c.V1 = 1u;
                m.WriteU32(c.A0 - 28108u, c.V1);
                c.V0 = c.V0 + 75u;
                m.WriteU16(c.S0 + 18u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24u);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38u);
                c.A2 = (uint)m.ReadU16(c.S0 + 40u);
                c.A3 = (uint)m.ReadU16(c.S0 + 42u);
                c.A1 = c.A1 << 16;
                c.T0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A2 = c.A2 << 16;
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A1 = c.T0 - c.A1;
                c.A2 = c.V1 - c.A2;
                c.A3 = c.V0 - c.A3;
                c.RA = 0x801163D0u;
                func_8006D58C(c, m);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x801163F4u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

            /// <summary>
            /// Creates a short-lived slot stepped by ptr_801164F8: kind 28 at +2, position from
            /// A0..A2, and zero step values at +32..+36. It sets +20/+22 to 200 and +30 to -100,
            /// and starts the counter at +24 at 0. A3 and the fifth and sixth arguments go to
            /// func_8006D58C.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80116404(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80116404u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x80116434u;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.V0 = 0x80110000u;
                // 0x80110000 + 25848 = 0x801164F8, the value ptr_801164F8 passes to
                // CallRing.Enter.
                c.V0 = c.V0 + 25848u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 28u;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.A2 = m.ReadU32(c.SP + 56u);
                c.A3 = m.ReadU32(c.SP + 60u);
                c.A1 = c.S1;
                c.RA = 0x80116480u;
                func_8006D58C(c, m);
                c.RA = 0x80116488u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2u;
                c.V1 = 200u;
                c.V0 = c.V0 & 4095u;
                m.WriteU16(c.A0 + 18u, (ushort)c.V0);
                // 0xFFFFFF9C stored as a halfword at +30 is -100.
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16(c.A0 + 32u, (ushort)0);
                m.WriteU16(c.A0 + 34u, (ushort)0);
                m.WriteU16(c.A0 + 36u, (ushort)0);
                m.WriteU16(c.A0 + 8u, (ushort)c.S2);
                m.WriteU16(c.A0 + 10u, (ushort)c.S3);
                m.WriteU16(c.A0 + 12u, (ushort)c.S4);
                m.WriteU16(c.A0 + 20u, (ushort)c.V1);
                m.WriteU16(c.A0 + 22u, (ushort)c.V1);
                m.WriteU16(c.A0 + 24u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 0x801164D8u;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

            /// <summary>
            /// Steps a slot made by func_80116404: it passes shrunken copies of +38..+42 to
            /// func_8006D58C and adds the step values to the position. It also eases the vertical
            /// step at +34 toward 0, clamps +10, and releases the slot once its rising counter
            /// reaches 15.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801164F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801164F8u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            // Each value becomes x - (x >> 3) - (x >> 4) with arithmetic shifts, about 13/16: 160
            // → 130, -160 → -130.
            c.A1 = c.A1 << 16;
            c.T1 = (uint)((int)c.A1 >> 16);
            c.V0 = (uint)((int)c.A1 >> 19);
            c.T1 = c.T1 - c.V0;
            c.A1 = (uint)((int)c.A1 >> 20);
            c.A2 = c.A2 << 16;
            c.T0 = (uint)((int)c.A2 >> 16);
            c.V0 = (uint)((int)c.A2 >> 19);
            c.T0 = c.T0 - c.V0;
            c.A2 = (uint)((int)c.A2 >> 20);
            c.A3 = c.A3 << 16;
            c.V1 = (uint)((int)c.A3 >> 16);
            c.V0 = (uint)((int)c.A3 >> 19);
            c.V1 = c.V1 - c.V0;
            c.A3 = (uint)((int)c.A3 >> 20);
            c.A1 = c.T1 - c.A1;
            c.A2 = c.T0 - c.A2;
            c.A3 = c.V1 - c.A3;
            c.RA = 0x80116560u;
            func_8006D58C(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.V1 = (uint)m.ReadU16(c.S0 + 32u);
            c.A0 = (uint)m.ReadU16(c.S0 + 10u);
            c.A1 = (uint)m.ReadU16(c.S0 + 36u);
            // +8 += +32, +10 += +34 + 12, +12 += +36. With the zeros from func_80116404, +10 rises
            // by 12 per call until the clamp below holds it at 0.
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 + 12u;
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 34u);
            c.V1 = (uint)m.ReadU16(c.S0 + 12u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34u);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 34u);
            // A negative +34 is raised by 6 and written back; a non-negative one is left. The next
            // check resets anything above 0, so -15 goes -9, -3, then 3 → 0, and stays 0.
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.V1 + 6u;
            }
            else
            {
                c.V0 = c.V1 + 6u;
                m.WriteU16(c.S0 + 34u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34u);
            if ((int)c.V0 > 0)
            {
                m.WriteU16(c.S0 + 34u, (ushort)0);
            }
            // +10 is held at or below 0 as a signed halfword.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
            if ((int)c.V0 > 0)
            {
                m.WriteU16(c.S0 + 10u, (ushort)0);
            }
            // The counter rises by one per call; the call that makes it 15 or more releases the
            // slot, the 15th call when starting from 0.
            c.V0 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 15 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x801165FCu;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
