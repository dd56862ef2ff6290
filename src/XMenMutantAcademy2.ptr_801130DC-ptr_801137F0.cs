using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

/// <summary>
/// Routines over an emulated CPU. Arguments arrive in c.A0–c.A3, and a fifth or later argument sits
/// in a word at SP+0x10 upward in the caller's frame. Results come back in c.V0. Each method here
/// saves the S registers and RA it uses on the emulated stack and reloads them before returning.
/// </summary>
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Runs one frame of the sequence for the object at A0, driven by the 16-bit step counter at
    /// +0x5EE. This method never increments the counter; it only resets it at 28. Every halfword
    /// write truncates to 16 bits, so the per-frame additions and subtractions wrap.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801130DC(CpuContext c, IMemory m) {
        // 2148610268 is 0x801130DC, the address in the method name.
        CallRing.Enter(2148610268);
        // $sp = $sp - 0x30
        c.SP = c.SP - 48;
        // mem.dw[$sp + 0x20] = $s2
        m.WriteU32(c.SP + 32, c.S2);
        // $s2 = $a0
        c.S2 = c.A0;
        // mem.dw[$sp + 0x28] = $ra
        m.WriteU32(c.SP + 40, c.RA);
        // mem.dw[$sp + 0x24] = $s3
        m.WriteU32(c.SP + 36, c.S3);
        // mem.dw[$sp + 0x1C] = $s1
        m.WriteU32(c.SP + 28, c.S1);
        // mem.dw[$sp + 0x18] = $s0
        m.WriteU32(c.SP + 24, c.S0);
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // func_800566F8 is called only on step 0, with A0 still holding the object and A1 = 0.
        // Both branches leave V0 = -1, so halfword +0 is set to 0xFFFF on every step.
        if (c.V0 != 0u) {
            // $v0 = -1
            c.V0 = 4294967295u;
        } else {
            // $v0 = -1
            c.V0 = 4294967295u;
            // $a1 = $zero
            c.A1 = 0u;
            // $ra = 0x80113110
            c.RA = 2148610320u;
            // func_0x800566F8()
            func_800566F8(c, m);
            // $v0 = -1
            c.V0 = 4294967295u;
        }
        // mem.h[$s2] = $v0
        m.WriteU16(c.S2, (ushort)c.V0);
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v1 = 1
        c.V1 = 1;
        // $v0 = $v0 < 4
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        // For steps 0..3, bytes +0x5ED and +0x4E9 are 1. From step 4, +0x4E9 is 0, +0x4D4 and
        // +0x4D8 fall by 500 each frame, and +0x4D6 rises by 1000. +0x5ED is set to 1 on both
        // paths.
        if (c.V0 != 0) {
            // mem.b[$s2 + 0x5ED] = $v1
            m.WriteU8(c.S2 + 1517, (byte)c.V1);
            // mem.b[$s2 + 0x4E9] = $v1
            m.WriteU8(c.S2 + 1257, (byte)c.V1);
        } else {
            // mem.b[$s2 + 0x5ED] = $v1
            m.WriteU8(c.S2 + 1517, (byte)c.V1);
            // $v0 = mem.hu[$s2 + 0x4D4]
            c.V0 = (uint)m.ReadU16(c.S2 + 1236);
            // $v1 = mem.hu[$s2 + 0x4D8]
            c.V1 = (uint)m.ReadU16(c.S2 + 1240);
            // mem.b[$s2 + 0x4E9] = $zero
            m.WriteU8(c.S2 + 1257, (byte)0);
            // $v0 = $v0 + 0xFE0C
            c.V0 = c.V0 - 500;
            // mem.h[$s2 + 0x4D4] = $v0
            m.WriteU16(c.S2 + 1236, (ushort)c.V0);
            // $v0 = mem.hu[$s2 + 0x4D6]
            c.V0 = (uint)m.ReadU16(c.S2 + 1238);
            // $v1 = $v1 + 0xFE0C
            c.V1 = c.V1 - 500;
            // mem.h[$s2 + 0x4D8] = $v1
            m.WriteU16(c.S2 + 1240, (ushort)c.V1);
            // $v0 = $v0 + 0x3E8
            c.V0 = c.V0 + 1000;
            // mem.h[$s2 + 0x4D6] = $v0
            m.WriteU16(c.S2 + 1238, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 + 0xFFFC
        c.V0 = c.V0 - 4;
        // $v0 = $v0 < 4
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        // Subtracting 4 and then comparing unsigned below 4 picks steps 4..7 in one test, because
        // steps under 4 wrap to huge values. The shift-and-add chain computes (step-4)*25: step 4
        // gives 0, step 5 gives 25 and step 7 gives 75.
        if (c.V0 != 0) {
            // $v1 = mem.hu[$s2 + 0x5EE]
            c.V1 = (uint)m.ReadU16(c.S2 + 1518);
            // $v1 = $v1 + 0xFFFC
            c.V1 = c.V1 - 4;
            // $v0 = $v1 << 1
            c.V0 = c.V1 << 1;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // $v0 = $v0 << 3
            c.V0 = c.V0 << 3;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // mem.h[$s2 + 0x4E2] = $v0
            m.WriteU16(c.S2 + 1250, (ushort)c.V0);
            // mem.h[$s2 + 0x4E4] = $v0
            m.WriteU16(c.S2 + 1252, (ushort)c.V0);
            // mem.h[$s2 + 0x4E6] = $v0
            m.WriteU16(c.S2 + 1254, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 14
        c.V0 = (uint)((c.V0 < 14u) ? 1 : 0);
        // This repeats the 0x4D4 pattern from step 14: byte +0x559 is 1 before step 14. After that
        // the byte is cleared, +0x544 and +0x548 fall by 500 per frame, and +0x546 rises by 1000.
        if (c.V0 != 0) {
            // $v0 = 1
            c.V0 = 1;
            // mem.b[$s2 + 0x559] = $v0
            m.WriteU8(c.S2 + 1369, (byte)c.V0);
        } else {
            // $v0 = 1
            c.V0 = 1;
            // $v0 = mem.hu[$s2 + 0x544]
            c.V0 = (uint)m.ReadU16(c.S2 + 1348);
            // $v1 = mem.hu[$s2 + 0x548]
            c.V1 = (uint)m.ReadU16(c.S2 + 1352);
            // mem.b[$s2 + 0x559] = $zero
            m.WriteU8(c.S2 + 1369, (byte)0);
            // $v0 = $v0 + 0xFE0C
            c.V0 = c.V0 - 500;
            // mem.h[$s2 + 0x544] = $v0
            m.WriteU16(c.S2 + 1348, (ushort)c.V0);
            // $v0 = mem.hu[$s2 + 0x546]
            c.V0 = (uint)m.ReadU16(c.S2 + 1350);
            // $v1 = $v1 + 0xFE0C
            c.V1 = c.V1 - 500;
            // mem.h[$s2 + 0x548] = $v1
            m.WriteU16(c.S2 + 1352, (ushort)c.V1);
            // $v0 = $v0 + 0x3E8
            c.V0 = c.V0 + 1000;
            // mem.h[$s2 + 0x546] = $v0
            m.WriteU16(c.S2 + 1350, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 + 0xFFF2
        c.V0 = c.V0 - 14;
        // $v0 = $v0 < 4
        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
        // Steps 14..17 only: (step-14)*25 gives 0, 25, 50 and 75.
        if (c.V0 != 0) {
            // $v1 = mem.hu[$s2 + 0x5EE]
            c.V1 = (uint)m.ReadU16(c.S2 + 1518);
            // $v1 = $v1 + 0xFFF2
            c.V1 = c.V1 - 14;
            // $v0 = $v1 << 1
            c.V0 = c.V1 << 1;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // $v0 = $v0 << 3
            c.V0 = c.V0 << 3;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // mem.h[$s2 + 0x552] = $v0
            m.WriteU16(c.S2 + 1362, (ushort)c.V0);
            // mem.h[$s2 + 0x554] = $v0
            m.WriteU16(c.S2 + 1364, (ushort)c.V0);
            // mem.h[$s2 + 0x556] = $v0
            m.WriteU16(c.S2 + 1366, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x50C]
        c.V0 = (uint)m.ReadU16(c.S2 + 1292);
        // $v1 = mem.hu[$s2 + 0x5EE]
        c.V1 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 + 0xFFA6
        c.V0 = c.V0 - 90;
        // mem.h[$s2 + 0x50C] = $v0
        m.WriteU16(c.S2 + 1292, (ushort)c.V0);
        // $v0 = mem.hu[$s2 + 0x510]
        c.V0 = (uint)m.ReadU16(c.S2 + 1296);
        // $v1 = $v1 < 4
        c.V1 = (uint)((c.V1 < 4u) ? 1 : 0);
        // $v0 = $v0 + 0xFFA6
        c.V0 = c.V0 - 90;
        // +0x50C and +0x510 fall by 90 every frame. On steps 0..3, the halfwords at 0x51A, 0x51C
        // and 0x51E also get step*32: 0, 32, 64, 96.
        if (c.V1 == 0) {
            // mem.h[$s2 + 0x510] = $v0
            m.WriteU16(c.S2 + 1296, (ushort)c.V0);
        } else {
            // mem.h[$s2 + 0x510] = $v0
            m.WriteU16(c.S2 + 1296, (ushort)c.V0);
            // $v0 = mem.hu[$s2 + 0x5EE]
            c.V0 = (uint)m.ReadU16(c.S2 + 1518);
            // $v0 = $v0 << 5
            c.V0 = c.V0 << 5;
            // mem.h[$s2 + 0x51A] = $v0
            m.WriteU16(c.S2 + 1306, (ushort)c.V0);
            // mem.h[$s2 + 0x51C] = $v0
            m.WriteU16(c.S2 + 1308, (ushort)c.V0);
            // mem.h[$s2 + 0x51E] = $v0
            m.WriteU16(c.S2 + 1310, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 14
        c.V0 = (uint)((c.V0 < 14u) ? 1 : 0);
        // From step 14, +0x591 is cleared, and +0x57C and +0x580 fall by 90 each frame.
        if (c.V0 == 0) {
            // $v0 = mem.hu[$s2 + 0x57C]
            c.V0 = (uint)m.ReadU16(c.S2 + 1404);
            // $v1 = mem.hu[$s2 + 0x580]
            c.V1 = (uint)m.ReadU16(c.S2 + 1408);
            // mem.b[$s2 + 0x591] = $zero
            m.WriteU8(c.S2 + 1425, (byte)0);
            // $v0 = $v0 + 0xFFA6
            c.V0 = c.V0 - 90;
            // $v1 = $v1 + 0xFFA6
            c.V1 = c.V1 - 90;
            // mem.h[$s2 + 0x57C] = $v0
            m.WriteU16(c.S2 + 1404, (ushort)c.V0);
            // mem.h[$s2 + 0x580] = $v1
            m.WriteU16(c.S2 + 1408, (ushort)c.V1);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 18
        c.V0 = (uint)((c.V0 < 18u) ? 1 : 0);
        // This runs for every step below 18, not only 14..17. The value is (step-14)*32 truncated
        // to 16 bits, so step 17 gives 96 and step 10 gives 0xFF80 (-128).
        if (c.V0 != 0) {
            // $v0 = mem.hu[$s2 + 0x5EE]
            c.V0 = (uint)m.ReadU16(c.S2 + 1518);
            // $v0 = $v0 + 0xFFF2
            c.V0 = c.V0 - 14;
            // $v0 = $v0 << 5
            c.V0 = c.V0 << 5;
            // mem.h[$s2 + 0x58A] = $v0
            m.WriteU16(c.S2 + 1418, (ushort)c.V0);
            // mem.h[$s2 + 0x58C] = $v0
            m.WriteU16(c.S2 + 1420, (ushort)c.V0);
            // mem.h[$s2 + 0x58E] = $v0
            m.WriteU16(c.S2 + 1422, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 23
        c.V0 = (uint)((c.V0 < 23u) ? 1 : 0);
        // From step 23, the nine halfwords at 0x4E2.., 0x552.. and 0x58A.. all share one value, 80
        // - 13*(step-23). Step 23 gives 80, step 24 gives 67 and step 27 gives 28. The 0x58A group
        // keeps its step-17 value from step 18 through step 22.
        if (c.V0 == 0) {
            // $v0 = mem.hu[$s2 + 0x5EE]
            c.V0 = (uint)m.ReadU16(c.S2 + 1518);
            // $v0 = $v0 + 0xFFE9
            c.V0 = c.V0 - 23;
            // $v1 = $v0 << 1
            c.V1 = c.V0 << 1;
            // $v1 = $v1 + $v0
            c.V1 = c.V1 + c.V0;
            // $v1 = $v1 << 2
            c.V1 = c.V1 << 2;
            // $v1 = $v1 + $v0
            c.V1 = c.V1 + c.V0;
            // $v0 = 0x50
            c.V0 = 80;
            // $v0 = $v0 - $v1
            c.V0 = c.V0 - c.V1;
            // mem.h[$s2 + 0x4E2] = $v0
            m.WriteU16(c.S2 + 1250, (ushort)c.V0);
            // mem.h[$s2 + 0x4E4] = $v0
            m.WriteU16(c.S2 + 1252, (ushort)c.V0);
            // mem.h[$s2 + 0x4E6] = $v0
            m.WriteU16(c.S2 + 1254, (ushort)c.V0);
            // mem.h[$s2 + 0x552] = $v0
            m.WriteU16(c.S2 + 1362, (ushort)c.V0);
            // mem.h[$s2 + 0x554] = $v0
            m.WriteU16(c.S2 + 1364, (ushort)c.V0);
            // mem.h[$s2 + 0x556] = $v0
            m.WriteU16(c.S2 + 1366, (ushort)c.V0);
            // mem.h[$s2 + 0x58A] = $v0
            m.WriteU16(c.S2 + 1418, (ushort)c.V0);
            // mem.h[$s2 + 0x58C] = $v0
            m.WriteU16(c.S2 + 1420, (ushort)c.V0);
            // mem.h[$s2 + 0x58E] = $v0
            m.WriteU16(c.S2 + 1422, (ushort)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 16
        c.V0 = (uint)((c.V0 < 16u) ? 1 : 0);
        // From step 16, the 0x51A group becomes 128 - (step-16)*16. Step 16 gives 128, step 20
        // gives 64, step 24 gives 0 and step 27 gives 0xFFD0 (-48).
        if (c.V0 != 0) {
            // $v1 = 0x80
            c.V1 = 128;
        } else {
            // $v1 = 0x80
            c.V1 = 128;
            // $v0 = mem.hu[$s2 + 0x5EE]
            c.V0 = (uint)m.ReadU16(c.S2 + 1518);
            // $v0 = $v0 + 0xFFF0
            c.V0 = c.V0 - 16;
            // $v0 = $v0 << 4
            c.V0 = c.V0 << 4;
            // $v0 = $v1 - $v0
            c.V0 = c.V1 - c.V0;
            // mem.h[$s2 + 0x51A] = $v0
            m.WriteU16(c.S2 + 1306, (ushort)c.V0);
            // mem.h[$s2 + 0x51C] = $v0
            m.WriteU16(c.S2 + 1308, (ushort)c.V0);
            // mem.h[$s2 + 0x51E] = $v0
            m.WriteU16(c.S2 + 1310, (ushort)c.V0);
        }
        // $v1 = mem.hu[$s2 + 0x5EE]
        c.V1 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = 0x18
        c.V0 = 24;
        // Byte +0x521 is set to 1 only at step 24; this method never clears it.
        if (c.V1 != c.V0) {
            // $v0 = 1
            c.V0 = 1;
        } else {
            // $v0 = 1
            c.V0 = 1;
            // mem.b[$s2 + 0x521] = $v0
            m.WriteU8(c.S2 + 1313, (byte)c.V0);
        }
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 9
        c.V0 = (uint)((c.V0 < 9u) ? 1 : 0);
        // +0x4D0 gains 100 per frame through step 8, then 100 - 5*(step-9): step 9 adds 100, step
        // 10 adds 95 and step 27 adds 10.
        if (c.V0 != 0) {
            // $v0 = mem.hu[$s2 + 0x4D0]
            c.V0 = (uint)m.ReadU16(c.S2 + 1232);
            // $v0 = $v0 + 0x64
            c.V0 = c.V0 + 100;
            // mem.h[$s2 + 0x4D0] = $v0
            m.WriteU16(c.S2 + 1232, (ushort)c.V0);
        } else {
            // $a0 = mem.hu[$s2 + 0x4D0]
            c.A0 = (uint)m.ReadU16(c.S2 + 1232);
            // $v1 = mem.hu[$s2 + 0x5EE]
            c.V1 = (uint)m.ReadU16(c.S2 + 1518);
            // $a0 = $a0 + 0x64
            c.A0 = c.A0 + 100;
            // $v1 = $v1 + 0xFFF7
            c.V1 = c.V1 - 9;
            // $v0 = $v1 << 2
            c.V0 = c.V1 << 2;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // $a0 = $a0 - $v0
            c.A0 = c.A0 - c.V0;
            // mem.h[$s2 + 0x4D0] = $a0
            m.WriteU16(c.S2 + 1232, (ushort)c.A0);
        }
        // $s3 = $zero
        c.S3 = 0u;
        // $v0 = mem.hu[$s2 + 0x508]
        c.V0 = (uint)m.ReadU16(c.S2 + 1288);
        // $v1 = mem.hu[$s2 + 0x540]
        c.V1 = (uint)m.ReadU16(c.S2 + 1344);
        // $v0 = $v0 + 0xFFC4
        c.V0 = c.V0 - 60;
        // $v1 = $v1 + 0xFFF6
        c.V1 = c.V1 - 10;
        // mem.h[$s2 + 0x508] = $v0
        m.WriteU16(c.S2 + 1288, (ushort)c.V0);
        // mem.h[$s2 + 0x540] = $v1
        m.WriteU16(c.S2 + 1344, (ushort)c.V1);
        // Just above, +0x508 drops by 60 and +0x540 by 10 each frame. The loop runs exactly three
        // times: S3 is incremented before the test, which is below 3. Each pass takes three values
        // from func_8003246C. The first is the signed +0x5D4 plus (r & 0x1FF) - 256, an offset in
        // -256..255. The second is built the same way from +0x5D8. The third is -(r & 0x1F) - 10,
        // in -41..-10. The first two are kept in S1/S0 because those survive the intervening
        // calls. func_80044648 gets first, 0, second, 0 in A0–A3, with the third value at SP+0x10
        // and 0 at SP+0x14. func_800436F8 then gets 32, 255, 32.
        do {
            // $s3 = $s3 + 1
            c.S3 = c.S3 + 1;
            // $ra = 0x801133CC
            c.RA = 2148611020;
            // func_0x8003246C()
            func_8003246C(c, m);
            // $s1 = mem.h[$s2 + 0x5D4]
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 1492);
            // $v0 = $v0 & 0x1FF
            c.V0 = c.V0 & 511;
            // $s1 = $s1 + $v0
            c.S1 = c.S1 + c.V0;
            // $s1 = $s1 + 0xFF00
            c.S1 = c.S1 - 256;
            // $ra = 0x801133E0
            c.RA = 2148611040;
            // func_0x8003246C()
            func_8003246C(c, m);
            // $s0 = mem.h[$s2 + 0x5D8]
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 1496);
            // $v0 = $v0 & 0x1FF
            c.V0 = c.V0 & 511;
            // $s0 = $s0 + $v0
            c.S0 = c.S0 + c.V0;
            // $s0 = $s0 + 0xFF00
            c.S0 = c.S0 - 256;
            // $ra = 0x801133F4
            c.RA = 2148611060;
            // func_0x8003246C()
            func_8003246C(c, m);
            // $a0 = $s1
            c.A0 = c.S1;
            // $a1 = $zero
            c.A1 = 0u;
            // $a2 = $s0
            c.A2 = c.S0;
            // $v0 = $v0 & 0x1F
            c.V0 = c.V0 & 31;
            // $v0 = -$v0
            c.V0 = (uint)(0 - c.V0);
            // $v0 = $v0 + 0xFFF6
            c.V0 = c.V0 - 10;
            // $a3 = $zero
            c.A3 = c.A1;
            // mem.dw[$sp + 0x10] = $v0
            m.WriteU32(c.SP + 16, c.V0);
            // mem.dw[$sp + 0x14] = $zero
            m.WriteU32(c.SP + 20, 0);
            // $ra = 0x8011341C
            c.RA = 2148611100;
            // func_0x80044648()
            func_80044648(c, m);
            // $a0 = 0x20
            c.A0 = 32;
            // $a1 = 0xFF
            c.A1 = 255;
            // $a2 = $a0
            c.A2 = c.A0;
            // $ra = 0x8011342C
            c.RA = 2148611116;
            // func_0x800436F8()
            func_800436F8(c, m);
            // $v0 = $s3 < 3
            c.V0 = (uint)(((int)c.S3 < 3) ? 1 : 0);
        } while (c.V0 != 0);
        // $v0 = mem.hu[$s2 + 0x5EE]
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        // $v0 = $v0 < 28
        c.V0 = (uint)((c.V0 < 28u) ? 1 : 0);
        // At step 28 or above, func_800573E8 gets the signed halfword at +0x5F0 and the counter is
        // reset to 0. The next call therefore runs the step-0 path again, including func_800566F8.
        if (c.V0 == 0) {
            // $a0 = mem.h[$s2 + 0x5F0]
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520);
            // $ra = 0x80113458
            c.RA = 2148611160;
            // func_0x800573E8()
            func_800573E8(c, m);
            // mem.h[$s2 + 0x5EE] = $zero
            m.WriteU16(c.S2 + 1518, (ushort)0);
        }
        // $ra = mem.dw[$sp + 0x28]
        c.RA = m.ReadU32(c.SP + 40);
        // $s3 = mem.dw[$sp + 0x24]
        c.S3 = m.ReadU32(c.SP + 36);
        // $s2 = mem.dw[$sp + 0x20]
        c.S2 = m.ReadU32(c.SP + 32);
        // $s1 = mem.dw[$sp + 0x1C]
        c.S1 = m.ReadU32(c.SP + 28);
        // $s0 = mem.dw[$sp + 0x18]
        c.S0 = m.ReadU32(c.SP + 24);
        // $sp = $sp + 0x30
        c.SP = c.SP + 48;
        // return
        return;
    }

    /// <summary>
    /// Spawns the effect for index A0, with A1, A2 and A3 passed through. It makes one
    /// func_8005F730 call and ten func_8005FB50 calls with the same five arguments. Next it calls
    /// func_8007FB10 on record 0x800AD984 + index*1620, using the word at +0x1C of entry 0x800D61F0
    /// + index*80. Halfwords at offsets 8 and 12 of that result feed func_8005E630. The value
    /// func_8005E630 returns is used as a slot in the 64-byte table at 0x800AF2E8, whose byte +0x3C
    /// is set to 1. Last come four particles: colours (255,0,0) and (255,128,64), each spawned once
    /// with flag 0 and once with flag 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113478(CpuContext c, IMemory m) {
        // 2148611192 is 0x80113478.
        CallRing.Enter(2148611192);
        // $sp = $sp - 0x80
        c.SP = c.SP - 128;
        // mem.dw[$sp + 0x6C] = $s1
        m.WriteU32(c.SP + 108, c.S1);
        // $s1 = $a0
        c.S1 = c.A0;
        // mem.dw[$sp + 0x70] = $s2
        m.WriteU32(c.SP + 112, c.S2);
        // $s2 = $a1
        c.S2 = c.A1;
        // mem.dw[$sp + 0x74] = $s3
        m.WriteU32(c.SP + 116, c.S3);
        // $s3 = $a2
        c.S3 = c.A2;
        // mem.dw[$sp + 0x78] = $s4
        m.WriteU32(c.SP + 120, c.S4);
        // $s4 = $a3
        c.S4 = c.A3;
        // $a1 = 0x1E
        c.A1 = 30;
        // $a2 = $s2
        c.A2 = c.S2;
        // $a3 = $s3
        c.A3 = c.S3;
        // mem.dw[$sp + 0x7C] = $ra
        m.WriteU32(c.SP + 124, c.RA);
        // mem.dw[$sp + 0x68] = $s0
        m.WriteU32(c.SP + 104, c.S0);
        // mem.dw[$sp + 0x10] = $s4
        m.WriteU32(c.SP + 16, c.S4);
        // $ra = 0x801134B8
        c.RA = 2148611256;
        // func_0x8005F730()
        func_8005F730(c, m);
        // $s0 = $zero
        c.S0 = 0u;
        // The body runs exactly ten times, because S0 counts 1..10 and the break fires once it
        // reaches 10. The fifth argument at SP+0x10 is rewritten before every call, so each call
        // gets the entry A3.
        while (true) {
            // mem.dw[$sp + 0x10] = $s4
            m.WriteU32(c.SP + 16, c.S4);
            // $a0 = $s1
            c.A0 = c.S1;
            // $a1 = 0x1E
            c.A1 = 30;
            // $a2 = $s2
            c.A2 = c.S2;
            // $a3 = $s3
            c.A3 = c.S3;
            // $ra = 0x801134D4
            c.RA = 2148611284;
            // func_0x8005FB50()
            func_8005FB50(c, m);
            // $s0 = $s0 + 1
            c.S0 = c.S0 + 1;
            // $v0 = $s0 < 10
            c.V0 = (uint)(((int)c.S0 < 10) ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            // $v0 = $s1 << 3
            c.V0 = c.S1 << 3;
        }
        // $v0 = $s1 << 3
        c.V0 = c.S1 << 3;
        // $v0 = $v0 - $s1
        c.V0 = c.V0 - c.S1;
        // $v0 = $v0 << 2
        c.V0 = c.V0 << 2;
        // $v0 = $v0 - $s1
        c.V0 = c.V0 - c.S1;
        // $v1 = $v0 << 4
        c.V1 = c.V0 << 4;
        // $v1 = $v1 - $v0
        c.V1 = c.V1 - c.V0;
        // $v1 = $v1 << 2
        c.V1 = c.V1 << 2;
        // $a0 = 0x800B0000
        c.A0 = 2148204544;
        // $a0 = $a0 - 0x267C
        c.A0 = c.A0 - 9852;
        // $a0 = $v1 + $a0
        c.A0 = c.V1 + c.A0;
        // $a1 = $sp + 0x28
        c.A1 = c.SP + 40;
        // $v1 = 0x800D0000
        c.V1 = 2148335616;
        // $v1 = $v1 + 0x61F0
        c.V1 = c.V1 + 25072;
        // $v0 = $s1 << 2
        c.V0 = c.S1 << 2;
        // $v0 = $v0 + $s1
        c.V0 = c.V0 + c.S1;
        // $v0 = $v0 << 4
        c.V0 = c.V0 << 4;
        // $v0 = $v0 + $v1
        c.V0 = c.V0 + c.V1;
        // mem.dw[$sp + 0x10] = $zero
        m.WriteU32(c.SP + 16, 0);
        // mem.dw[$sp + 0x14] = $zero
        m.WriteU32(c.SP + 20, 0);
        // $a2 = mem.dw[$v0 + 0x1C]
        c.A2 = m.ReadU32(c.V0 + 28);
        // $a3 = $zero
        c.A3 = 0u;
        // $ra = 0x80113538
        c.RA = 2148611384;
        // func_0x8007FB10()
        func_8007FB10(c, m);
        // $a0 = $s1
        c.A0 = c.S1;
        // $a3 = 0x2710
        c.A3 = 10000;
        // $a1 = mem.h[$sp + 0x30]
        c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
        // $a2 = mem.h[$sp + 0x34]
        c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
        // $v0 = $a3
        c.V0 = c.A3;
        // mem.dw[$sp + 0x10] = $v0
        m.WriteU32(c.SP + 16, c.V0);
        // $v0 = 0xFF
        c.V0 = 255;
        // mem.dw[$sp + 0x14] = $v0
        m.WriteU32(c.SP + 20, c.V0);
        // mem.dw[$sp + 0x18] = $v0
        m.WriteU32(c.SP + 24, c.V0);
        // $v0 = 0x40
        c.V0 = 64;
        // mem.dw[$sp + 0x1C] = $v0
        m.WriteU32(c.SP + 28, c.V0);
        // $v0 = 0x14
        c.V0 = 20;
        // mem.dw[$sp + 0x20] = $v0
        m.WriteU32(c.SP + 32, c.V0);
        // $v0 = -0x32
        c.V0 = 4294967246;
        // mem.dw[$sp + 0x24] = $v0
        m.WriteU32(c.SP + 36, c.V0);
        // $ra = 0x80113578
        c.RA = 2148611448;
        // func_0x8005E630()
        func_8005E630(c, m);
        // $a0 = $s1
        c.A0 = c.S1;
        // $a1 = 0xFF
        c.A1 = 255;
        // $a2 = $zero
        c.A2 = 0u;
        // $a3 = $a2
        c.A3 = c.A2;
        // $v1 = 0x800B0000
        c.V1 = 2148204544;
        // $v1 = $v1 - 0xD18
        c.V1 = c.V1 - 3352;
        // $v0 = $v0 << 6
        c.V0 = c.V0 << 6;
        // $v0 = $v0 + $v1
        c.V0 = c.V0 + c.V1;
        // $v1 = 1
        c.V1 = 1;
        // mem.b[$v0 + 0x3C] = $v1
        m.WriteU8(c.V0 + 60, (byte)c.V1);
        // mem.dw[$sp + 0x10] = $zero
        m.WriteU32(c.SP + 16, 0);
        // $ra = 0x801135A8
        c.RA = 2148611496;
        // func_0x80113614()
        func_80113614(c, m);
        // $a0 = $s1
        c.A0 = c.S1;
        // $a1 = 0xFF
        c.A1 = 255;
        // $a2 = 0x80
        c.A2 = 128;
        // $a3 = 0x40
        c.A3 = 64;
        // mem.dw[$sp + 0x10] = $zero
        m.WriteU32(c.SP + 16, 0);
        // $ra = 0x801135C0
        c.RA = 2148611520;
        // func_0x80113614()
        func_80113614(c, m);
        // $a0 = $s1
        c.A0 = c.S1;
        // $a1 = 0xFF
        c.A1 = 255;
        // $a2 = $zero
        c.A2 = 0u;
        // $a3 = $a2
        c.A3 = c.A2;
        // $s0 = 1
        c.S0 = 1;
        // mem.dw[$sp + 0x10] = $s0
        m.WriteU32(c.SP + 16, c.S0);
        // $ra = 0x801135DC
        c.RA = 2148611548;
        // func_0x80113614()
        func_80113614(c, m);
        // $a0 = $s1
        c.A0 = c.S1;
        // $a1 = 0xFF
        c.A1 = 255;
        // $a2 = 0x80
        c.A2 = 128;
        // $a3 = 0x40
        c.A3 = 64;
        // mem.dw[$sp + 0x10] = $s0
        m.WriteU32(c.SP + 16, c.S0);
        // $ra = 0x801135F4
        c.RA = 2148611572;
        // func_0x80113614()
        func_80113614(c, m);
        // $ra = mem.dw[$sp + 0x7C]
        c.RA = m.ReadU32(c.SP + 124);
        // $s4 = mem.dw[$sp + 0x78]
        c.S4 = m.ReadU32(c.SP + 120);
        // $s3 = mem.dw[$sp + 0x74]
        c.S3 = m.ReadU32(c.SP + 116);
        // $s2 = mem.dw[$sp + 0x70]
        c.S2 = m.ReadU32(c.SP + 112);
        // $s1 = mem.dw[$sp + 0x6C]
        c.S1 = m.ReadU32(c.SP + 108);
        // $s0 = mem.dw[$sp + 0x68]
        c.S0 = m.ReadU32(c.SP + 104);
        // $sp = $sp + 0x80
        c.SP = c.SP + 128;
        // return
        return;
    }

    /// <summary>
    /// Creates one particle for index A0. A1–A3 go to func_8006D58C, and a flag comes in as the
    /// fifth argument. The flag is read from SP+0x88, which is the caller's SP+0x10 once this
    /// frame's 0x78 bytes are subtracted (0x78 + 0x10 = 0x88). When func_80043984 returns -1,
    /// nothing else is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113614(CpuContext c, IMemory m) {
        // 2148611604 is 0x80113614.
        CallRing.Enter(2148611604);
        // $sp = $sp - 0x78
        c.SP = c.SP - 120;
        // mem.dw[$sp + 0x6C] = $s5
        m.WriteU32(c.SP + 108, c.S5);
        // $s5 = mem.dw[$sp + 0x88]
        c.S5 = m.ReadU32(c.SP + 136);
        // mem.dw[$sp + 0x58] = $s0
        m.WriteU32(c.SP + 88, c.S0);
        // $s0 = $a0
        c.S0 = c.A0;
        // mem.dw[$sp + 0x60] = $s2
        m.WriteU32(c.SP + 96, c.S2);
        // $s2 = $a1
        c.S2 = c.A1;
        // mem.dw[$sp + 0x64] = $s3
        m.WriteU32(c.SP + 100, c.S3);
        // $s3 = $a2
        c.S3 = c.A2;
        // mem.dw[$sp + 0x68] = $s4
        m.WriteU32(c.SP + 104, c.S4);
        // $s4 = $a3
        c.S4 = c.A3;
        // mem.dw[$sp + 0x70] = $ra
        m.WriteU32(c.SP + 112, c.RA);
        // mem.dw[$sp + 0x5C] = $s1
        m.WriteU32(c.SP + 92, c.S1);
        // $ra = 0x8011364C
        c.RA = 2148611660;
        // func_0x80043984()
        func_80043984(c, m);
        // $v1 = 0x800B0000
        c.V1 = 2148204544;
        // $s1 = $v0
        c.S1 = c.V0;
        // $v0 = -1
        c.V0 = 4294967295;
        // Slot s lives at 0x800AF2E8 + s*64. Its word +0x38 is set to 0x801137F0, the address of
        // ptr_801137F0, which makes that method the slot's handler. Halfword +2 is set to 11. The
        // result of func_80043984 is already stored in the word at 0x800AB1A8 on both paths,
        // including -1.
        if (c.S1 == c.V0) {
            // mem.w[$v1 - 0x4E58] = $s1
            m.WriteU32(c.V1 - 20056, c.S1);
        } else {
            // mem.w[$v1 - 0x4E58] = $s1
            m.WriteU32(c.V1 - 20056, c.S1);
            // $v0 = 0x800B0000
            c.V0 = 2148204544;
            // $v0 = $v0 - 0xD18
            c.V0 = c.V0 - 3352;
            // $a0 = $s1 << 6
            c.A0 = c.S1 << 6;
            // $a0 = $a0 + $v0
            c.A0 = c.A0 + c.V0;
            // $a1 = $s2
            c.A1 = c.S2;
            // $a2 = $s3
            c.A2 = c.S3;
            // $a3 = $s4
            c.A3 = c.S4;
            // $v0 = 0x80110000
            c.V0 = 2148597760;
            // $v0 = $v0 + 0x37F0
            c.V0 = c.V0 + 14320;
            // mem.dw[$a0 + 0x38] = $v0
            m.WriteU32(c.A0 + 56, c.V0);
            // $v0 = 0xB
            c.V0 = 11;
            // mem.h[$a0 + 2] = $v0
            m.WriteU16(c.A0 + 2, (ushort)c.V0);
            // $ra = 0x80113694
            c.RA = 2148611732;
            // func_0x8006D58C()
            func_8006D58C(c, m);
            // $ra = 0x8011369C
            c.RA = 2148611740;
            // func_0x8003246C()
            func_8003246C(c, m);
            // The two branches differ only in A3: -20 when the flag is nonzero, 20 when it is
            // zero. The flag is also stored at +0x20 so ptr_801137F0 can repeat the choice. S2
            // holds a random value in 0..4095 that becomes +0x12. +0x14 and +0x16 are set to 800
            // and +0x1E to -10. +0x34 keeps the index so the handler can find its record again.
            // func_8006D400 then receives the slot and 2.
            if (c.S5 != 0u) {
                // $s2 = $v0 & 0xFFF
                c.S2 = c.V0 & 4095;
                // $v0 = $s0 << 3
                c.V0 = c.S0 << 3;
                // $v0 = $v0 - $s0
                c.V0 = c.V0 - c.S0;
                // $v0 = $v0 << 2
                c.V0 = c.V0 << 2;
                // $v0 = $v0 - $s0
                c.V0 = c.V0 - c.S0;
                // $v1 = $v0 << 4
                c.V1 = c.V0 << 4;
                // $v1 = $v1 - $v0
                c.V1 = c.V1 - c.V0;
                // $v1 = $v1 << 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544;
                // $a0 = $a0 - 0x267C
                c.A0 = c.A0 - 9852;
                // $a0 = $v1 + $a0
                c.A0 = c.V1 + c.A0;
                // $a1 = $sp + 0x18
                c.A1 = c.SP + 24;
                // $v0 = 0xFFFFFF9C
                c.V0 = 4294967196;
                // mem.dw[$sp + 0x10] = $v0
                m.WriteU32(c.SP + 16, c.V0);
                // $v0 = 0xFFFFFFCE
                c.V0 = 4294967246;
                // $v1 = 0x800D0000
                c.V1 = 2148335616;
                // $v1 = $v1 + 0x61F0
                c.V1 = c.V1 + 25072;
                // mem.dw[$sp + 0x14] = $v0
                m.WriteU32(c.SP + 20, c.V0);
                // $v0 = $s0 << 2
                c.V0 = c.S0 << 2;
                // $v0 = $v0 + $s0
                c.V0 = c.V0 + c.S0;
                // $v0 = $v0 << 4
                c.V0 = c.V0 << 4;
                // $v0 = $v0 + $v1
                c.V0 = c.V0 + c.V1;
                // $a2 = mem.dw[$v0 + 0x38]
                c.A2 = m.ReadU32(c.V0 + 56);
                // $a3 = 0xFFFFFFEC
                c.A3 = 4294967276;
            } else {
                // $s2 = $v0 & 0xFFF
                c.S2 = c.V0 & 4095;
                // $v0 = $s0 << 3
                c.V0 = c.S0 << 3;
                // $v0 = $v0 - $s0
                c.V0 = c.V0 - c.S0;
                // $v0 = $v0 << 2
                c.V0 = c.V0 << 2;
                // $v0 = $v0 - $s0
                c.V0 = c.V0 - c.S0;
                // $v1 = $v0 << 4
                c.V1 = c.V0 << 4;
                // $v1 = $v1 - $v0
                c.V1 = c.V1 - c.V0;
                // $v1 = $v1 << 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544;
                // $a0 = $a0 - 0x267C
                c.A0 = c.A0 - 9852;
                // $a0 = $v1 + $a0
                c.A0 = c.V1 + c.A0;
                // $a1 = $sp + 0x18
                c.A1 = c.SP + 24;
                // $v0 = 0xFFFFFF9C
                c.V0 = 4294967196;
                // mem.dw[$sp + 0x10] = $v0
                m.WriteU32(c.SP + 16, c.V0);
                // $v0 = 0xFFFFFFCE
                c.V0 = 4294967246;
                // $v1 = 0x800D0000
                c.V1 = 2148335616;
                // $v1 = $v1 + 0x61F0
                c.V1 = c.V1 + 25072;
                // mem.dw[$sp + 0x14] = $v0
                m.WriteU32(c.SP + 20, c.V0);
                // $v0 = $s0 << 2
                c.V0 = c.S0 << 2;
                // $v0 = $v0 + $s0
                c.V0 = c.V0 + c.S0;
                // $v0 = $v0 << 4
                c.V0 = c.V0 << 4;
                // $v0 = $v0 + $v1
                c.V0 = c.V0 + c.V1;
                // $a2 = mem.dw[$v0 + 0x38]
                c.A2 = m.ReadU32(c.V0 + 56);
                // $a3 = 0x14
                c.A3 = 20;
            }
            // $ra = 0x80113768
            c.RA = 2148611944;
            // func_0x8007FB10()
            func_8007FB10(c, m);
            // $v0 = 0x800B0000
            c.V0 = 2148204544;
            // $v0 = $v0 - 0xD18
            c.V0 = c.V0 - 3352;
            // $a0 = $s1 << 6
            c.A0 = c.S1 << 6;
            // $a0 = $a0 + $v0
            c.A0 = c.A0 + c.V0;
            // $v0 = mem.hu[$sp + 0x20]
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            // mem.h[$a0 + 8] = $v0
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            // $v0 = mem.hu[$sp + 0x22]
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            // $a1 = 2
            c.A1 = 2;
            // mem.h[$a0 + 0xA] = $v0
            m.WriteU16(c.A0 + 10, (ushort)c.V0);
            // $v1 = mem.hu[$sp + 0x24]
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            // $v0 = 0x320
            c.V0 = 800;
            // mem.h[$a0 + 0x14] = $v0
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            // mem.h[$a0 + 0x16] = $v0
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            // $v0 = 0xFFFFFFF6
            c.V0 = 4294967286;
            // mem.h[$a0 + 0x18] = $zero
            m.WriteU16(c.A0 + 24, (ushort)0);
            // mem.b[$a0 + 4] = $zero
            m.WriteU8(c.A0 + 4, (byte)0);
            // mem.h[$a0 + 0xE] = $zero
            m.WriteU16(c.A0 + 14, (ushort)0);
            // mem.h[$a0 + 0x10] = $zero
            m.WriteU16(c.A0 + 16, (ushort)0);
            // mem.h[$a0 + 0x12] = $s2
            m.WriteU16(c.A0 + 18, (ushort)c.S2);
            // mem.h[$a0 + 0x1E] = $v0
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            // mem.h[$a0 + 0x34] = $s0
            m.WriteU16(c.A0 + 52, (ushort)c.S0);
            // mem.h[$a0 + 0x20] = $s5
            m.WriteU16(c.A0 + 32, (ushort)c.S5);
            // mem.h[$a0 + 0xC] = $v1
            m.WriteU16(c.A0 + 12, (ushort)c.V1);
            // $ra = 0x801137CC
            c.RA = 2148612044;
            // func_0x8006D400()
            func_8006D400(c, m);
        }
        // $ra = mem.dw[$sp + 0x70]
        c.RA = m.ReadU32(c.SP + 112);
        // $s5 = mem.dw[$sp + 0x6C]
        c.S5 = m.ReadU32(c.SP + 108);
        // $s4 = mem.dw[$sp + 0x68]
        c.S4 = m.ReadU32(c.SP + 104);
        // $s3 = mem.dw[$sp + 0x64]
        c.S3 = m.ReadU32(c.SP + 100);
        // $s2 = mem.dw[$sp + 0x60]
        c.S2 = m.ReadU32(c.SP + 96);
        // $s1 = mem.dw[$sp + 0x5C]
        c.S1 = m.ReadU32(c.SP + 92);
        // $s0 = mem.dw[$sp + 0x58]
        c.S0 = m.ReadU32(c.SP + 88);
        // $sp = $sp + 0x78
        c.SP = c.SP + 120;
        // return
        return;
    }

    /// <summary>
    /// Per-frame handler that func_80113614 installs in a slot's word +0x38; A0 is the slot. The
    /// index is the signed halfword +0x34. (index+1)*1620 + 0x800AD330 equals 0x800AD984 +
    /// index*1620, the same 1620-byte record that func_80113478 and func_80113614 use. For example,
    /// index 0 reads halfword 0x800AD984+0x5FE.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801137F0(CpuContext c, IMemory m) {
        // 2148612080 is 0x801137F0.
        CallRing.Enter(2148612080);
        // $sp = $sp - 0x60
        c.SP = c.SP - 96;
        // mem.dw[$sp + 0x58] = $s0
        m.WriteU32(c.SP + 88, c.S0);
        // $s0 = $a0
        c.S0 = c.A0;
        // $v0 = 0x800B0000
        c.V0 = 2148204544;
        // mem.dw[$sp + 0x5C] = $ra
        m.WriteU32(c.SP + 92, c.RA);
        // $a2 = mem.h[$s0 + 0x34]
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 52);
        // $a1 = $v0 - 0x2CD0
        c.A1 = c.V0 - 11472;
        // $v0 = $a2 + 1
        c.V0 = c.A2 + 1;
        // $v1 = $v0 << 3
        c.V1 = c.V0 << 3;
        // $v1 = $v1 - $v0
        c.V1 = c.V1 - c.V0;
        // $v1 = $v1 << 2
        c.V1 = c.V1 << 2;
        // $v1 = $v1 - $v0
        c.V1 = c.V1 - c.V0;
        // $v0 = $v1 << 4
        c.V0 = c.V1 << 4;
        // $v0 = $v0 - $v1
        c.V0 = c.V0 - c.V1;
        // $v0 = $v0 << 2
        c.V0 = c.V0 << 2;
        // $v0 = $v0 + $a1
        c.V0 = c.V0 + c.A1;
        // $v0 = mem.h[$v0 + 0x5FE]
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1534);
        // $v1 = mem.h[$s0 + 0x20]
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
        // When the record's halfword +0x5FE is 0, the slot (A0 is unchanged since entry) is passed
        // to func_80043B50 and no field is updated. The value is sign-extended, so any nonzero
        // value, negative included, takes the update path.
        if (c.V0 == 0) {
            // $ra = 0x80113848
            c.RA = 2148612168;
            // func_0x80043B50()
            func_80043B50(c, m);
        } else {
            // This is the same func_8007FB10 call as at spawn. A3 is -20 for a nonzero +0x20 flag
            // and 20 otherwise, so the sign chosen at spawn is kept. The stack arguments -100 and
            // -50 fill SP+0x10/0x14. Halfwords at offsets 8, 10 and 12 of the result at SP+0x18
            // are then copied to +8, +0xA and +0xC.
            if (c.V1 != 0u) {
                // $v0 = $a2 << 3
                c.V0 = c.A2 << 3;
                // $v0 = $v0 - $a2
                c.V0 = c.V0 - c.A2;
                // $v0 = $v0 << 2
                c.V0 = c.V0 << 2;
                // $v0 = $v0 - $a2
                c.V0 = c.V0 - c.A2;
                // $a0 = $v0 << 4
                c.A0 = c.V0 << 4;
                // $a0 = $a0 - $v0
                c.A0 = c.A0 - c.V0;
                // $a0 = $a0 << 2
                c.A0 = c.A0 << 2;
                // $v0 = $a1 + 0x654
                c.V0 = c.A1 + 1620;
                // $a0 = $a0 + $v0
                c.A0 = c.A0 + c.V0;
                // $a1 = $sp + 0x18
                c.A1 = c.SP + 24;
                // $v0 = 0xFFFFFF9C
                c.V0 = 4294967196;
                // mem.dw[$sp + 0x10] = $v0
                m.WriteU32(c.SP + 16, c.V0);
                // $v0 = 0xFFFFFFCE
                c.V0 = 4294967246;
                // $v1 = 0x800D0000
                c.V1 = 2148335616;
                // $v1 = $v1 + 0x61F0
                c.V1 = c.V1 + 25072;
                // mem.dw[$sp + 0x14] = $v0
                m.WriteU32(c.SP + 20, c.V0);
                // $v0 = $a2 << 2
                c.V0 = c.A2 << 2;
                // $v0 = $v0 + $a2
                c.V0 = c.V0 + c.A2;
                // $v0 = $v0 << 4
                c.V0 = c.V0 << 4;
                // $v0 = $v0 + $v1
                c.V0 = c.V0 + c.V1;
                // $a2 = mem.dw[$v0 + 0x38]
                c.A2 = m.ReadU32(c.V0 + 56);
                // $a3 = 0xFFFFFFEC
                c.A3 = 4294967276;
            } else {
                // $v0 = $a2 << 3
                c.V0 = c.A2 << 3;
                // $v0 = $v0 - $a2
                c.V0 = c.V0 - c.A2;
                // $v0 = $v0 << 2
                c.V0 = c.V0 << 2;
                // $v0 = $v0 - $a2
                c.V0 = c.V0 - c.A2;
                // $a0 = $v0 << 4
                c.A0 = c.V0 << 4;
                // $a0 = $a0 - $v0
                c.A0 = c.A0 - c.V0;
                // $a0 = $a0 << 2
                c.A0 = c.A0 << 2;
                // $v0 = $a1 + 0x654
                c.V0 = c.A1 + 1620;
                // $a0 = $a0 + $v0
                c.A0 = c.A0 + c.V0;
                // $a1 = $sp + 0x18
                c.A1 = c.SP + 24;
                // $v0 = 0xFFFFFF9C
                c.V0 = 4294967196;
                // mem.dw[$sp + 0x10] = $v0
                m.WriteU32(c.SP + 16, c.V0);
                // $v0 = 0xFFFFFFCE
                c.V0 = 4294967246;
                // $v1 = 0x800D0000
                c.V1 = 2148335616;
                // $v1 = $v1 + 0x61F0
                c.V1 = c.V1 + 25072;
                // mem.dw[$sp + 0x14] = $v0
                m.WriteU32(c.SP + 20, c.V0);
                // $v0 = $a2 << 2
                c.V0 = c.A2 << 2;
                // $v0 = $v0 + $a2
                c.V0 = c.V0 + c.A2;
                // $v0 = $v0 << 4
                c.V0 = c.V0 << 4;
                // $v0 = $v0 + $v1
                c.V0 = c.V0 + c.V1;
                // $a2 = mem.dw[$v0 + 0x38]
                c.A2 = m.ReadU32(c.V0 + 56);
                // $a3 = 0x14
                c.A3 = 20;
            }
            // $ra = 0x8011390C
            c.RA = 2148612364;
            // func_0x8007FB10()
            func_8007FB10(c, m);
            // $v0 = mem.hu[$sp + 0x20]
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            // mem.h[$s0 + 8] = $v0
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            // $v0 = mem.hu[$sp + 0x22]
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            // mem.h[$s0 + 0xA] = $v0
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            // $v0 = mem.hu[$sp + 0x24]
            c.V0 = (uint)m.ReadU16(c.SP + 36);
            // mem.h[$s0 + 0xC] = $v0
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            // $ra = 0x80113930
            c.RA = 2148612400;
            // func_0x8003246C()
            func_8003246C(c, m);
            // $v0 = $v0 & 0x1FF
            c.V0 = c.V0 & 511;
            // $a0 = 0x80110000
            c.A0 = 2148597760;
            // $v1 = mem.w[$a0 + 0x60B4]
            c.V1 = m.ReadU32(c.A0 + 24756);
            // $v0 = $v0 + 0x190
            c.V0 = c.V0 + 400;
            // mem.h[$s0 + 0x14] = $v0
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            // The word at 0x801160B4 is one toggle shared by every slot this handler runs for; it
            // is not per slot. At 0 it becomes 1 and +0x12 rises by 75. At 1 it becomes 0 and
            // +0x12 falls by 75, so consecutive calls alternate. Any other value leaves both the
            // word and +0x12 unchanged. Before this test, +0x14 and +0x16 both receive the same
            // random value in 400..911.
            if (c.V1 != 0u) {
                // mem.h[$s0 + 0x16] = $v0
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                // $v0 = 1
                c.V0 = 1;
                if (c.V1 == c.V0) {
                    // $v0 = mem.hu[$s0 + 0x12]
                    c.V0 = (uint)m.ReadU16(c.S0 + 18);
                    // mem.w[$a0 + 0x60B4] = $zero
                    m.WriteU32(c.A0 + 24756, 0u);
                    // $v0 = $v0 + 0xFFB5
                    c.V0 = c.V0 - 75;
                    // mem.h[$s0 + 0x12] = $v0
                    m.WriteU16(c.S0 + 18, (ushort)c.V0);
                }
            } else {
                // mem.h[$s0 + 0x16] = $v0
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                // $v0 = mem.hu[$s0 + 0x12]
                c.V0 = (uint)m.ReadU16(c.S0 + 18);
                // $v1 = 1
                c.V1 = 1;
                // mem.w[$a0 + 0x60B4] = $v1
                m.WriteU32(c.A0 + 24756, c.V1);
                // $v0 = $v0 + 0x4B
                c.V0 = c.V0 + 75;
                // mem.h[$s0 + 0x12] = $v0
                m.WriteU16(c.S0 + 18, (ushort)c.V0);
            }
        }
        // $ra = mem.dw[$sp + 0x5C]
        c.RA = m.ReadU32(c.SP + 92);
        // $s0 = mem.dw[$sp + 0x58]
        c.S0 = m.ReadU32(c.SP + 88);
        // $sp = $sp + 0x60
        c.SP = c.SP + 96;
        // return
        return;
    }
}
