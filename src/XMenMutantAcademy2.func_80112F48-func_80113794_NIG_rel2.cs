using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// VRAM: 0x80112F48
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112F48(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112F48u);
        // Arguments five to ten come from the caller's stack at SP+16..SP+36, where the callers
        // store them.
        c.V1 = m.ReadU32(c.SP + 16); // lw
        c.T1 = m.ReadU32(c.SP + 20); // lw
        c.T2 = m.ReadU32(c.SP + 24); // lw
        c.T3 = m.ReadU32(c.SP + 28); // lw
        c.V0 = m.ReadU32(c.SP + 32); // lw
        c.T0 = m.ReadU32(c.SP + 36); // lw
        // Byte +4 and halfwords +14, +16 and +18 are reset on every call, so a reused slot starts
        // them at zero.
        m.WriteU8(c.A0 + 4, (byte) 0); // sb
        m.WriteU16(c.A0 + 52, (ushort) c.A1); // sh
        m.WriteU16(c.A0 + 8, (ushort) c.A2); // sh
        m.WriteU16(c.A0 + 10, (ushort) c.A3); // sh
        m.WriteU16(c.A0 + 14, 0); // sh
        m.WriteU16(c.A0 + 16, 0); // sh
        m.WriteU16(c.A0 + 18, 0); // sh
        m.WriteU16(c.A0 + 12, (ushort) c.V1); // sh
        // This one argument fills all three halfwords +20, +22 and +24.
        m.WriteU16(c.A0 + 20, (ushort) c.V0); // sh
        m.WriteU16(c.A0 + 22, (ushort) c.V0); // sh
        m.WriteU16(c.A0 + 24, (ushort) c.V0); // sh
        m.WriteU16(c.A0 + 32, (ushort) c.T1); // sh
        m.WriteU16(c.A0 + 34, (ushort) c.T2); // sh
        m.WriteU16(c.A0 + 36, (ushort) c.T3); // sh
        m.WriteU16(c.A0 + 30, (ushort) c.T0); // sh
    }

    /// <summary>
    /// VRAM: 0x80112FA0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112FA0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112FA0u);
        c.SP -= 80;
        m.WriteU32(c.SP + 72, c.FP); // sw
        c.FP = c.A0;
        m.WriteU32(c.SP + 60, c.S5); // sw
        c.S5 = 0; // addu $s5, $zero, $zero
        c.V0 = 0x800B0000u; // lui
        m.WriteU32(c.SP + 68, c.S7); // sw
        // Sprite slots are 64-byte records from 0x800AF2E8, and a slot's address is base + (index
        // << 6).
        c.S7 = c.V0 - 3352u; // addiu
        m.WriteU32(c.SP + 64, c.S6); // sw
        c.S6 = c.FP + 1; // addiu
        m.WriteU32(c.SP + 56, c.S4); // sw
        c.S4 = c.S5; // addu $s4, $zero, $s5
        m.WriteU32(c.SP + 76, c.RA); // sw
        m.WriteU32(c.SP + 52, c.S3); // sw
        m.WriteU32(c.SP + 48, c.S2); // sw
        m.WriteU32(c.SP + 44, c.S1); // sw
        m.WriteU32(c.SP + 40, c.S0); // sw
        // The incoming A1..A3 are kept in the caller's argument area because each call clobbers
        // the registers.
        m.WriteU32(c.SP + 84, c.A1); // sw
        m.WriteU32(c.SP + 88, c.A2); // sw
        m.WriteU32(c.SP + 92, c.A3); // sw
        do
        {
            c.RA = 0x80112FF8u; // jal 0x80043984
            func_80043984(c, m);
            c.S1 = c.V0; // addu $s1, $zero, $v0
            c.T1 = 0x800B0000u; // lui
            // Every allocation result, −1 included, is stored to 0x800AB1A8.
            m.WriteU32(c.T1 - 20056, c.S1); // sw
            c.T1 = 0xFFFFFFFFu; // addiu
            // −1 means no slot was had. That pair is skipped but still counts toward the seven
            // passes.
            if (c.S1 == c.T1)
            {
                c.S3 = c.S1; // addu $s3, $zero, $s1
            }
            else
            {
                c.S3 = c.S1; // addu $s3, $zero, $s1
                c.S1 <<= 6; // sll
                c.RA = 0x80113018u; // jal 0x8003246C
                func_8003246C(c, m);
                c.T1 = m.ReadU32(c.SP + 84); // lw
                c.V0 = c.V0 & 0x7F; // andi
                c.S2 = c.T1 - 64; // addiu
                // x = arg1 − 64 + (0..127), which is arg1−64 .. arg1+63.
                c.S2 += c.V0; // addu $s2, $s2, $v0
                c.RA = 0x8011302Cu; // jal 0x8003246C
                func_8003246C(c, m);
                c.T1 = m.ReadU32(c.SP + 88); // lw
                c.V0 = c.V0 & 0x3F; // andi
                c.S0 = c.T1 + 32; // addiu
                c.S0 -= c.V0; // subu $s0, $s0, $v0
                // y = arg2 + 32 − (0..63) − S4. S4 grows by 50 per pass (0, 50 … 300), so later
                // pairs start at smaller y.
                c.S0 -= c.S4; // subu $s0, $s0, $s4
                c.RA = 0x80113044u; // jal 0x8003246C
                func_8003246C(c, m);
                c.S1 += c.S7; // addu $s1, $s1, $s7
                c.A0 = c.S1; // addu $a0, $zero, $s1
                c.A1 = c.FP; // addu $a1, $zero, $fp
                c.A2 = c.S2; // addu $a2, $zero, $s2
                c.A3 = c.S0; // addu $a3, $zero, $s0
                c.T1 = m.ReadU32(c.SP + 92); // lw
                c.V0 = c.V0 & 0x3FF; // andi
                m.WriteU32(c.SP + 16, c.T1); // sw
                c.T1 = m.ReadU32(c.SP + 88); // lw
                // The value is in 0x400..0x7FF, and func_80112F48 writes it to +20, +22 and +24.
                c.V0 = c.V0 | 0x400; // ori
                m.WriteU32(c.SP + 32, c.V0); // sw
                m.WriteU32(c.SP + 36, 0); // sw
                // The threshold +32 = arg2 + 75 lies above the starting y (at most arg2 + 32)
                // unless 16-bit wrap intervenes. Since velocity −30 only lowers y, these sprites
                // fade from their first update.
                c.V1 = c.T1 + 75; // addiu
                m.WriteU32(c.SP + 20, c.V1); // sw
                c.V1 = unchecked((uint) -30); // addiu
                m.WriteU32(c.SP + 24, c.V1); // sw
                c.V1 = 50; // addiu
                m.WriteU32(c.SP + 28, c.V1); // sw
                c.RA = 0x80113090u; // jal 0x80112F48
                func_80112F48(c, m);
                c.A0 = c.S6; // addu $a0, $zero, $s6
                c.A1 = 0; // addu $a1, $zero, $zero
                c.RA = 0x8011309Cu; // jal 0x80010D3C
                func_80010D3C(c, m);
                c.A0 = c.S1; // addu $a0, $zero, $s1
                c.A1 = 128; // addiu
                c.A2 = c.A1; // addu $a2, $zero, $a1
                c.A3 = c.A1; // addu $a3, $zero, $a1
                c.T1 = 0x80110000u; // lui
                c.T1 += 13308; // addiu
                m.WriteU16(c.S1 + 2, (ushort) c.V0); // sh
                // +56 receives the address of ptr_801133FC, which moves, fades and frees the
                // sprite.
                m.WriteU32(c.S1 + 56, c.T1); // sw
                c.RA = 0x801130C0u; // jal 0x8006D58C
                func_8006D58C(c, m);
                c.A0 = c.S1; // addu $a0, $zero, $s1
                c.A1 = 2; // addiu
                c.RA = 0x801130CCu; // jal 0x8006D400
                func_8006D400(c, m);
                c.A0 = c.S1; // addu $a0, $zero, $s1
                c.A1 = 2; // addiu
                c.RA = 0x801130D8u; // jal 0x8006D2C8
                func_8006D2C8(c, m);
                c.RA = 0x801130E0u; // jal 0x80043984
                func_80043984(c, m);
                c.S1 = c.V0; // addu $s1, $zero, $v0
                c.T1 = 0x800B0000u; // lui
                m.WriteU32(c.T1 - 20056, c.S1); // sw
                c.T1 = 0xFFFFFFFFu; // addiu
                // If the partner allocation fails, the first sprite stays alone.
                if (c.S1 == c.T1)
                {
                    c.S0 = c.S1 << 6; // sll
                }
                else
                {
                    c.S0 = c.S1 << 6; // sll
                    c.S0 += c.S7; // addu $s0, $s0, $s7
                    // The partner copies x, y, +12, +32, +34 and +20 from the first slot, whose
                    // index is still in S3, so both move alike. Only the step (10 instead of 50),
                    // +30 = 2, variant 1 and the func_8006D400 argument 3 differ.
                    c.V1 = c.S3 << 6; // sll
                    c.V1 += c.S7; // addu $v1, $v1, $s7
                    c.A2 = (uint)(short) m.ReadU16(c.V1 + 8); // lh
                    c.A3 = (uint)(short) m.ReadU16(c.V1 + 10); // lh
                    c.V0 = (uint)(short) m.ReadU16(c.V1 + 12); // lh
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    m.WriteU32(c.SP + 16, c.V0); // sw
                    c.V0 = (uint)(short) m.ReadU16(c.V1 + 32); // lh
                    c.A1 = c.FP; // addu $a1, $zero, $fp
                    m.WriteU32(c.SP + 20, c.V0); // sw
                    c.T0 = (uint)(short) m.ReadU16(c.V1 + 34); // lh
                    c.V0 = 10; // addiu
                    m.WriteU32(c.SP + 28, c.V0); // sw
                    m.WriteU32(c.SP + 24, c.T0); // sw
                    c.V1 = (uint)(short) m.ReadU16(c.V1 + 20); // lh
                    c.V0 = 2; // addiu
                    m.WriteU32(c.SP + 36, c.V0); // sw
                    m.WriteU32(c.SP + 32, c.V1); // sw
                    c.RA = 0x80113148u; // jal 0x80112F48
                    func_80112F48(c, m);
                    c.A0 = c.S6; // addu $a0, $zero, $s6
                    c.A1 = 1; // addiu
                    c.RA = 0x80113154u; // jal 0x80010D3C
                    func_80010D3C(c, m);
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    c.A1 = 128; // addiu
                    c.A2 = c.A1; // addu $a2, $zero, $a1
                    c.A3 = c.A1; // addu $a3, $zero, $a1
                    c.T1 = 0x80110000u; // lui
                    c.T1 += 13308; // addiu
                    m.WriteU16(c.S0 + 2, (ushort) c.V0); // sh
                    m.WriteU32(c.S0 + 56, c.T1); // sw
                    c.RA = 0x80113178u; // jal 0x8006D58C
                    func_8006D58C(c, m);
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    c.A1 = 3; // addiu
                    c.RA = 0x80113184u; // jal 0x8006D400
                    func_8006D400(c, m);
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    c.A1 = 2; // addiu
                    c.RA = 0x80113190u; // jal 0x8006D2C8
                    func_8006D2C8(c, m);
                }
            }
            c.S5 += 1; // addiu
            // There are seven passes (S5 = 0..6). The break comes before the S4 increment, so the
            // last pair uses an offset of 300.
            c.V0 = ((int)c.S5 < 7) ? 1u : 0u; // slti
            if (c.V0 == 0)
            {
                break;
            }
            c.S4 += 50; // addiu
        } while (true);
        c.S4 += 50; // addiu
        c.RA = m.ReadU32(c.SP + 76); // lw
        c.FP = m.ReadU32(c.SP + 72); // lw
        c.S7 = m.ReadU32(c.SP + 68); // lw
        c.S6 = m.ReadU32(c.SP + 64); // lw
        c.S5 = m.ReadU32(c.SP + 60); // lw
        c.S4 = m.ReadU32(c.SP + 56); // lw
        c.S3 = m.ReadU32(c.SP + 52); // lw
        c.S2 = m.ReadU32(c.SP + 48); // lw
        c.S1 = m.ReadU32(c.SP + 44); // lw
        c.S0 = m.ReadU32(c.SP + 40); // lw
        c.SP += 80;
    }

    /// <summary>
    /// VRAM: 0x801131D0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801131D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801131D0u);
        c.SP -= 80;
        m.WriteU32(c.SP + 68, c.S7); // sw
        c.S7 = c.A0; // addu $s7, $zero, $a0
        c.V0 = 0x80110000u; // lui
        m.WriteU32(c.SP + 88, c.A2); // sw
        // 0x80115250 = arg2 − 150 is the threshold shared by every sprite using ptr_8011354C or
        // ptr_801135AC. A later call moves it for sprites already alive.
        c.V1 = c.A2 - 150; // addiu
        m.WriteU32(c.SP + 56, c.S4); // sw
        c.S4 = 0; // addu $s4, $zero, $zero
        m.WriteU32(c.SP + 72, c.FP); // sw
        c.FP = 0x800B0000u; // lui
        m.WriteU16(c.V0 + 21072, (ushort) c.V1); // sh
        c.V0 = 0x800B0000u; // lui
        m.WriteU32(c.SP + 64, c.S6); // sw
        c.S6 = c.V0 - 3352u; // addiu
        m.WriteU32(c.SP + 60, c.S5); // sw
        c.S5 = c.S7 + 1; // addiu
        m.WriteU32(c.SP + 76, c.RA); // sw
        m.WriteU32(c.SP + 52, c.S3); // sw
        m.WriteU32(c.SP + 48, c.S2); // sw
        m.WriteU32(c.SP + 44, c.S1); // sw
        m.WriteU32(c.SP + 40, c.S0); // sw
        m.WriteU32(c.SP + 84, c.A1); // sw
        m.WriteU32(c.SP + 92, c.A3); // sw
        do
        {
            c.RA = 0x80113234u; // jal 0x80043984
            func_80043984(c, m);
            c.S3 = c.V0; // addu $s3, $zero, $v0
            c.V0 = 0xFFFFFFFFu; // addiu
            if (c.S3 == c.V0)
            {
                m.WriteU32(c.FP - 20056, c.S3); // sw
            }
            else
            {
                m.WriteU32(c.FP - 20056, c.S3); // sw
                // This retries until the value is nonzero, giving S2 in −32..−1 or 1..31. S2
                // serves both as the x offset and as the velocity +32.
                do
                {
                    c.RA = 0x8011324Cu; // jal 0x8003246C
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 0x3F; // andi
                    c.S2 = c.V0 - 32; // addiu
                } while (c.S2 == 0);

                // S1 likewise ends in −64..−1 or 1..63 and is used as the y offset.
                do
                {
                    c.RA = 0x80113264u; // jal 0x8003246C
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 0x7F; // andi
                    c.S1 = c.V0 - 64; // addiu
                } while (c.S1 == 0);

                c.S0 = c.S3 << 6; // sll
                c.RA = 0x8011327Cu; // jal 0x8003246C
                func_8003246C(c, m);
                c.S0 += c.S6; // addu $s0, $s0, $s6
                c.A0 = c.S0; // addu $a0, $zero, $s0
                c.A1 = c.S7; // addu $a1, $zero, $s7
                c.T0 = m.ReadU32(c.SP + 84); // lw
                c.V0 = c.V0 & 0x7FF; // andi
                c.A2 = c.T0 + c.S2; // addu $a2, $t0, $s2
                c.T0 = m.ReadU32(c.SP + 88); // lw
                // This gives 0x800..0xFFF for +20/+22/+24.
                c.V0 = c.V0 | 0x800; // ori
                m.WriteU32(c.SP + 32, c.V0); // sw
                c.A3 = c.T0 + c.S1; // addu $a3, $t0, $s1
                c.T0 = m.ReadU32(c.SP + 92); // lw
                c.V0 = 1; // addiu
                m.WriteU32(c.SP + 20, c.S2); // sw
                // +36 = 0 starts the call counter that func_801134A0 reads.
                m.WriteU32(c.SP + 28, 0); // sw
                m.WriteU32(c.SP + 36, c.V0); // sw
                c.V1 = c.T0 + 75; // addiu
                m.WriteU32(c.SP + 16, c.V1); // sw
                if ((int)c.S1 >= 0)
                {
                    c.V1 = c.S1; // addu $v1, $zero, $s1
                }
                else
                {
                    c.V1 = c.S1; // addu $v1, $zero, $s1
                    c.V1 = 0u - c.V1; // subu $v1, $zero, $v1
                }

                // +34 = −(|S1| + 10), which lies in −74..−11. For example, S1 = −5 gives −15.
                c.V1 = 0u - c.V1; // subu $v1, $zero, $v1
                c.V1 -= 10; // addiu
                m.WriteU32(c.SP + 24, c.V1); // sw
                c.RA = 0x801132DCu; // jal 0x80112F48
                func_80112F48(c, m);
                c.A0 = c.S5; // addu $a0, $zero, $s5
                c.A1 = 0; // addu $a1, $zero, $zero
                c.RA = 0x801132E8u; // jal 0x80010D3C
                func_80010D3C(c, m);
                c.A0 = c.S0; // addu $a0, $zero, $s0
                c.A1 = 128; // addiu
                c.A2 = c.A1; // addu $a2, $zero, $a1
                c.A3 = c.A1; // addu $a3, $zero, $a1
                m.WriteU16(c.S0 + 2, (ushort) c.V0); // sh
                c.V0 = 0x80110000u; // lui
                c.V0 += 13644; // addiu
                // The handler is ptr_8011354C (step 50). The partner gets ptr_801135AC (step 10).
                m.WriteU32(c.S0 + 56, c.V0); // sw
                c.RA = 0x8011330Cu; // jal 0x8006D58C
                func_8006D58C(c, m);
                c.A0 = c.S0; // addu $a0, $zero, $s0
                c.A1 = 2; // addiu
                c.RA = 0x80113318u; // jal 0x8006D400
                func_8006D400(c, m);
                // S1 keeps the first slot's index so the partner can copy from it.
                c.S1 = c.S3; // addu $s1, $zero, $s3
                c.RA = 0x80113320u; // jal 0x80043984
                func_80043984(c, m);
                c.S3 = c.V0; // addu $s3, $zero, $v0
                c.V0 = 0xFFFFFFFFu; // addiu
                if (c.S3 == c.V0)
                {
                    m.WriteU32(c.FP - 20056, c.S3); // sw
                }
                else
                {
                    m.WriteU32(c.FP - 20056, c.S3); // sw
                    c.S0 = c.S3 << 6; // sll
                    c.V0 = c.S1 << 6; // sll
                    c.V0 += c.S6; // addu $v0, $v0, $s6
                    c.A2 = (uint)(short) m.ReadU16(c.V0 + 8); // lh
                    c.A3 = (uint)(short) m.ReadU16(c.V0 + 10); // lh
                    c.V1 = (uint)(short) m.ReadU16(c.V0 + 12); // lh
                    c.S0 += c.S6; // addu $s0, $s0, $s6
                    m.WriteU32(c.SP + 16, c.V1); // sw
                    c.V1 = (uint)(short) m.ReadU16(c.V0 + 32); // lh
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    m.WriteU32(c.SP + 20, c.V1); // sw
                    c.V1 = (uint)(short) m.ReadU16(c.V0 + 34); // lh
                    c.A1 = c.S7; // addu $a1, $zero, $s7
                    m.WriteU32(c.SP + 28, 0); // sw
                    m.WriteU32(c.SP + 24, c.V1); // sw
                    c.V1 = (uint)(short) m.ReadU16(c.V0 + 20); // lh
                    c.V0 = 2; // addiu
                    m.WriteU32(c.SP + 36, c.V0); // sw
                    m.WriteU32(c.SP + 32, c.V1); // sw
                    c.RA = 0x80113380u; // jal 0x80112F48
                    func_80112F48(c, m);
                    c.A0 = c.S5; // addu $a0, $zero, $s5
                    c.A1 = 1; // addiu
                    c.RA = 0x8011338Cu; // jal 0x80010D3C
                    func_80010D3C(c, m);
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    c.A1 = 128; // addiu
                    c.A2 = c.A1; // addu $a2, $zero, $a1
                    c.A3 = c.A1; // addu $a3, $zero, $a1
                    m.WriteU16(c.S0 + 2, (ushort) c.V0); // sh
                    c.V0 = 0x80110000u; // lui
                    c.V0 += 13740; // addiu
                    m.WriteU32(c.S0 + 56, c.V0); // sw
                    c.RA = 0x801133B0u; // jal 0x8006D58C
                    func_8006D58C(c, m);
                    c.A0 = c.S0; // addu $a0, $zero, $s0
                    c.A1 = 3; // addiu
                    c.RA = 0x801133BCu; // jal 0x8006D400
                    func_8006D400(c, m);
                }
            }
            c.S4 += 1; // addiu
            c.V0 = ((int)c.S4 < 7) ? 1u : 0u; // slti
        } while (c.V0 != 0);

        c.RA = m.ReadU32(c.SP + 76); // lw
        c.FP = m.ReadU32(c.SP + 72); // lw
        c.S7 = m.ReadU32(c.SP + 68); // lw
        c.S6 = m.ReadU32(c.SP + 64); // lw
        c.S5 = m.ReadU32(c.SP + 60); // lw
        c.S4 = m.ReadU32(c.SP + 56); // lw
        c.S3 = m.ReadU32(c.SP + 52); // lw
        c.S2 = m.ReadU32(c.SP + 48); // lw
        c.S1 = m.ReadU32(c.SP + 44); // lw
        c.S0 = m.ReadU32(c.SP + 40); // lw
        c.SP += 80;
    }

    /// <summary>
    /// VRAM: 0x801133FC
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801133FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801133FCu);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0); // sw
        c.S0 = c.A0; // addu $s0, $zero, $a0
        m.WriteU32(c.SP + 20, c.RA); // sw
        c.V0 = (ushort) m.ReadU16(c.S0 + 10); // lhu
        // Velocity +34 is added with 16-bit wrap, so a stored −30 (0xFFE2) lowers y by 30 each
        // call.
        c.V1 = (ushort) m.ReadU16(c.S0 + 34); // lhu
        c.V0 += c.V1; // addu $v0, $v0, $v1
        m.WriteU16(c.S0 + 10, (ushort) c.V0); // sh
        c.V0 = c.V0 << 16; // sll
        c.V1 = (uint)(short) m.ReadU16(c.S0 + 32); // lh
        c.V0 = (uint)((int) c.V0 >> 16); // sra
        // Fading runs only while the new y is below the threshold at +32. Each of +38/+40/+42
        // drops by the step at +36. With step 50, a value of 128 goes 78, 28, −22, so removal
        // comes on the third fading frame. With step 10 it takes 13.
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u; // slt
        if (c.V0 != 0)
        {
            c.A1 = (uint)(short) m.ReadU16(c.S0 + 38); // lh
            c.V0 = (uint)(short) m.ReadU16(c.S0 + 36); // lh
            c.A2 = (uint)(short) m.ReadU16(c.S0 + 40); // lh
            c.A3 = (uint)(short) m.ReadU16(c.S0 + 42); // lh
            c.A1 -= c.V0; // subu $a1, $a1, $v0
            c.A2 -= c.V0; // subu $a2, $a2, $v0
            c.A3 -= c.V0; // subu $a3, $a3, $v0
            c.RA = 0x80113458u; // jal 0x8006D58C
            func_8006D58C(c, m);
        }

        // Reads stop at the first negative value, and any negative one frees the sprite through
        // func_80043B50.
        c.V0 = (uint)(short) m.ReadU16(c.S0 + 38); // lh
        if ((int)c.V0 >= 0)
        {
            c.V0 = (uint)(short) m.ReadU16(c.S0 + 40); // lh
            if ((int)c.V0 >= 0)
            {
                c.V0 = (uint)(short) m.ReadU16(c.S0 + 42); // lh
            }
        }

        if ((int)c.V0 < 0)
        {
            c.A0 = c.S0; // addu $a0, $zero, $s0
            c.RA = 0x80113490u; // jal 0x80043B50
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 20); // lw
        c.S0 = m.ReadU32(c.SP + 16); // lw
        c.SP += 24;
    }

    /// <summary>
    /// VRAM: 0x801134A0
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801134A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801134A0u);
        c.SP -= 24;
        c.A1 = c.A0; // addu $a1, $zero, $a0
        m.WriteU32(c.SP + 16, c.RA); // sw
        c.V0 = (uint)(short) m.ReadU16(c.A1 + 36); // lh
        // +36 counts update calls. Below 10, x moves by +32/2 and y by +34/4, using arithmetic
        // shifts (so −31/2 gives −16). From 10 on, x stays put and y moves by the full +34. For
        // example, with +32 = 20 and +34 = −40, the first ten calls do x += 10 and y −= 10, and
        // later calls do y −= 40.
        c.V0 = ((int)c.V0 < 10) ? 1u : 0u; // slti
        if (c.V0 == 0)
        {
            c.V0 = (ushort) m.ReadU16(c.A1 + 10); // lhu
            c.V1 = (ushort) m.ReadU16(c.A1 + 34); // lhu
            c.V0 += c.V1; // addu $v0, $v0, $v1
        }
        else
        {
            c.V1 = (ushort) m.ReadU16(c.A1 + 32); // lhu
            c.V0 = (ushort) m.ReadU16(c.A1 + 8); // lhu
            c.A0 = (ushort) m.ReadU16(c.A1 + 34); // lhu
            c.V1 = c.V1 << 16; // sll
            c.V1 = (uint)((int) c.V1 >> 17); // sra
            c.V0 += c.V1; // addu $v0, $v0, $v1
            c.A0 = c.A0 << 16; // sll
            m.WriteU16(c.A1 + 8, (ushort) c.V0); // sh
            c.V0 = (ushort) m.ReadU16(c.A1 + 10); // lhu
            c.A0 = (uint)((int) c.A0 >> 18); // sra
            c.V0 += c.A0; // addu $v0, $v0, $a0
        }

        m.WriteU16(c.A1 + 10, (ushort) c.V0); // sh
        c.V0 = (ushort) m.ReadU16(c.A1 + 36); // lhu
        c.V1 = (uint)(short) m.ReadU16(c.A1 + 38); // lh
        // The counter is stored back as 16 bits and read signed. From 32768 it reads negative and
        // falls back into the first phase.
        c.V0 += 1; // addiu
        if ((int)c.V1 < 0)
        {
            m.WriteU16(c.A1 + 36, (ushort) c.V0); // sh
        }
        else
        {
            m.WriteU16(c.A1 + 36, (ushort) c.V0); // sh
            c.V0 = (uint)(short) m.ReadU16(c.A1 + 40); // lh
            if ((int)c.V0 >= 0)
            {
                c.V0 = (uint)(short) m.ReadU16(c.A1 + 42); // lh
            }
        }

        // Any negative value among +38/+40/+42 frees the sprite, in the same call that moved it.
        if ((int)c.V1 < 0 || (int)c.V0 < 0)
        {
            c.A0 = c.A1; // addu $a0, $zero, $a1
            c.RA = 0x8011353Cu; // jal 0x80043B50
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 16); // lw
        c.SP += 24;
    }

    /// <summary>
    /// VRAM: 0x8011354C
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011354C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011354Cu);
        c.V0 = 0x80110000u; // lui
        c.V1 = (uint)(short) m.ReadU16(c.V0 + 21072); // lh
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0); // sw
        c.S0 = c.A0; // addu $s0, $zero, $a0
        m.WriteU32(c.SP + 20, c.RA); // sw
        c.V0 = (uint)(short) m.ReadU16(c.S0 + 10); // lh
        // The fade applies only while y is below the shared threshold at 0x80115250. The check
        // uses y from before this call's move.
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u; // slt
        if (c.V0 != 0)
        {
            c.A1 = (uint)(short) m.ReadU16(c.S0 + 38); // lh
            c.A2 = (uint)(short) m.ReadU16(c.S0 + 40); // lh
            c.A3 = (uint)(short) m.ReadU16(c.S0 + 42); // lh
            c.A1 -= 50; // addiu
            c.A2 -= 50; // addiu
            c.A3 -= 50; // addiu
            c.RA = 0x80113594u; // jal 0x8006D58C
            func_8006D58C(c, m);
        }

        // Motion and removal run on every call, fading or not.
        c.A0 = c.S0; // addu $a0, $zero, $s0
        c.RA = 0x8011359Cu; // jal 0x801134A0
        func_801134A0(c, m);
        c.RA = m.ReadU32(c.SP + 20); // lw
        c.S0 = m.ReadU32(c.SP + 16); // lw
        c.SP += 24;
    }

    /// <summary>
    /// VRAM: 0x801135AC
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801135AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801135ACu);
        c.V0 = 0x80110000u; // lui
        c.V1 = (uint)(short) m.ReadU16(c.V0 + 21072); // lh
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0); // sw
        c.S0 = c.A0; // addu $s0, $zero, $a0
        m.WriteU32(c.SP + 20, c.RA); // sw
        c.V0 = (uint)(short) m.ReadU16(c.S0 + 10); // lh
        // This is the same as ptr_8011354C, except the three values drop by 10.
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u; // slt
        if (c.V0 != 0)
        {
            c.A1 = (uint)(short) m.ReadU16(c.S0 + 38); // lh
            c.A2 = (uint)(short) m.ReadU16(c.S0 + 40); // lh
            c.A3 = (uint)(short) m.ReadU16(c.S0 + 42); // lh
            c.A1 -= 10; // addiu
            c.A2 -= 10; // addiu
            c.A3 -= 10; // addiu
            c.RA = 0x801135F4u; // jal 0x8006D58C
            func_8006D58C(c, m);
        }

        c.A0 = c.S0; // addu $a0, $zero, $s0
        c.RA = 0x801135FCu; // jal 0x801134A0
        func_801134A0(c, m);
        c.RA = m.ReadU32(c.SP + 20); // lw
        c.S0 = m.ReadU32(c.SP + 16); // lw
        c.SP += 24;
    }

    /// <summary>
    /// VRAM: 0x8011360C
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011360C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011360Cu);
        c.SP -= 24;
        c.T1 = c.A0; // addu $t1, $zero, $a0
        c.A0 = 0x800B0000u; // lui
        c.A0 -= 11472u; // addiu
        // Fighter records are 1620 bytes apart, and index n lives at base + (n+1)*1620. The
        // shift/subtract chain builds 7n, 27n, 405n and then 1620n, so n = 1 gives 1620 and n = 2
        // gives 3240.
        c.V1 = c.T1 + 1; // addiu
        c.V0 = c.V1 << 3; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.V0 = c.V0 << 2; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.V1 = c.V0 << 4; // sll
        c.V1 -= c.V0; // subu $v1, $v1, $v0
        c.V1 = c.V1 << 2; // sll
        c.A3 = c.V1 + c.A0; // addu $a3, $v1, $a0
        // The opposing record uses index xor 1, so indices 0 and 1 pair with each other.
        c.V1 = c.T1 ^ 1u; // xori
        c.V1 += 1; // addiu
        c.V0 = c.V1 << 3; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.V0 = c.V0 << 2; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.V1 = c.V0 << 4; // sll
        c.V1 -= c.V0; // subu $v1, $v1, $v0
        c.V1 = c.V1 << 2; // sll
        c.V1 += c.A0; // addu $v1, $v1, $a0
        m.WriteU32(c.SP + 20, c.RA); // sw
        m.WriteU32(c.SP + 16, c.S0); // sw
        c.V0 = (ushort) m.ReadU16(c.A3 + 8); // lhu
        c.T0 = (ushort) m.ReadU16(c.V1 + 8); // lhu
        c.V0 -= c.T0; // subu $v0, $v0, $t0
        // Only the low 16 bits of the x difference count. A difference of exactly zero takes the
        // second branch.
        c.V0 = c.V0 << 16; // sll
        bool flip;
        if ((int)c.V0 > 0)
        {
            // This fighter is to the right of the other. The candidate x is other.x − A1, taken as
            // signed 16 bits. It is compared with the negated first halfword of the 8-byte table
            // entry that the word at 0x800AAFC8 selects.
            c.V1 = 0x800A0000u; // lui
            c.A1 = c.T0 - c.A1; // subu $a1, $t0, $a1
            c.A0 = c.A1 << 16; // sll
            c.V0 = 0x800B0000u; // lui
            c.V0 = (uint) m.ReadU32(c.V0 - 20536); // lw
            c.V1 += 5968; // addiu
            c.V0 = c.V0 << 3; // sll
            c.V0 += c.V1; // addu $v0, $v0, $v1
            c.V0 = (uint)(short) m.ReadU16(c.V0); // lh
            c.A0 = (uint)((int) c.A0 >> 16); // sra
            c.V0 = unchecked(0u - c.V0); // subu $v0, $zero, $v0
            c.A0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u; // slt
            // If the candidate is not below that bound, it is used and +16 flips. Otherwise the
            // fighter is placed 600 to the right of the other.
            flip = c.A0 == 0;
            c.V0 = c.T0 + 600; // addiu
        }
        else
        {
            // This fighter is left of or level with the other. The candidate other.x + A1 is taken
            // only if it is below the entry's second halfword. Otherwise x becomes other.x − 600.
            c.V1 = 0x800A0000u; // lui
            c.A1 = c.T0 + c.A1; // addu $a1, $t0, $a1
            c.A0 = 0x800A0000u; // lui
            c.V0 = 0x800B0000u; // lui
            c.A0 += 5968; // addiu
            c.V1 = (uint) m.ReadU32(c.V0 - 20536); // lw
            c.V0 = c.A1 << 16; // sll
            c.V1 = c.V1 << 3; // sll
            c.V1 += c.A0; // addu $v1, $v1, $a0
            c.V1 = (uint)(short) m.ReadU16(c.V1 + 2); // lh
            c.V0 = (uint)((int) c.V0 >> 16); // sra
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u; // slt
            flip = c.V0 != 0;
            c.V0 = c.T0 - 600; // addiu
        }

        if (flip)
        {
            c.V0 = (ushort) m.ReadU16(c.A3 + 16); // lhu
            m.WriteU16(c.A3 + 8, (ushort) c.A1); // sh
            // +16 turns by half of its 0..4095 range. For example, 3000 + 2048 = 5048, which masks
            // to 952.
            c.V0 += 2048; // addiu
            c.V0 = c.V0 & 0xFFF; // andi
            m.WriteU16(c.A3 + 16, (ushort) c.V0); // sh
        }
        else
        {
            m.WriteU16(c.A3 + 8, (ushort) c.V0); // sh
        }

        c.A1 = 0x800B0000u; // lui
        c.A1 -= 11472u; // addiu
        c.V1 = c.T1 + 1; // addiu
        c.V0 = c.V1 << 3; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.V0 = c.V0 << 2; // sll
        c.V0 -= c.V1; // subu $v0, $v0, $v1
        c.S0 = c.V0 << 4; // sll
        c.S0 -= c.V0; // subu $s0, $s0, $v0
        c.S0 = c.S0 << 2; // sll
        c.S0 += c.A1; // addu $s0, $s0, $a1
        c.V0 = (ushort) m.ReadU16(c.S0 + 10); // lhu
        // A1 is moved on by one record, so this sum is base + (T1+1)*1620. That is the same record
        // as S0, so func_8007A45C receives the fighter's own record.
        c.A1 += 1620; // addiu
        // Byte +1425 is held at 0 for the whole func_8007A45C call and set to 1 only once it
        // returns.
        m.WriteU8(c.S0 + 1425, (byte) 0); // sb
        // A2 is a plain 16-bit add to y, with no bound check.
        c.V0 += c.A2; // addu $v0, $v0, $a2
        m.WriteU16(c.S0 + 10, (ushort) c.V0); // sh
        c.V0 = c.T1 << 3; // sll
        c.V0 -= c.T1; // subu $v0, $v0, $t1
        c.V0 = c.V0 << 2; // sll
        c.V0 -= c.T1; // subu $v0, $v0, $t1
        c.A0 = c.V0 << 4; // sll
        c.A0 -= c.V0; // subu $a0, $a0, $v0
        c.A0 = c.A0 << 2; // sll
        c.A0 += c.A1; // addu $a0, $a0, $a1
        c.RA = 0x8011377Cu; // jal 0x8007A45C
        func_8007A45C(c, m);
        c.V0 = 1; // addiu
        m.WriteU8(c.S0 + 1425, (byte) c.V0); // sb
        c.RA = m.ReadU32(c.SP + 20); // lw
        c.S0 = m.ReadU32(c.SP + 16); // lw
        c.SP += 24;
    }

    /// <summary>
    /// VRAM: 0x80113794
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113794_NIG_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113794u);
        c.V0 = 0x80110000u; // lui
        c.V0 += 20992; // addiu
        c.A0 = c.A0 << 16; // sll
        // Only the low 16 bits of the index count, sign-extended.
        c.A0 = (uint)((int) c.A0 >> 16); // sra
        c.V0 = c.A0 + c.V0; // addu $v0, $a0, $v0
        c.V1 = 1; // addiu
        // The two byte arrays are two bytes apart. Index 0 sets 0x80115200 and clears 0x80115202,
        // and index 1 sets 0x80115201 and clears 0x80115203.
        m.WriteU8(c.V0, (byte) c.V1); // sb
        c.V0 = 0x80110000u; // lui
        c.V0 += 20994; // addiu
        c.A0 = c.A0 + c.V0; // addu $a0, $a0, $v0
        m.WriteU8(c.A0, (byte) 0); // sb
    }
}
