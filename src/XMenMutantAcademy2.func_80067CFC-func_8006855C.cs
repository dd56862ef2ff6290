/*
 * Manages 24 voices and a CD control flag through a register context c (MIPS register names) and
 * memory m, each method building its own stack frame and returning any result in c.V0. A table at
 * 0x800E1B30 holds one 12-byte entry per voice: signed halfwords at +0 and +2 feed
 * SpuSetVoiceVolume, a word at +4 must be non-negative before some writers touch the entry, and a
 * halfword at +8 feeds SpuSetVoicePitch. Bitmasks at GP+1692 and GP+1696 select voices for
 * func_80067E70, the word at GP+1680 scales volumes, and two gated methods send CD commands and
 * set GP+1736.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;


namespace Recompiled {
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Silences all 24 voices. For each index 0 to 23 it calls func_80066DD8 with the index in A0,
    /// then calls SpuSetVoiceVolume with both volumes 0. When the word at GP+1696 is zero it also
    /// clears mask bits in GP+1692. Because 1 &lt;&lt; i has bit 0 set only when i is 0, bit 0 is
    /// the only bit it can clear.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067CFC(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067CFCu);
        // The prologue reserves a 32-byte frame, saves RA at +28 and the caller's FP at +24, then
        // sets FP as the anchor for locals: the loop index at FP+16 and the current mask at FP+20.
        c.SP = (uint)((uint)c.SP - 32u);
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.FP);
        c.FP = (uint)c.SP;
        m.WriteU32((uint)(c.FP + 16u), 0u);
        // The index lives in frame memory, so it is re-read after each call. The signed test ends
        // the loop when the index reaches 24.
        while (true) {
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)((int)c.V0 < 24 ? 1 : 0);
            if (c.V1 == 0u) { break; }
            c.V0 = 1u;
            c.V1 = m.ReadU32((uint)(c.FP + 16u));
            // The mask is 1 << i, with the shift count limited to 0..31; for example, i = 3 gives
            // 8.
            c.V0 = (uint)((uint)c.V0 << (int)((int)c.V1 & 31));
            m.WriteU32((uint)(c.FP + 20u), c.V0);
            c.V0 = m.ReadU32((uint)(c.GP + 1696u));
            if (c.V0 == 0u) {
                c.V1 = m.ReadU32((uint)(c.FP + 20u));
                c.V0 = (uint)(c.V1 & 1u);
                if (c.V0 != 0u) {
                    c.V1 = m.ReadU32((uint)(c.FP + 20u));
                    // ~mask has every bit set except the voice's bit, so ANDing it into GP+1692
                    // clears only that bit.
                    c.V0 = (uint)~(0u | c.V1);
                    c.V1 = m.ReadU32((uint)(c.GP + 1692u));
                    c.V0 = (uint)(c.V1 & c.V0);
                    m.WriteU32((uint)(c.GP + 1692u), c.V0);
                }
            }
            c.A0 = m.ReadU32((uint)(c.FP + 16u));
            // RA is set to the address just after the call, as a jump-and-link would leave it.
            // Callees such as these methods save it in their own frames.
            c.RA = 0x80067DA0u;
            func_80066DD8(c, m);
            c.A0 = m.ReadU32((uint)(c.FP + 16u));
            c.A1 = 0u;
            c.A2 = 0u;
            c.RA = 0x80067DB4u;
            SpuSetVoiceVolume(c, m);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(c.V0 + 1u);
            m.WriteU32((uint)(c.FP + 16u), c.V1);
        }
        // The epilogue reverses the prologue: SP returns to FP, RA and FP are reloaded, and the 32
        // bytes are released.
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.FP = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Runs the same silencing loop as func_80067CFC but without the mask test. Only after all 24
    /// voices are handled does it zero both GP+1692 and GP+1696, so func_80067E70 will then find no
    /// voice to restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067DE4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067DE4u);
        c.SP = (uint)((uint)c.SP - 32u);
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.FP);
        c.FP = (uint)c.SP;
        m.WriteU32((uint)(c.FP + 16u), 0u);
        while (true) {
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)((int)c.V0 < 24 ? 1 : 0);
            if (c.V1 == 0u) { break; }
            c.A0 = m.ReadU32((uint)(c.FP + 16u));
            c.RA = 0x80067E24u;
            func_80066DD8(c, m);
            c.A0 = m.ReadU32((uint)(c.FP + 16u));
            c.A1 = 0u;
            c.A2 = 0u;
            c.RA = 0x80067E38u;
            SpuSetVoiceVolume(c, m);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(c.V0 + 1u);
            m.WriteU32((uint)(c.FP + 16u), c.V1);
        }
        m.WriteU32((uint)(c.GP + 1692u), 0u);
        m.WriteU32((uint)(c.GP + 1696u), 0u);
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.FP = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Restores the volume of each voice whose bit is set in both GP+1692 and GP+1696. It calls
    /// func_80066E3C for that index, then passes the entry's signed halfwords at +0 and +2 to
    /// SpuSetVoiceVolume as stored, with no GP+1680 scaling. A voice with either bit clear is
    /// skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067E70(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067E70u);
        c.SP = (uint)((uint)c.SP - 32u);
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.FP);
        c.FP = (uint)c.SP;
        m.WriteU32((uint)(c.FP + 16u), 0u);
        while (true) {
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)((int)c.V0 < 24 ? 1 : 0);
            if (c.V1 == 0u) { break; }
            c.V0 = 1u;
            c.V1 = m.ReadU32((uint)(c.FP + 16u));
            c.V0 = (uint)((uint)c.V0 << (int)((int)c.V1 & 31));
            m.WriteU32((uint)(c.FP + 20u), c.V0);
            c.V0 = m.ReadU32((uint)(c.GP + 1692u));
            c.V1 = m.ReadU32((uint)(c.FP + 20u));
            c.V0 = (uint)(c.V0 & c.V1);
            // Both masks must contain the voice's bit. For example, GP+1692 = 0x5 and GP+1696 =
            // 0x4 restore only voice 2.
            if (c.V0 != 0u) {
                c.V0 = m.ReadU32((uint)(c.GP + 1696u));
                c.V1 = m.ReadU32((uint)(c.FP + 20u));
                c.V0 = (uint)(c.V0 & c.V1);
                if (c.V0 != 0u) {
                    c.A0 = m.ReadU32((uint)(c.FP + 16u));
                    c.RA = 0x80067EF4u;
                    func_80066E3C(c, m);
                    c.V0 = m.ReadU32((uint)(c.FP + 16u));
                    c.A0 = (uint)c.V0;
                    // ((i << 1) + i) << 2 equals i * 12, the entry size. For example, voice 5
                    // lands at 0x800E1B30 + 60 = 0x800E1B6C.
                    c.V1 = (uint)(c.A0 << 1);
                    c.V1 = (uint)(c.V1 + c.V0);
                    c.A0 = (uint)(c.V1 << 2);
                    // At holds the upper address half, and the +6960 displacement completes
                    // 0x800E1B30. The 16-bit read is sign-extended.
                    c.At = 0x800E0000u;
                    c.At = (uint)(c.At + c.A0);
                    c.V0 = (uint)(short)m.ReadU16((uint)(c.At + 6960u));
                    c.V1 = m.ReadU32((uint)(c.FP + 16u));
                    c.A1 = (uint)c.V1;
                    c.A0 = (uint)(c.A1 << 1);
                    c.A0 = (uint)(c.A0 + c.V1);
                    c.A1 = (uint)(c.A0 << 2);
                    c.At = 0x800E0000u;
                    c.At = (uint)(c.At + c.A1);
                    c.V1 = (uint)(short)m.ReadU16((uint)(c.At + 6962u));
                    c.A0 = m.ReadU32((uint)(c.FP + 16u));
                    c.A1 = (uint)c.V0;
                    c.A2 = (uint)c.V1;
                    c.RA = 0x80067F50u;
                    SpuSetVoiceVolume(c, m);
                }
            }
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(c.V0 + 1u);
            m.WriteU32((uint)(c.FP + 16u), c.V1);
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.FP = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Stores and applies a voice's volumes from the 16-bit values in A1 and A2. Each value is
    /// shifted left by 7 into entry +0 and +2, then multiplied by the word at GP+1680 and shifted
    /// right by 6 before going to SpuSetVoiceVolume. It returns 1 once applied, or 0 with nothing
    /// written when the entry's word at +4 or the index in A0 is negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067F80(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067F80u);
        c.SP = (uint)((uint)c.SP - 32u);
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.FP);
        c.FP = (uint)c.SP;
        // A0 is kept in the slot just above this 32-byte frame. A1 and A2 are cut to halfwords at
        // FP+16 and FP+18.
        m.WriteU32((uint)(c.FP + 32u), c.A0);
        c.V0 = c.A1;
        c.V1 = c.A2;
        m.WriteU16((uint)(c.FP + 16u), (ushort)c.V0);
        m.WriteU16((uint)(c.FP + 18u), (ushort)c.V1);
        c.V0 = m.ReadU32((uint)(c.FP + 32u));
        c.A0 = (uint)c.V0;
        c.V1 = (uint)(c.A0 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = (uint)(c.V1 << 2);
        c.At = 0x800E0000u;
        c.At = (uint)(c.At + c.V0);
        c.V1 = m.ReadU32((uint)(c.At + 6964u));
        // Both guards are signed compares; a negative word at entry +4 rejects the voice just as a
        // negative index does.
        if ((int)c.V1 >= 0) {
            c.V0 = m.ReadU32((uint)(c.FP + 32u));
            if ((int)c.V0 >= 0) {
                c.V0 = m.ReadU32((uint)(c.FP + 32u));
                c.A0 = (uint)c.V0;
                c.V1 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V0 = (uint)(c.V1 << 2);
                c.V1 = 0x800E0000u;
                c.V1 = (uint)(c.V1 + 6960u);
                c.V0 = (uint)(c.V1 + c.V0);
                m.WriteU32((uint)(c.FP + 20u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = (ushort)m.ReadU16((uint)(c.FP + 16u));
                // The stored value is value << 7 kept to 16 bits. So 100 becomes 12800, while 256
                // becomes 32768, which the signed read below sees as -32768.
                c.A0 = (uint)(c.V1 << 7);
                m.WriteU16((uint)c.V0, (ushort)c.A0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = (ushort)m.ReadU16((uint)(c.FP + 18u));
                c.A0 = (uint)(c.V1 << 7);
                m.WriteU16((uint)(c.V0 + 2u), (ushort)c.A0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = (uint)(short)m.ReadU16((uint)c.V0);
                c.V0 = m.ReadU32((uint)(c.GP + 1680u));
                // This is a signed 32x32 multiply into HI:LO; only LO is kept, then shifted
                // arithmetically by 6. With GP+1680 = 64, 12800 * 64 = 819200, and >> 6 gives
                // 12800, so a scale of 64 leaves the value unchanged.
                long a = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
                c.A3 = c.LO;
                c.V0 = (uint)((int)c.A3 >> 6);
                // The scaled result overwrites only the local copy at FP+16; the table keeps the
                // unscaled << 7 value.
                m.WriteU16((uint)(c.FP + 16u), (ushort)c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = (uint)(short)m.ReadU16((uint)(c.V0 + 2u));
                c.V0 = m.ReadU32((uint)(c.GP + 1680u));
                long e = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)e;
                c.HI = (uint)(e >> 32);
                c.A3 = c.LO;
                c.V0 = (uint)((int)c.A3 >> 6);
                m.WriteU16((uint)(c.FP + 18u), (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16((uint)(c.FP + 16u));
                c.V1 = (uint)(short)m.ReadU16((uint)(c.FP + 18u));
                c.A0 = m.ReadU32((uint)(c.FP + 32u));
                c.A1 = (uint)c.V0;
                c.A2 = (uint)c.V1;
                c.RA = 0x80068098u;
                SpuSetVoiceVolume(c, m);
                // V0 is set to 1 after the call, replacing whatever SpuSetVoiceVolume left there.
                c.V0 = 1u;
            } else {
                c.V0 = 0u;
            }
        } else {
            c.V0 = 0u;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.FP = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Sets a voice's pitch. The 16-bit value in A1 is shifted left by 5 into entry +8, and that
    /// stored halfword is passed zero-extended to SpuSetVoicePitch. The guards and the 1 or 0
    /// result match func_80067F80; for example, A1 = 128 stores and sends 4096.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800680D0(CpuContext c, IMemory m) {
        CallRing.Enter(0x800680D0u);
        c.SP = (uint)((uint)c.SP - 32u);
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.FP);
        c.FP = (uint)c.SP;
        m.WriteU32((uint)(c.FP + 32u), c.A0);
        c.V0 = c.A1;
        m.WriteU16((uint)(c.FP + 16u), (ushort)c.V0);
        c.V0 = m.ReadU32((uint)(c.FP + 32u));
        c.A0 = (uint)c.V0;
        c.V1 = (uint)(c.A0 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = (uint)(c.V1 << 2);
        c.At = 0x800E0000u;
        c.At = (uint)(c.At + c.V0);
        c.V1 = m.ReadU32((uint)(c.At + 6964u));
        if ((int)c.V1 >= 0) {
            c.V0 = m.ReadU32((uint)(c.FP + 32u));
            if ((int)c.V0 >= 0) {
                c.V0 = m.ReadU32((uint)(c.FP + 32u));
                c.A0 = (uint)c.V0;
                c.V1 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V0 = (uint)(c.V1 << 2);
                c.V1 = 0x800E0000u;
                c.V1 = (uint)(c.V1 + 6960u);
                c.V0 = (uint)(c.V1 + c.V0);
                m.WriteU32((uint)(c.FP + 20u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = (ushort)m.ReadU16((uint)(c.FP + 16u));
                // Only 16 bits are kept, so inputs of 2048 or more lose their high bits: 2048 << 5
                // = 65536 is stored as 0.
                c.A0 = (uint)(c.V1 << 5);
                m.WriteU16((uint)(c.V0 + 8u), (ushort)c.A0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                // The stored halfword is read back, so the pitch call gets exactly the truncated
                // table value.
                c.V1 = (ushort)m.ReadU16((uint)(c.V0 + 8u));
                c.A0 = m.ReadU32((uint)(c.FP + 32u));
                c.A1 = (uint)c.V1;
                c.RA = 0x80068184u;
                SpuSetVoicePitch(c, m);
                c.V0 = 1u;
            } else {
                c.V0 = 0u;
            }
        } else {
            c.V0 = 0u;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.FP = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 32u);
    }

    /// <summary>
    /// Looks up a voice and rescales its stored volumes by caller factors. func_800244F4 gets the
    /// address of the first argument's stack slot; a zero result gives -1. Otherwise func_800670A0
    /// turns the re-read argument into a voice index, and a negative index also gives -1. Each
    /// volume becomes ((v * [GP+1680]) &gt;&gt; 8) * factor &gt;&gt; 6, using A1 for +0 and A2 for
    /// +2. The results are written back, the index is ORed into GP+1700, the volumes go to
    /// SpuSetVoiceVolume, and the index is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800681BC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800681BCu);
        c.SP = (uint)((uint)c.SP - 40u);
        m.WriteU32((uint)(c.SP + 36u), c.RA);
        m.WriteU32((uint)(c.SP + 32u), c.FP);
        c.FP = (uint)c.SP;
        // A0 to A2 go into the caller's slots above this 40-byte frame, which lets FP+40 be passed
        // by address.
        m.WriteU32((uint)(c.FP + 40u), c.A0);
        m.WriteU32((uint)(c.FP + 44u), c.A1);
        m.WriteU32((uint)(c.FP + 48u), c.A2);
        c.A0 = (uint)(c.FP + 40u);
        c.RA = 0x800681E4u;
        func_800244F4(c, m);
        if (c.V0 == 0u) {
            c.V0 = 0xFFFFFFFFu;
        } else {
            // The argument is re-read from memory because func_800244F4 was handed its address.
            c.A0 = m.ReadU32((uint)(c.FP + 40u));
            c.RA = 0x80068204u;
            func_800670A0(c, m);
            m.WriteU32((uint)(c.FP + 28u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 28u));
            if ((int)c.V0 < 0) {
                c.V0 = 0xFFFFFFFFu;
            } else {
                c.V0 = m.ReadU32((uint)(c.FP + 28u));
                c.A0 = (uint)c.V0;
                c.V1 = (uint)(c.A0 << 1);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V0 = (uint)(c.V1 << 2);
                c.V1 = 0x800E0000u;
                c.V1 = (uint)(c.V1 + 6960u);
                c.V0 = (uint)(c.V1 + c.V0);
                m.WriteU32((uint)(c.FP + 16u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 16u));
                c.V1 = (uint)(short)m.ReadU16((uint)c.V0);
                c.V0 = m.ReadU32((uint)(c.GP + 1680u));
                long a = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
                c.A3 = c.LO;
                // This shift is 8, not the 6 used in func_80067F80. With a scale of 64, a stored
                // 12800 becomes 819200 >> 8 = 3200.
                c.V0 = (uint)((int)c.A3 >> 8);
                m.WriteU32((uint)(c.FP + 20u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 16u));
                c.V1 = (uint)(short)m.ReadU16((uint)(c.V0 + 2u));
                c.V0 = m.ReadU32((uint)(c.GP + 1680u));
                long e = (long)(int)c.V1 * (long)(int)c.V0;
                c.LO = (uint)e;
                c.HI = (uint)(e >> 32);
                c.A3 = c.LO;
                c.V0 = (uint)((int)c.A3 >> 8);
                m.WriteU32((uint)(c.FP + 24u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 20u));
                c.V1 = m.ReadU32((uint)(c.FP + 44u));
                // The caller's factor is applied with >> 6, so a factor of 64 is neutral: 3200 *
                // 64 = 204800, and >> 6 gives 3200.
                long g = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)g;
                c.HI = (uint)(g >> 32);
                c.A3 = c.LO;
                c.V0 = (uint)((int)c.A3 >> 6);
                m.WriteU32((uint)(c.FP + 20u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 24u));
                c.V1 = m.ReadU32((uint)(c.FP + 48u));
                long h = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)h;
                c.HI = (uint)(h >> 32);
                c.A3 = c.LO;
                c.V0 = (uint)((int)c.A3 >> 6);
                m.WriteU32((uint)(c.FP + 24u), c.V0);
                c.V0 = m.ReadU32((uint)(c.FP + 16u));
                // Only the first halfword of each 32-bit local is copied into the entry, so the
                // results are cut to 16 bits.
                c.V1 = (ushort)m.ReadU16((uint)(c.FP + 20u));
                m.WriteU16((uint)c.V0, (ushort)c.V1);
                c.V0 = m.ReadU32((uint)(c.FP + 16u));
                c.V1 = (ushort)m.ReadU16((uint)(c.FP + 24u));
                m.WriteU16((uint)(c.V0 + 2u), (ushort)c.V1);
                c.V0 = m.ReadU32((uint)(c.GP + 1700u));
                c.V1 = m.ReadU32((uint)(c.FP + 28u));
                c.V0 = (uint)(c.V0 | c.V1);
                m.WriteU32((uint)(c.GP + 1700u), c.V0);
                c.V1 = m.ReadU32((uint)(c.FP + 16u));
                c.V0 = (uint)(short)m.ReadU16((uint)c.V1);
                c.A0 = m.ReadU32((uint)(c.FP + 16u));
                c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 2u));
                c.A0 = m.ReadU32((uint)(c.FP + 28u));
                c.A1 = (uint)c.V0;
                c.A2 = (uint)c.V1;
                c.RA = 0x8006832Cu;
                SpuSetVoiceVolume(c, m);
                // Returns the voice index from FP+28 in V0, replacing SpuSetVoiceVolume's result.
                c.V1 = m.ReadU32((uint)(c.FP + 28u));
                c.V0 = (uint)c.V1;
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.FP = m.ReadU32((uint)(c.SP + 32u));
        c.SP = (uint)(c.SP + 40u);
    }

    /// <summary>
    /// Performs the same rescaling and write-back as func_800681BC, but the voice index comes from
    /// func_80066670 and goes straight to the table lookup. GP+1700 is left untouched. It returns 0
    /// when func_800244F4 gives zero and 1 after SpuSetVoiceVolume.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80068358(CpuContext c, IMemory m) {
        CallRing.Enter(0x80068358u);
        c.SP = (uint)((uint)c.SP - 40u);
        m.WriteU32((uint)(c.SP + 36u), c.RA);
        m.WriteU32((uint)(c.SP + 32u), c.FP);
        c.FP = (uint)c.SP;
        m.WriteU32((uint)(c.FP + 40u), c.A0);
        m.WriteU32((uint)(c.FP + 44u), c.A1);
        m.WriteU32((uint)(c.FP + 48u), c.A2);
        c.A0 = (uint)(c.FP + 40u);
        c.RA = 0x80068380u;
        func_800244F4(c, m);
        if (c.V0 == 0u) {
            // This rejection returns 0, where func_800681BC returns -1.
            c.V0 = 0u;
        } else {
            c.A0 = m.ReadU32((uint)(c.FP + 40u));
            c.RA = 0x800683A0u;
            func_80066670(c, m);
            m.WriteU32((uint)(c.FP + 28u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 28u));
            c.A0 = (uint)c.V0;
            c.V1 = (uint)(c.A0 << 1);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = (uint)(c.V1 << 2);
            c.V1 = 0x800E0000u;
            c.V1 = (uint)(c.V1 + 6960u);
            c.V0 = (uint)(c.V1 + c.V0);
            m.WriteU32((uint)(c.FP + 16u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(short)m.ReadU16((uint)c.V0);
            c.V0 = m.ReadU32((uint)(c.GP + 1680u));
            long a = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.A3 = c.LO;
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU32((uint)(c.FP + 20u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(short)m.ReadU16((uint)(c.V0 + 2u));
            c.V0 = m.ReadU32((uint)(c.GP + 1680u));
            long e = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)e;
            c.HI = (uint)(e >> 32);
            c.A3 = c.LO;
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU32((uint)(c.FP + 24u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 20u));
            c.V1 = m.ReadU32((uint)(c.FP + 44u));
            long g = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)g;
            c.HI = (uint)(g >> 32);
            c.A3 = c.LO;
            c.V0 = (uint)((int)c.A3 >> 6);
            m.WriteU32((uint)(c.FP + 20u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 24u));
            c.V1 = m.ReadU32((uint)(c.FP + 48u));
            long h = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)h;
            c.HI = (uint)(h >> 32);
            c.A3 = c.LO;
            c.V0 = (uint)((int)c.A3 >> 6);
            m.WriteU32((uint)(c.FP + 24u), c.V0);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (ushort)m.ReadU16((uint)(c.FP + 20u));
            m.WriteU16((uint)c.V0, (ushort)c.V1);
            c.V0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (ushort)m.ReadU16((uint)(c.FP + 24u));
            m.WriteU16((uint)(c.V0 + 2u), (ushort)c.V1);
            c.V1 = m.ReadU32((uint)(c.FP + 16u));
            c.V0 = (uint)(short)m.ReadU16((uint)c.V1);
            c.A0 = m.ReadU32((uint)(c.FP + 16u));
            c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 2u));
            c.A0 = m.ReadU32((uint)(c.FP + 28u));
            c.A1 = (uint)c.V0;
            c.A2 = (uint)c.V1;
            c.RA = 0x80068498u;
            SpuSetVoiceVolume(c, m);
            c.V0 = 1u;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.FP = m.ReadU32((uint)(c.SP + 32u));
        c.SP = (uint)(c.SP + 40u);
    }

    /// <summary>
    /// Leaf method that returns the address 0x800E19A0 in V0, which is 400 bytes below the
    /// per-voice table. It makes no calls, so it saves only FP.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800684BC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800684BCu);
        c.SP = (uint)((uint)c.SP - 8u);
        m.WriteU32((uint)(c.SP + 0u), c.FP);
        c.FP = (uint)c.SP;
        c.V0 = 0x800E0000u;
        c.V0 = (uint)(c.V0 + 6560u);
        c.SP = c.FP;
        c.FP = m.ReadU32((uint)(c.SP + 0u));
        c.SP = (uint)(c.SP + 8u);
    }

    /// <summary>
    /// When the word at 0x800AADF8 is nonzero, it calls CdControlF with commands 11, 9 and 12, in
    /// that order and each with 0 in A1. In every case it then stores 0 at GP+1736, the word that
    /// func_8006855C sets to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800684EC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800684ECu);
        c.SP = (uint)((uint)c.SP - 24u);
        m.WriteU32((uint)(c.SP + 20u), c.RA);
        m.WriteU32((uint)(c.SP + 16u), c.FP);
        c.FP = (uint)c.SP;
        c.V0 = 0x800B0000u;
        // 0x800B0000 - 21000 forms 0x800AADF8, the same gate that func_8006855C checks.
        c.V0 = m.ReadU32((uint)(c.V0 - 21000u));
        if (c.V0 != 0u) {
            c.A0 = 11u;
            c.A1 = 0u;
            c.RA = 0x80068520u;
            CdControlF(c, m);
            c.A0 = 9u;
            c.A1 = 0u;
            c.RA = 0x80068530u;
            CdControlF(c, m);
            c.A0 = 12u;
            c.A1 = 0u;
            c.RA = 0x80068540u;
            CdControlF(c, m);
        }
        m.WriteU32((uint)(c.GP + 1736u), 0u);
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 20u));
        c.FP = m.ReadU32((uint)(c.SP + 16u));
        c.SP = (uint)(c.SP + 24u);
    }

    /// <summary>
    /// When the word at 0x800AADF8 is nonzero, it sends CdControlF 11, then has CdControlB with
    /// command 16 fill a buffer at FP+24. It converts the first three buffer bytes from packed BCD
    /// to binary at FP+16 to FP+18 and passes that block to CdControlF 27. It finishes with
    /// CdControlF 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006855C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8006855Cu);
        c.SP = (uint)((uint)c.SP - 40u);
        m.WriteU32((uint)(c.SP + 36u), c.RA);
        m.WriteU32((uint)(c.SP + 32u), c.FP);
        c.FP = (uint)c.SP;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32((uint)(c.V0 - 21000u));
        if (c.V0 != 0u) {
            c.A0 = 11u;
            c.A1 = 0u;
            c.RA = 0x80068590u;
            CdControlF(c, m);
            c.V0 = (uint)(c.FP + 24u);
            c.A0 = 16u;
            c.A1 = 0u;
            c.A2 = c.V0;
            c.RA = 0x800685A8u;
            CdControlB(c, m);
            // Converts BCD to binary as high nibble times ten plus low nibble, where ten times is
            // built as ((h << 2) + h) << 1. For example, 0x47 gives 4 * 10 + 7 = 47.
            c.V0 = (byte)m.ReadU8((uint)(c.FP + 24u));
            c.V1 = (uint)(c.V0 >> 4);
            c.V0 = (uint)(c.V1 & 255u);
            c.A0 = (uint)c.V0;
            c.V1 = (uint)(c.A0 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = (uint)(c.V1 << 1);
            c.V1 = (byte)m.ReadU8((uint)(c.FP + 24u));
            c.A0 = (uint)(c.V1 & 15u);
            c.V1 = (uint)c.A0;
            c.V0 = (uint)(c.V0 + c.V1);
            m.WriteU8((uint)(c.FP + 16u), (byte)c.V0);
            c.V0 = (byte)m.ReadU8((uint)(c.FP + 25u));
            c.V1 = (uint)(c.V0 >> 4);
            c.V0 = (uint)(c.V1 & 255u);
            c.A0 = (uint)c.V0;
            c.V1 = (uint)(c.A0 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = (uint)(c.V1 << 1);
            c.V1 = (byte)m.ReadU8((uint)(c.FP + 25u));
            c.A0 = (uint)(c.V1 & 15u);
            c.V1 = (uint)c.A0;
            c.V0 = (uint)(c.V0 + c.V1);
            m.WriteU8((uint)(c.FP + 17u), (byte)c.V0);
            c.V0 = (byte)m.ReadU8((uint)(c.FP + 26u));
            c.V1 = (uint)(c.V0 >> 4);
            c.V0 = (uint)(c.V1 & 255u);
            c.A0 = (uint)c.V0;
            c.V1 = (uint)(c.A0 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V0 = (uint)(c.V1 << 1);
            c.V1 = (byte)m.ReadU8((uint)(c.FP + 26u));
            c.A0 = (uint)(c.V1 & 15u);
            c.V1 = (uint)c.A0;
            c.V0 = (uint)(c.V0 + c.V1);
            m.WriteU8((uint)(c.FP + 18u), (byte)c.V0);
            c.A0 = 27u;
            // The address of the three converted bytes goes in A1, where the other calls pass 0.
            c.A1 = (uint)(c.FP + 16u);
            c.RA = 0x80068660u;
            CdControlF(c, m);
            c.A0 = 12u;
            c.A1 = 0u;
            c.RA = 0x80068670u;
            CdControlF(c, m);
        }
        // This store comes after the gate, so GP+1736 reads 1 even when no CD command was sent.
        c.V0 = 1u;
        m.WriteU32((uint)(c.GP + 1736u), c.V0);
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 36u));
        c.FP = m.ReadU32((uint)(c.SP + 32u));
        c.SP = (uint)(c.SP + 40u);
    }
}

}
