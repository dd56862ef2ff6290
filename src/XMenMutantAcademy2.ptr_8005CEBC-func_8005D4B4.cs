/*
 * Spawns and updates short-lived objects held in 64-byte slots. func_8005D068 and func_8005D300
 * get a slot index from func_80043984 and record it in a global word. Each then fills the slot's
 * fields and writes into its +56 word the number that one of the ptr_ routines passes to
 * CallRing.Enter. Each ptr_ routine takes a slot pointer in A0, advances the signed counter at
 * +24, and passes the slot to func_80043B50 once the counter reaches its limit (10, 8 or 7).
 * func_8005D4B4 chooses a spawn pattern from A3. Callee-saved registers are spilled to the stack
 * frame and restored before each return.
 */
namespace Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Per-call update for the slot in A0: adds the velocity at +32/+34/+36 to the position at
    /// +8/+10/+12, shrinks +38..+42 by a quarter and passes them to func_8006D58C, and sets +20 and
    /// +22 from the counter. On the first call it also pushes each velocity further from zero. The
    /// slot goes to func_80043B50 on the tenth call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005CEBC(CpuContext c, IMemory m) {
        CallRing.Enter(2147864252);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // Position and velocity are added as unsigned halves and stored as ushort, so they wrap at
        // 16 bits instead of saturating.
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        c.A1 = (uint)m.ReadU16(c.S0 + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 10);
        c.A2 = (uint)m.ReadU16(c.S0 + 34);
        c.A3 = (uint)m.ReadU16(c.S0 + 42);
        c.V0 = c.V0 + c.A1;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.S0 + 8, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S0 + 12);
        // Shifting left 16 and then arithmetic right 16 sign-extends each halfword, and arithmetic
        // right 18 yields that value divided by 4, rounded toward minus infinity. A1..A3 thus
        // become v - (v >> 2): 100 gives 75 and -101 gives -75.
        c.A3 = c.A3 << 16;
        m.WriteU16(c.S0 + 10, (ushort)(c.V1));
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.A1 = (uint)m.ReadU16(c.S0 + 38);
        c.A2 = (uint)m.ReadU16(c.S0 + 40);
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 << 16;
        c.T0 = (uint)(((int)(c.A1)) >> 16);
        c.A1 = (uint)(((int)(c.A1)) >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)(((int)(c.A2)) >> 16);
        c.A2 = (uint)(((int)(c.A2)) >> 18);
        m.WriteU16(c.S0 + 12, (ushort)(c.V0));
        c.V0 = (uint)(((int)(c.A3)) >> 16);
        c.A3 = (uint)(((int)(c.A3)) >> 18);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        // A0 still holds the slot pointer, so func_8006D58C receives the slot plus the three
        // reduced values.
        c.RA = 2147864380;
        func_8006D58C(c, m);
        // With n the signed counter, the shifts compute ((n*32 - n)*4 + n)*2 = 250n, and both +22
        // and +20 get 2048 - 250n. That is 2048 at n = 0, 1048 at n = 4, and -202 (stored as
        // 65334) at n = 9.
        c.V1 = (uint)(short)(m.ReadU16(c.S0 + 24));
        c.A0 = (uint)(short)(m.ReadU16(c.S0 + 24));
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        c.V1 = 2048u;
        c.V1 = c.V1 - c.V0;
        m.WriteU16(c.S0 + 22, (ushort)(c.V1));
        // Velocities are jittered only while the counter is still zero; the position update above
        // has already used the unjittered values.
        if (c.A0 != 0) {
            m.WriteU16(c.S0 + 20, (ushort)(c.V1));
        }
        else {
        m.WriteU16(c.S0 + 20, (ushort)(c.V1));
        // For each velocity, func_8003246C's result masked to 0..63 is added when the signed
        // velocity is non-negative and subtracted otherwise, so its magnitude grows. A zero
        // velocity can only increase.
        c.V0 = (uint)(short)(m.ReadU16(c.S0 + 32));
        if((int)c.V0 >= 0){
        c.RA = 2147864452;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 32);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 + c.V0;
    }
            else {
        c.RA = 2147864476;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 32);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 - c.V0;
    }
        m.WriteU16(c.S0 + 32, (ushort)(c.V1));
        c.V0 = (uint)(short)(m.ReadU16(c.S0 + 34));
        if((int)c.V0 >= 0){
        c.RA = 2147864516;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 + c.V0;
    }
            else {
        c.RA = 2147864540;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 - c.V0;
    }
        m.WriteU16(c.S0 + 34, (ushort)(c.V1));
        c.V0 = (uint)(short)(m.ReadU16(c.S0 + 36));
        if((int)c.V0 >= 0){
        c.RA = 2147864580;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 + c.V0;
    }
            else {
        c.RA = 2147864604;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 & 63;
        c.V1 = c.V1 - c.V0;
    }
        m.WriteU16(c.S0 + 36, (ushort)(c.V1));
        }
        // The counter increments before the test, so func_80043B50 receives the slot on the call
        // that raises it to 10.
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 24, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)(c.V0)) >> 16);
        c.V0 = ((int)c.V0 < 10) ? 1u : 0;
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 2147864664;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
    
    /// <summary>
    /// Sets up one object at the position in A0..A2, keeping the low 16 bits of each. func_80043984
    /// returns a slot index or -1. The index goes into the global word at 2148204544 - 20056 even
    /// when it is -1, and func_8005D4B4 reads that word back to find the latest slot. On -1 nothing
    /// else is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D068(CpuContext c, IMemory m) {
        CallRing.Enter(2147864680);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147864720;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 4294967295;
        c.At = 2148204544u;
        m.WriteU32(c.At - 20056, (uint)(c.S0));
        if (c.S0 == c.V0) {
            c.V0 = 2148204544;
        }
        else {
        // Slot address = (2148204544 - 3352) + index * 64, so slots are 64 bytes apart; index 3
        // lands 192 bytes past the base.
        c.V0 = 2148204544;
        c.V0 = c.V0 - 3352;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // 2147876864 - 11956 = 2147864908, the same number ptr_8005D14C passes to CallRing.Enter;
        // it goes into the slot's +56 word.
        c.V0 = 2147876864;
        c.V0 = c.V0 - 11956;
        m.WriteU32(c.S0 + 56, (uint)(c.V0));
        // +2 gets 19, then func_8006D58C is called with the slot in A0 and 180 in each of A1..A3
        // before the remaining fields are filled.
        c.V0 = 19;
        c.A1 = 180;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)(c.V0));
        c.RA = 2147864796;
        func_8006D58C(c, m);
        // 4294967136 truncates to 65376, which is -160 as a signed halfword.
        c.V0 = 4294967136;
        m.WriteU16(c.S0 + 30, (ushort)(c.V0));
        // +20 and +22 both start at 20384; ptr_8005D14C subtracts 800 from each per call, reaching
        // 13984 after eight calls.
        c.V0 = 20384;
        m.WriteU8(c.S0 + 4, 0);
        m.WriteU16(c.S0 + 8, (ushort)(c.S1));
        m.WriteU16(c.S0 + 10, (ushort)(c.S2));
        m.WriteU16(c.S0 + 12, (ushort)(c.S3));
        m.WriteU16(c.S0 + 32, 0);
        m.WriteU16(c.S0 + 34, 0);
        m.WriteU16(c.S0 + 36, 0);
        m.WriteU16(c.S0 + 20, (ushort)(c.V0));
        m.WriteU16(c.S0 + 22, (ushort)(c.V0));
        // The counter starts at 0, which makes the first ptr_ call take its counter-zero branches.
        m.WriteU16(c.S0 + 24, 0);
        m.WriteU16(c.S0 + 14, 0);
        m.WriteU16(c.S0 + 16, 0);
        c.RA = 2147864860;
        // +18 gets func_8003246C's result masked to 0..4095.
        func_8003246C(c, m);
        c.A0 = 2;
        c.V0 = c.V0 & 4095;
        m.WriteU16(c.S0 + 18, (ushort)(c.V0));
        // +52 starts at 0 rather than -1, so ptr_8005D14C takes its func_8005D6FC path instead of
        // moving x by 300.
        m.WriteU16(c.S0 + 52, 0);
        c.RA = 2147864880;
        func_800437DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }
    
    /// <summary>
    /// Per-call update for a slot whose +56 word func_8005D068 set. When the counter is positive,
    /// it shrinks +38..+42 by a quarter via func_8006D58C. It always lowers +20 and +22 by 800.
    /// Then it either makes two func_8005D6FC calls at the slot's position with parameters that
    /// fade as the counter grows, or moves x by 300 when +52 is -1. The slot goes to func_80043B50
    /// on the eighth call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005D14C(CpuContext c, IMemory m) {
        CallRing.Enter(2147864908);
        c.SP -= 56;
        m.WriteU32(c.SP + 40, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 44, c.S3);
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 32, c.S0);
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 24));
        // The reduction is skipped while the counter is 0 or negative; S3 holds -1 on both paths
        // for the +52 comparisons below.
        if((int)c.V0 <= 0){
        c.S3 = 4294967295;
    }
            else {
        c.S3 = 4294967295;
        c.A1 = (uint)m.ReadU16(c.S2 + 38);
        c.A2 = (uint)m.ReadU16(c.S2 + 40);
        c.A3 = (uint)m.ReadU16(c.S2 + 42);
        c.A1 = c.A1 << 16;
        c.V0 = (uint)(((int)(c.A1)) >> 16);
        c.A1 = (uint)(((int)(c.A1)) >> 18);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)(((int)(c.A2)) >> 16);
        c.A2 = (uint)(((int)(c.A2)) >> 18);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)(((int)(c.A3)) >> 16);
        c.A3 = (uint)(((int)(c.A3)) >> 18);
        c.A3 = c.V0 - c.A3;
        c.RA = 2147865016;
        func_8006D58C(c, m);
        c.S3 = 4294967295;
        }
        // The subtraction wraps at 16 bits: 20384 becomes 19584 after one call.
        c.V0 = (uint)m.ReadU16(c.S2 + 20);
        c.V1 = (uint)m.ReadU16(c.S2 + 22);
        c.V0 = c.V0 - 800;
        m.WriteU16(c.S2 + 20, (ushort)(c.V0));
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 52));
        c.V1 = c.V1 - 800;
        if(c.V0 == c.S3){
        m.WriteU16(c.S2 + 22, (ushort)(c.V1));
    }
            else {
        m.WriteU16(c.S2 + 22, (ushort)(c.V1));
        c.S0 = 255;
        // With n the counter, the three stack arguments are 255 - 28n, 255 - 28n and 64 - 7n,
        // where n*8 - n gives 7n and two doublings give 28n. At n = 7 they are 59, 59 and 15. The
        // first call passes 0 in A0 and the sign-extended position in A1..A3.
        c.A1 = (uint)(short)(m.ReadU16(c.S2 + 8));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.A2 = (uint)(short)(m.ReadU16(c.S2 + 10));
        c.A3 = (uint)(short)(m.ReadU16(c.S2 + 12));
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 16, (uint)(c.V0));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.A0 = 0;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 20, (uint)(c.V0));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.S1 = 64;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.S1 - c.V0;
        m.WriteU32(c.SP + 24, (uint)(c.V0));
        c.RA = 2147865148;
        func_8005D6FC(c, m);
        c.A1 = (uint)(short)(m.ReadU16(c.S2 + 8));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.A2 = (uint)(short)(m.ReadU16(c.S2 + 10));
        c.A3 = (uint)(short)(m.ReadU16(c.S2 + 12));
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 16, (uint)(c.V0));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        // S0 and S1 end with the same values as the first call's arguments, and the second
        // func_8005D6FC call differs only by 1 in A0.
        c.S0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 20, (uint)(c.S0));
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 24));
        c.A0 = 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.S1 = c.S1 - c.V0;
        m.WriteU32(c.SP + 24, (uint)(c.S1));
        c.RA = 2147865240;
        func_8005D6FC(c, m);
        // +52 is read again after the two calls. If it is still not -1 the x step is skipped, so x
        // moves by 300 only when +52 is -1 before or after those calls.
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 52));
        if(c.V0 != c.S3){
        goto L0;
    }
    }
        c.V0 = (uint)m.ReadU16(c.S2 + 8);
        c.V0 = c.V0 + 300;
        m.WriteU16(c.S2 + 8, (ushort)(c.V0));
        // The slot goes to func_80043B50 on the call that raises the counter to 8.
        L0: c.V0 = (uint)m.ReadU16(c.S2 + 24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S2 + 24, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)(c.V0)) >> 16);
        c.V0 = ((int)c.V0 < 8) ? 1u : 0;
        if (c.V0 == 0) {
            c.A0 = c.S2;
            c.RA = 2147865316;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP += 56;
    }
    
    /// <summary>
    /// Same allocation and setup as func_8005D068 except that +2 = 25, +20 and +22 start at 0, and
    /// +56 gets 2147876864 - 11296 = 2147865568, the number ptr_8005D3E0 passes to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D300(CpuContext c, IMemory m) {
        CallRing.Enter(2147865344);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2147865384;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 4294967295;
        c.At = 2148204544u;
        m.WriteU32(c.At - 20056, (uint)(c.S0));
        if (c.S0 == c.V0) {
            c.V0 = 2148204544;
        }
        else {
        c.V0 = 2148204544;
        c.V0 = c.V0 - 3352;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.V0 = 2147876864;
        c.V0 = c.V0 - 11296;
        m.WriteU32(c.S0 + 56, (uint)(c.V0));
        c.V0 = 25;
        c.A1 = 180;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)(c.V0));
        c.RA = 2147865460;
        func_8006D58C(c, m);
        c.V0 = 4294967136;
        m.WriteU16(c.S0 + 30, (ushort)(c.V0));
        m.WriteU8(c.S0 + 4, 0);
        m.WriteU16(c.S0 + 8, (ushort)(c.S1));
        m.WriteU16(c.S0 + 10, (ushort)(c.S2));
        m.WriteU16(c.S0 + 12, (ushort)(c.S3));
        m.WriteU16(c.S0 + 32, 0);
        m.WriteU16(c.S0 + 34, 0);
        m.WriteU16(c.S0 + 36, 0);
        m.WriteU16(c.S0 + 20, 0);
        m.WriteU16(c.S0 + 22, 0);
        m.WriteU16(c.S0 + 24, 0);
        m.WriteU16(c.S0 + 14, 0);
        m.WriteU16(c.S0 + 16, 0);
        c.RA = 2147865520;
        func_8003246C(c, m);
        c.A0 = 2;
        c.V0 = c.V0 & 4095;
        m.WriteU16(c.S0 + 18, (ushort)(c.V0));
        m.WriteU16(c.S0 + 52, 0);
        c.RA = 2147865540;
        func_800437DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }
    
    /// <summary>
    /// Per-call update for slots set up by func_8005D300. When the counter is positive it halves
    /// +38..+42 as v - (v &gt;&gt; 1), so 180 becomes 90, through func_8006D58C. It raises +20 and
    /// +22 by 1800 per call (0, 1800, 3600, ...), moves x by 300 when +52 is -1, and releases the
    /// slot on the seventh call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005D3E0(CpuContext c, IMemory m) {
        CallRing.Enter(2147865568);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)(short)(m.ReadU16(c.S0 + 24));
        if((int)c.V0 > 0){
        c.A1 = (uint)m.ReadU16(c.S0 + 38);
        c.A2 = (uint)m.ReadU16(c.S0 + 40);
        c.A3 = (uint)m.ReadU16(c.S0 + 42);
        c.A1 = c.A1 << 16;
        c.T0 = (uint)(((int)(c.A1)) >> 16);
        c.A1 = (uint)(((int)(c.A1)) >> 17);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)(((int)(c.A2)) >> 16);
        c.A2 = (uint)(((int)(c.A2)) >> 17);
        c.A3 = c.A3 << 16;
        c.V0 = (uint)(((int)(c.A3)) >> 16);
        c.A3 = (uint)(((int)(c.A3)) >> 17);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 2147865664;
        func_8006D58C(c, m);
    }
        c.V1 = (uint)m.ReadU16(c.S0 + 22);
        c.V0 = (uint)m.ReadU16(c.S0 + 20);
        c.V1 = c.V1 + 1800;
        m.WriteU16(c.S0 + 22, (ushort)(c.V1));
        c.V1 = (uint)(short)(m.ReadU16(c.S0 + 52));
        c.V0 = c.V0 + 1800;
        m.WriteU16(c.S0 + 20, (ushort)(c.V0));
        c.V0 = 4294967295;
        // func_8005D300 leaves +52 at 0, and with that value x does not move.
        if(c.V1 == c.V0){
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        c.V0 = c.V0 + 300;
        m.WriteU16(c.S0 + 8, (ushort)(c.V0));
    }
        // Release happens on the call that raises the counter to 7.
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 24, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)(((int)(c.V0)) >> 16);
        c.V0 = ((int)c.V0 < 7) ? 1u : 0;
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 2147865764;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
    
    /// <summary>
    /// Spawns a pattern at x, y, z in A0..A2, chosen by A3. x and y are first offset by
    /// func_8003246C's result masked to 0..127 minus 64, giving -64..63. Mode 0 makes a
    /// func_8005D068 object, calls func_800437A0(9192, 9192) and makes five func_8005CBF8 calls.
    /// Mode 1 does the same with 12192 and ten calls. Mode 2 makes func_8005D068 and func_8005D300
    /// objects plus twelve calls. Negative values and values above 2 spawn nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005D4B4(CpuContext c, IMemory m) {
        CallRing.Enter(2147865780);
        c.SP -= 64;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 44, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.A3;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 52, c.S7);
        m.WriteU32(c.SP + 48, c.S6);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        c.RA = 2147865840;
        func_8003246C(c, m);
        c.V1 = c.S3 - 64;
        c.V0 = c.V0 & 127;
        c.S3 = c.V1 + c.V0;
        c.RA = 2147865856;
        func_8003246C(c, m);
        c.V1 = c.S4 - 64;
        c.V0 = c.V0 & 127;
        c.S4 = c.V1 + c.V0;
        // A3 = 1 leaves this block and falls to the mode-1 code; 0 jumps to L0, 2 to L1, and other
        // values straight to L2.
        c.V0 = 1;
        if (c.S0 == c.V0) {
            c.V0 = ((int)c.S0 < 2) ? 1u : 0;
        }
        else {
        c.V0 = ((int)c.S0 < 2) ? 1u : 0;
        if (c.V0 != 0) {
            if (c.S0 == 0) {
                c.A0 = c.S3;
                goto L0;
            }
            c.A0 = c.S3;
            goto L2;
        }
        c.V0 = 2;
        if (c.S0 == c.V0) {
            c.A0 = c.S3;
            goto L1;
        }
        c.A0 = c.S3;
        goto L2;
        L0: c.A1 = c.S4;
        c.A2 = c.S5;
        c.RA = 2147865936;
        func_8005D068(c, m);
        c.A0 = 9192;
        c.A1 = c.A0;
        c.RA = 2147865948;
        func_800437A0(c, m);
        c.S2 = 0;
        // Each pass draws three offsets as (value & 31) - 16, in -16..15. dx goes in A3 and the
        // other two go in the stack words at SP+16 and SP+20, beside the jittered x, y, z. S2
        // counts passes, and the loop ends after the fifth.
        do {
        c.S2 = c.S2 + 1;
        c.RA = 2147865960;
        func_8003246C(c, m);
        c.S1 = c.V0 & 31;
        c.S1 = c.S1 - 16;
        c.RA = 2147865972;
        func_8003246C(c, m);
        c.S0 = c.V0 & 31;
        c.S0 = c.S0 - 16;
        c.RA = 2147865984;
        func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.A3 = c.S1;
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU32(c.SP + 16, (uint)(c.S0));
        m.WriteU32(c.SP + 20, (uint)(c.V0));
        c.RA = 2147866020;
        func_8005CBF8(c, m);
        c.V0 = ((int)c.S2 < 5) ? 1u : 0;
        } while(c.V0 != 0);
        goto L2;
        }
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.RA = 2147866056;
        func_8005D068(c, m);
        c.A0 = 12192;
        c.A1 = c.A0;
        c.RA = 2147866068;
        func_800437A0(c, m);
        c.S2 = 0;
        // Same loop as mode 0, but it runs ten passes.
        do {
        c.S2 = c.S2 + 1;
        c.RA = 2147866080;
        func_8003246C(c, m);
        c.S1 = c.V0 & 31;
        c.S1 = c.S1 - 16;
        c.RA = 2147866092;
        func_8003246C(c, m);
        c.S0 = c.V0 & 31;
        c.S0 = c.S0 - 16;
        c.RA = 2147866104;
        func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.A3 = c.S1;
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU32(c.SP + 16, (uint)(c.S0));
        m.WriteU32(c.SP + 20, (uint)(c.V0));
        c.RA = 2147866140;
        func_8005CBF8(c, m);
        c.V0 = ((int)c.S2 < 10) ? 1u : 0;
        } while(c.V0 != 0);
        goto L2;
        L1: c.A1 = c.S4;
        c.A2 = c.S5;
        c.RA = 2147866172;
        func_8005D068(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.RA = 2147866188;
        func_8005D300(c, m);
        // S7 gets the slot base and S6 gets 2147876864 - 12612 = 2147864252, the number
        // ptr_8005CEBC passes to CallRing.Enter. Both are kept in saved registers so they survive
        // the calls in the loop.
        c.S2 = 0;
        c.V0 = 2148204544;
        c.S7 = c.V0 - 3352;
        c.V0 = 2147876864;
        c.S6 = c.V0 - 12612;
        do {
        c.RA = 2147866216;
        func_8003246C(c, m);
        c.S1 = c.V0 & 31;
        c.S1 = c.S1 - 16;
        c.RA = 2147866228;
        func_8003246C(c, m);
        c.S0 = c.V0 & 31;
        c.S0 = c.S0 - 16;
        c.RA = 2147866240;
        func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.A3 = c.S1;
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU32(c.SP + 16, (uint)(c.S0));
        m.WriteU32(c.SP + 20, (uint)(c.V0));
        c.RA = 2147866276;
        func_8005CBF8(c, m);
        // After each func_8005CBF8 call the global last-slot word is read. If it is not -1, that
        // slot's +56 word is overwritten with ptr_8005CEBC's number. The slot used is whichever
        // the word holds at that moment: the one func_8005D300 stored unless func_8005CBF8 changed
        // it.
        c.V1 = 2148204544u;
        c.V1 = (uint)m.ReadU32(c.V1 - 20056);
        c.V0 = 4294967295;
        if (c.V1 == c.V0) {
            c.V0 = c.V1 << 6;
        }
        else {
        c.V0 = c.V1 << 6;
        c.V0 = c.V0 + c.S7;
        m.WriteU32(c.V0 + 56, (uint)(c.S6));
        }
        c.S2 = c.S2 + 1;
        c.V0 = ((int)c.S2 < 12) ? 1u : 0;
        } while(c.V0 != 0);
        // All paths, including unhandled modes, end here and restore the nine saved registers and
        // the 64-byte frame.
        L2: c.RA = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 64;
    }
    
}
