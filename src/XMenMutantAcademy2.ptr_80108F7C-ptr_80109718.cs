/*
 * Moves short-lived objects and 1580-byte records between handlers by storing entry addresses in
 * memory. func_8010906C obtains a slot, fills a 64-byte entry and stores ptr_8010915C's entry
 * address at its +56. Each call of ptr_8010915C writes ptr_80108F7C's address into the slot named
 * by a shared global word. Both handlers advance a tick counter at +24 and pass the object to
 * func_80043B50 at their end condition. func_8010950C picks a record, zeroes it, has func_801092CC
 * set defaults and store ptr_80109718's address at +1528, then places it from a 1620-byte table
 * entry. Every routine works on the register context c and memory m, saving on the stack the
 * callee-saved registers it uses and restoring them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
  public static partial class XMenMutantAcademy2
  {
    /// <summary>
    /// Per-tick update for the object in A0. It adds 100 to the halfwords at +20 and +22 and adds
    /// the velocity halfwords at +32..+36 to the position halfwords at +8..+12, with 16-bit
    /// wraparound. It then passes three values to func_8006D58C, bumps the counter at +24 and
    /// releases the object through func_80043B50 once +20 reaches 4000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108F7C(CpuContext c, IMemory m) {
      CallRing.Enter(0x80108F7Cu);
      c.SP -= 24u;
      m.WriteU32(c.SP + 16u, c.S0);
      c.S0 = c.A0;
      m.WriteU32(c.SP + 20u, c.RA);
      c.V0 = m.ReadU16(c.S0 + 20u);
      c.V1 = m.ReadU16(c.S0 + 22u);
      c.V0 += 100;
      c.V1 += 100;
      m.WriteU16(c.S0 + 20u, (ushort)c.V0);
      m.WriteU16(c.S0 + 22u, (ushort)c.V1);
      c.V0 = m.ReadU16(c.S0 + 8u);
      c.A0 = m.ReadU16(c.S0 + 32u);
      c.V1 = m.ReadU16(c.S0 + 10u);
      c.A1 = m.ReadU16(c.S0 + 34u);
      c.V0 += (uint)c.A0;
      m.WriteU16(c.S0 + 8u, (ushort)c.V0);
      c.V0 = m.ReadU16(c.S0 + 12u);
      c.V1 += (uint)c.A1;
      m.WriteU16(c.S0 + 10u, (ushort)c.V1);
      c.V1 = m.ReadU16(c.S0 + 36u);
      // The counter is read sign-extended, so a halfword of 0x8000 or more counts as negative and
      // takes the ramp branch below.
      c.A2 = (uint)(short)m.ReadU16(c.S0 + 24u);
      c.V0 += (uint)c.V1;
      m.WriteU16(c.S0 + 12u, (ushort)c.V0);
      c.V0 = (int)c.A2 < 6 ? 1u : 0u;
      if (c.V0 == 0u) {
        // From tick 6 on, each of +38, +40 and +42 is sign-extended and reduced by an arithmetic
        // eighth, x - (x >> 3): 200 gives 200 - 25 = 175 and -200 gives -175. The fields
        // themselves are not written, so the same values are passed on every tick.
        c.A0 = c.S0;
        c.A1 = m.ReadU16(c.S0 + 38u);
        c.A2 = m.ReadU16(c.S0 + 40u);
        c.A3 = m.ReadU16(c.S0 + 42u);
        c.A1 <<= 16;
        c.V0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 19);
        c.A1 = c.V0 - c.A1;
        c.A2 <<= 16;
        c.V0 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 19);
        c.A2 = c.V0 - c.A2;
        c.A3 <<= 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 19);
        c.A3 = c.V0 - c.A3;
      }
      else {
        c.A0 = c.S0;
        // Before tick 6 the arguments ramp with the tick t instead: A1 = A3 = 3t and A2 = 12t, so
        // tick 2 passes 6, 24, 6.
        c.A1 = c.A2 << 1;
        c.A1 += (uint)c.A2;
        c.A2 = c.A1 << 2;
        c.A3 = c.A1;
      }
      c.RA = 2148569148u;
      func_8006D58C(c, m);
      // The counter is incremented on both paths. The test uses +20 as already raised by 100 at
      // the top, sign-extended, so the release happens on the first tick where that value is 4000
      // or more.
      c.V0 = m.ReadU16(c.S0 + 24u);
      c.V1 = (uint)(short)m.ReadU16(c.S0 + 20u);
      c.V0 = (uint)c.V0 + 1;
      c.V1 = (int)c.V1 < 4000 ? 1u : 0u;
      if (c.V1 != 0u) {
        m.WriteU16(c.S0 + 24u, (ushort)c.V0);
      }
      else {
        m.WriteU16(c.S0 + 24u, (ushort)c.V0);
        c.A0 = c.S0;
        c.RA = 2148569180u;
        func_80043B50(c, m);
      }
      c.RA = m.ReadU32(c.SP + 20u);
      c.S0 = m.ReadU32(c.SP + 16u);
      c.SP += 24u;
    }
    
    /// <summary>
    /// Spawns an entry. It records the slot index from func_80043984 in the global word and, unless
    /// that index is -1, initialises the 64-byte slot with the caller's A1..A3 (kept in S2..S4) as
    /// +8..+12, 2000 at +20/+22, counter 0 and a handler at +56.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010906C(CpuContext c, IMemory m) {
      CallRing.Enter(0x8010906Cu);
      c.SP -= 40u;
      m.WriteU32(c.SP + 20u, c.S1);
      c.S1 = c.A0;
      m.WriteU32(c.SP + 24u, c.S2);
      c.S2 = c.A1;
      m.WriteU32(c.SP + 28u, c.S3);
      c.S3 = c.A2;
      m.WriteU32(c.SP + 32u, c.S4);
      c.S4 = c.A3;
      m.WriteU32(c.SP + 36u, c.RA);
      m.WriteU32(c.SP + 16u, c.S0);
      c.RA = 2148569244u;
      func_80043984(c, m);
      c.V1 = 2148204544u;
      c.S0 = c.V0;
      c.V0 = 4294967295u;
      // A result of -1 means no slot. The global is still overwritten with -1, and ptr_8010915C
      // checks for that value before writing to a slot.
      if (c.S0 == c.V0) {
        m.WriteU32(c.V1 - 20056, c.S0);
      }
      else {
        m.WriteU32(c.V1 - 20056, c.S0);
        // func_80010D3C gets the first argument + 1 and 8; its result is kept as the halfword at
        // +2.
        c.A0 = c.S1 + 1u;
        c.A1 = 8u;
        c.V0 = 2148204544u;
        c.V0 -= 3352;
        // The slot address is index * 64 plus the table base, so index 3 lands 192 bytes past the
        // base.
        c.S0 <<= 6;
        c.S0 += (uint)c.V0;
        c.V0 = 2148597760u;
        c.V0 -= 28324;
        // The stored value equals 0x8010915C, the entry address that ptr_8010915C passes to
        // CallRing.Enter.
        m.WriteU32(c.S0 + 56u, c.V0);
        c.RA = 2148569304u;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        // This call passes 255 for all three values, where the tick handlers later pass computed
        // ones.
        c.A1 = 255u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
        c.RA = 2148569328u;
        func_8006D58C(c, m);
        c.V0 = 2000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        // 0xFFFFFC00 truncates to the halfword -1024 stored at +14.
        c.V0 = 4294966272u;
        m.WriteU16(c.S0 + 8u, (ushort)c.S2);
        m.WriteU16(c.S0 + 10u, (ushort)c.S3);
        m.WriteU16(c.S0 + 12u, (ushort)c.S4);
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 14u, (ushort)c.V0);
        m.WriteU16(c.S0 + 16u, (ushort)0);
        c.RA = 2148569376u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        // Only the low 12 bits of func_8003246C's result are kept at +18, giving 0..4095.
        c.V0 = (uint)c.V0 & 4095u;
        m.WriteU16(c.A0 + 18u, (ushort)c.V0);
        c.V0 = 50u;
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        c.RA = 2148569404u;
        // func_8006D400 runs last, with the slot and 2, after every field has been written.
        func_8006D400(c, m);
      }
      c.RA = m.ReadU32(c.SP + 36u);
      c.S4 = m.ReadU32(c.SP + 32u);
      c.S3 = m.ReadU32(c.SP + 28u);
      c.S2 = m.ReadU32(c.SP + 24u);
      c.S1 = m.ReadU32(c.SP + 20u);
      c.S0 = m.ReadU32(c.SP + 16u);
      c.SP += 40u;
    }
    
    /// <summary>
    /// Tick handler for the object in A0, driven by the counter at +24. It adds 800 to +20/+22 for
    /// ticks below 5 and passes the eighth-reduced +38..+42 values to func_8006D58C. Below tick 20
    /// it also calls func_8004431C; it then switches the slot named by the global word to
    /// ptr_80108F7C and releases the object at tick 30.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010915C(CpuContext c, IMemory m) {
      CallRing.Enter(0x8010915Cu);
      c.SP -= 40u;
      m.WriteU32(c.SP + 32u, c.S2);
      c.S2 = c.A0;
      m.WriteU32(c.SP + 36u, c.RA);
      m.WriteU32(c.SP + 28u, c.S1);
      m.WriteU32(c.SP + 24u, c.S0);
      // The counter is sign-extended, so negative values also count as below 5 and below 20.
      c.V0 = (uint)(short)m.ReadU16(c.S2 + 24u);
      c.V0 = (int)c.V0 < 5 ? 1u : 0u;
      if (c.V0 == 0u) {
        c.A0 = c.S2;
      }
      else {
        c.A0 = c.S2;
        c.V0 = m.ReadU16(c.S2 + 20u);
        c.V1 = m.ReadU16(c.S2 + 22u);
        c.V0 += 800;
        c.V1 += 800;
        m.WriteU16(c.S2 + 20u, (ushort)c.V0);
        m.WriteU16(c.S2 + 22u, (ushort)c.V1);
      }
      // This is the same x - (x >> 3) reduction of +38, +40 and +42 as in ptr_80108F7C, applied
      // here on every tick.
      c.A1 = m.ReadU16(c.S2 + 38u);
      c.A2 = m.ReadU16(c.S2 + 40u);
      c.A3 = m.ReadU16(c.S2 + 42u);
      c.A1 <<= 16;
      c.V0 = (uint)((int)c.A1 >> 16);
      c.A1 = (uint)((int)c.A1 >> 19);
      c.A1 = c.V0 - c.A1;
      c.A2 <<= 16;
      c.V0 = (uint)((int)c.A2 >> 16);
      c.A2 = (uint)((int)c.A2 >> 19);
      c.A2 = c.V0 - c.A2;
      c.A3 <<= 16;
      c.V0 = (uint)((int)c.A3 >> 16);
      c.A3 = (uint)((int)c.A3 >> 19);
      c.A3 = c.V0 - c.A3;
      c.RA = 2148569568u;
      func_8006D58C(c, m);
      c.V0 = (uint)(short)m.ReadU16(c.S2 + 24u);
      c.V0 = (int)c.V0 < 20 ? 1u : 0u;
      if (c.V0 == 0u) {
        c.A0 = 0u;
      }
      else {
        c.A0 = 0u;
        c.RA = 2148569596u;
        func_8003246C(c, m);
        // The first draw's low 8 bits minus 128 give an offset of -128..127, added to the
        // sign-extended +8. The second draw's low 7 bits minus 64 give -64..63, added to +12.
        c.S1 = (uint)(short)m.ReadU16(c.S2 + 8u);
        c.V0 = (uint)c.V0 & 255u;
        c.S1 += (uint)c.V0;
        c.S1 -= 128u;
        c.RA = 2148569616u;
        func_8003246C(c, m);
        c.S0 = (uint)(short)m.ReadU16(c.S2 + 12u);
        c.V0 = (uint)c.V0 & 127u;
        c.S0 += (uint)c.V0;
        c.S0 -= 64u;
        c.RA = 2148569636u;
        func_8003246C(c, m);
        c.A0 = c.S1;
        c.A1 = 4294967276u;
        c.A2 = c.S0;
        c.A3 = 0u;
        // The third draw becomes -(r & 7) - 5, a value from -5 down to -12, passed at SP+16 with 0
        // at SP+20. The second argument is fixed at -20 and the fourth at 0.
        c.V0 = (uint)c.V0 & 7u;
        c.V0 = 0u - c.V0;
        c.V0 -= 5;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148569676u;
        func_8004431C(c, m);
        c.A0 = 0u;
      }
      // func_800436F8 runs on every tick with three zero arguments; A0 is 0 on both paths.
      c.A1 = c.A0;
      c.A2 = c.A0;
      c.RA = 2148569692u;
      func_800436F8(c, m);
      c.V0 = 2148204544u;
      // This reads the global slot index written by func_8010906C; when it is -1, nothing is
      // written.
      c.V1 = m.ReadU32(c.V0 - 20056);
      c.V0 = 4294967295u;
      if (c.V1 == c.V0) {
        c.V0 = 2148204544u;
      }
      else {
        c.V0 = 2148204544u;
        c.V0 -= 3352;
        c.V1 <<= 6;
        c.V1 += (uint)c.V0;
        c.V0 = 2148597760u;
        // This computes 0x80108F7C, the entry address of ptr_80108F7C, and stores it as the slot's
        // handler at +56.
        c.V0 -= 28804;
        m.WriteU32(c.V1 + 56u, c.V0);
      }
      // The counter is incremented and written back, then sign-extended. Reaching 30 or more calls
      // func_80043B50, for example on the call that raises it from 29 to 30.
      c.V0 = m.ReadU16(c.S2 + 24u);
      c.V0 = (uint)c.V0 + 1;
      m.WriteU16(c.S2 + 24u, (ushort)c.V0);
      c.V0 = (uint)c.V0 << 16;
      c.V0 = (uint)((int)c.V0 >> 16);
      c.V0 = (int)c.V0 < 30 ? 1u : 0u;
      if (c.V0 == 0u) {
        c.A0 = c.S2;
        c.RA = 2148569780u;
        func_80043B50(c, m);
      }
      c.RA = m.ReadU32(c.SP + 36u);
      c.S2 = m.ReadU32(c.SP + 32u);
      c.S1 = m.ReadU32(c.SP + 28u);
      c.S0 = m.ReadU32(c.SP + 24u);
      c.SP += 40u;
    }
    
    /// <summary>
    /// Initialises record number A0 in the 1580-byte record table. It sets +1516 to 1, clears +1518
    /// and stores ptr_80109718's entry address at +1528, then runs a fixed sequence of setup calls
    /// on the record, most with zero arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801092CC(CpuContext c, IMemory m) {
      CallRing.Enter(0x801092CCu);
      c.SP -= 40u;
      // The index is scaled by shifts: 3a, plus 96a gives 99a, times 4 is 396a, minus a is 395a,
      // times 4 is 1580a. Index 2 therefore gives offset 3160.
      c.V0 = (uint)c.A0 << 1;
      c.V0 += (uint)c.A0;
      c.V1 = (uint)c.V0 << 5;
      c.V0 += (uint)c.V1;
      c.V0 = (uint)c.V0 << 2;
      c.V0 -= (uint)c.A0;
      c.V0 = (uint)c.V0 << 2;
      c.V1 = 2148204544u;
      c.V1 += 12936;
      m.WriteU32(c.SP + 28u, c.S1);
      c.S1 = (uint)c.V0 + (uint)c.V1;
      c.A0 = c.S1;
      c.A1 = 1u;
      c.V0 = c.A1;
      m.WriteU32(c.SP + 32u, c.RA);
      m.WriteU32(c.SP + 24u, c.S0);
      m.WriteU8(c.S1 + 1516u, (byte)c.V0);
      c.V0 = 2148597760u;
      // This equals 0x80109718, the entry address of ptr_80109718.
      c.V0 -= 26856;
      m.WriteU16(c.S1 + 1518u, (ushort)0);
      m.WriteU32(c.S1 + 1528u, c.V0);
      c.RA = 2148569896u;
      func_80058418(c, m);
      c.A0 = c.S1;
      c.A1 = 1u;
      c.RA = 2148569908u;
      func_80058478(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148569928u;
      func_800584D4(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148569948u;
      func_800584E4(c, m);
      c.A0 = c.S1;
      c.A1 = 4096u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148569968u;
      // func_800584F4 gets 4096 for all three values, while the neighbouring calls get zeros.
      func_800584F4(c, m);
      c.A0 = c.S1;
      c.V0 = 2148401152u;
      // The third argument is a second base plus 44 times the global word (11g, then times 4), so
      // a global of 5 gives offset 220.
      c.V0 = m.ReadU32(c.V0 - 9744);
      c.A1 = 0u;
      c.A2 = (uint)c.V0 << 1;
      c.A2 += (uint)c.V0;
      c.A2 = (uint)c.A2 << 2;
      c.A2 -= (uint)c.V0;
      c.A2 = (uint)c.A2 << 2;
      c.V0 = 2148204544u;
      c.V0 += 11176;
      c.A2 += (uint)c.V0;
      c.RA = 2148570020u;
      func_80058504(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570040u;
      func_8005857C(c, m);
      // The signed halfword at +0 is a count; zero or negative skips the loop. Each pass calls
      // func_800586D8 with the element number as a 16-bit and an 8-bit value, and the count is
      // re-read every pass.
      c.V0 = (uint)(short)m.ReadU16(c.S1);
      if ((int)c.V0 <= 0) {
        c.S0 = 0u;
      }
      else {
        c.S0 = 0u;
        c.A0 = c.S1;
        while (true) {
          c.A1 = 0u;
          c.A2 = (uint)c.S0 & 65535u;
          c.A3 = (uint)c.S0 & 255u;
          c.RA = 2148570076u;
          func_800586D8(c, m);
          c.V0 = (uint)(short)m.ReadU16(c.S1);
          c.S0 = (uint)c.S0 + 1;
          c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
          if (c.V0 == 0u) break;
          c.A0 = c.S1;
        }
        c.A0 = c.S1;
      }
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570116u;
      func_80058834(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570136u;
      func_80058990(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570156u;
      func_80058AEC(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      // Fifth and sixth arguments go on the stack at SP+16 and SP+20. The calls below differ only
      // in those and in A3 (1024, 4096, 120).
      m.WriteU32(c.SP + 16u, 0u);
      m.WriteU32(c.SP + 20u, 0u);
      c.RA = 2148570184u;
      func_80058C48(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.V0 = 1024u;
      m.WriteU32(c.SP + 16u, c.V0);
      m.WriteU32(c.SP + 20u, 0u);
      c.RA = 2148570216u;
      func_80058DEC(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = 4096u;
      c.V0 = c.A3;
      m.WriteU32(c.SP + 16u, c.V0);
      m.WriteU32(c.SP + 20u, c.V0);
      c.RA = 2148570248u;
      func_80058F90(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570268u;
      func_80059134(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = 120u;
      c.V0 = c.A3;
      m.WriteU32(c.SP + 16u, c.V0);
      m.WriteU32(c.SP + 20u, c.V0);
      c.RA = 2148570300u;
      func_80059290(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570320u;
      func_80059434(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570340u;
      func_80059590(c, m);
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = c.A1;
      c.A3 = c.A1;
      c.RA = 2148570360u;
      func_800596EC(c, m);
      c.RA = m.ReadU32(c.SP + 32u);
      c.S1 = m.ReadU32(c.SP + 28u);
      c.S0 = m.ReadU32(c.SP + 24u);
      c.SP += 40u;
    }
    
    /// <summary>
    /// Takes a table index in A0 and obtains a record number from func_80057280. It zeroes and
    /// initialises that record, then positions it from entry A0 of a 1620-byte table using two
    /// func_8007FB10 queries. It then makes five func_80108C30 calls with offsets drawn from
    /// func_8003246C, and returns the sign-extended record number in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010950C(CpuContext c, IMemory m) {
      CallRing.Enter(0x8010950Cu);
      c.SP -= 136u;
      m.WriteU32(c.SP + 112u, c.S4);
      c.S4 = c.A0;
      m.WriteU32(c.SP + 128u, c.RA);
      m.WriteU32(c.SP + 124u, c.S7);
      m.WriteU32(c.SP + 120u, c.S6);
      m.WriteU32(c.SP + 116u, c.S5);
      m.WriteU32(c.SP + 108u, c.S3);
      m.WriteU32(c.SP + 104u, c.S2);
      m.WriteU32(c.SP + 100u, c.S1);
      m.WriteU32(c.SP + 96u, c.S0);
      c.RA = 2148570428u;
      func_80057280(c, m);
      c.S5 = c.V0;
      // Only the low 16 bits of func_80057280's result, sign-extended, choose the record. S5 keeps
      // the full value for +1520 and the return.
      c.S0 = c.S5 << 16;
      c.S0 = (uint)((int)c.S0 >> 16);
      c.V0 = (uint)c.S0 << 1;
      c.V0 += (uint)c.S0;
      c.V1 = (uint)c.V0 << 5;
      c.V0 += (uint)c.V1;
      c.V0 = (uint)c.V0 << 2;
      c.V0 -= (uint)c.S0;
      c.V0 = (uint)c.V0 << 2;
      c.V1 = 2148204544u;
      c.V1 += 12936;
      c.S1 = (uint)c.V0 + (uint)c.V1;
      c.A0 = c.S1;
      c.A1 = 0u;
      c.A2 = 1580u;
      c.RA = 2148570496u;
      // memset zeroes all 1580 bytes first, so any field func_801092CC does not write starts at 0.
      memset(c, m);
      c.A0 = c.S0;
      c.RA = 2148570504u;
      func_801092CC(c, m);
      // The index is scaled as 7a, times 4 is 28a, minus a is 27a, times 15 is 405a, times 4 is
      // 1620a. Index 1 gives offset 1620.
      c.V0 = (uint)c.S4 << 3;
      c.V0 -= (uint)c.S4;
      c.V0 = (uint)c.V0 << 2;
      c.V0 -= (uint)c.S4;
      c.V1 = (uint)c.V0 << 4;
      c.V1 -= (uint)c.V0;
      c.V1 = (uint)c.V1 << 2;
      c.S0 = 2148204544u;
      c.S0 -= 9852;
      c.S6 = (uint)c.V1 + (uint)c.S0;
      c.A0 = c.S6;
      c.A1 = c.SP + 32u;
      // The first func_8007FB10 call gets -30 and -50 as its stack arguments.
      c.V0 = 4294967266u;
      c.S7 = 4294967246u;
      c.V1 = 2148335616u;
      c.V1 += 25072;
      m.WriteU32(c.SP + 16u, c.V0);
      // The second table has 80-byte entries (5a times 16). The word at +56 of entry A0 feeds both
      // func_8007FB10 calls.
      c.V0 = (uint)c.S4 << 2;
      c.V0 += (uint)c.S4;
      c.V0 = (uint)c.V0 << 4;
      c.S2 = (uint)c.V0 + (uint)c.V1;
      m.WriteU32(c.SP + 20u, c.S7);
      c.A2 = m.ReadU32(c.S2 + 56u);
      c.A3 = 0u;
      c.RA = 2148570604u;
      func_8007FB10(c, m);
      // func_8007FB10 fills a buffer at SP+32, and its signed halfwords at +8, +10 and +12 become
      // the func_800584D4 values.
      c.A1 = (uint)(short)m.ReadU16(c.SP + 40u);
      c.A2 = (uint)(short)m.ReadU16(c.SP + 42u);
      c.A3 = (uint)(short)m.ReadU16(c.SP + 44u);
      c.A0 = c.S1;
      c.RA = 2148570624u;
      func_800584D4(c, m);
      // (base - 1620) + 1620(A0 + 1) equals S6 again, so S0 addresses the same table entry.
      c.S0 = (uint)c.S0 - 1620;
      c.V1 = (uint)c.S4 + 1;
      c.V0 = (uint)c.V1 << 3;
      c.V0 -= (uint)c.V1;
      c.V0 = (uint)c.V0 << 2;
      c.V0 -= (uint)c.V1;
      c.V1 = (uint)c.V0 << 4;
      c.V1 -= (uint)c.V0;
      c.V1 = (uint)c.V1 << 2;
      c.S0 = (uint)c.V1 + (uint)c.S0;
      c.V0 = m.ReadU16(c.S0 + 16u);
      c.V0 = (uint)c.V0 & 4095u;
      // This is the low 12 bits of the halfword at +16 minus 2048, negative for 0..2047. In that
      // case func_800584E4 gets 2048 and the loop negates its first offset.
      c.S3 = (uint)c.V0 - 2048u;
      if ((int)c.S3 >= 0) {
        c.A0 = c.S6;
      }
      else {
        c.A0 = c.S6;
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 2048u;
        c.A3 = c.A1;
        c.RA = 2148570708u;
        func_800584E4(c, m);
        c.A0 = c.S6;
      }
      c.A1 = c.SP + 32u;
      // +1522 keeps the table index and +1520 the func_80057280 result; ptr_80109718 reads both
      // back.
      m.WriteU16(c.S1 + 1522u, (ushort)c.S4);
      m.WriteU16(c.S1 + 1520u, (ushort)c.S5);
      c.V0 = m.ReadU16(c.S0 + 52u);
      c.A3 = 0u;
      m.WriteU16(c.S1 + 1532u, (ushort)c.V0);
      m.WriteU32(c.SP + 16u, 0u);
      m.WriteU32(c.SP + 20u, c.S7);
      c.A2 = m.ReadU32(c.S2 + 56u);
      c.S2 = c.A3;
      c.RA = 2148570756u;
      // A second func_8007FB10 call, with 0 and -50 on the stack, refills the same buffer that the
      // loop reads.
      func_8007FB10(c, m);
      // The loop runs exactly five times, with S2 going 1..5. Each pass passes offsets r & 31
      // (negated when S3 < 0), (r & 127) - 64 and (r & 7) - 4 to func_80108C30, along with the
      // buffer halfwords.
      while (true) {
        c.RA = 2148570764u;
        func_8003246C(c, m);
        if ((int)c.S3 >= 0) {
          c.S1 = (uint)c.V0 & 31u;
        }
        else {
          c.S1 = (uint)c.V0 & 31u;
          c.S1 = 0u - c.S1;
        }
        c.S2 = (uint)c.S2 + 1;
        c.RA = 2148570784u;
        func_8003246C(c, m);
        c.S0 = (uint)c.V0 & 127u;
        c.S0 -= 64u;
        c.RA = 2148570796u;
        func_8003246C(c, m);
        c.A0 = c.S4;
        c.A1 = c.S4;
        c.V0 = (uint)c.V0 & 7u;
        c.A2 = (uint)(short)m.ReadU16(c.SP + 40u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 42u);
        c.V1 = (uint)(short)m.ReadU16(c.SP + 44u);
        c.V0 -= 4;
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 16u, c.V1);
        c.RA = 2148570844u;
        func_80108C30(c, m);
        c.V0 = (int)c.S2 < 5 ? 1u : 0u;
        if (c.V0 == 0u) break;
        c.V0 = c.S5 << 16;
      }
      c.V0 = c.S5 << 16;
      c.RA = m.ReadU32(c.SP + 128u);
      c.S7 = m.ReadU32(c.SP + 124u);
      c.S6 = m.ReadU32(c.SP + 120u);
      c.S5 = m.ReadU32(c.SP + 116u);
      c.S4 = m.ReadU32(c.SP + 112u);
      c.S3 = m.ReadU32(c.SP + 108u);
      c.S2 = m.ReadU32(c.SP + 104u);
      c.S1 = m.ReadU32(c.SP + 100u);
      c.S0 = m.ReadU32(c.SP + 96u);
      c.V0 = (uint)((int)c.V0 >> 16);
      c.SP += 136u;
    }
    
    /// <summary>
    /// Handler stored at +1528 by func_801092CC; it receives the record in A0. If +1518 is zero, it
    /// first calls func_800566F8 with the record and 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109718(CpuContext c, IMemory m) {
      CallRing.Enter(0x80109718u);
      c.SP -= 104u;
      m.WriteU32(c.SP + 92u, c.S1);
      c.S1 = c.A0;
      m.WriteU32(c.SP + 96u, c.RA);
      m.WriteU32(c.SP + 88u, c.S0);
      c.V0 = m.ReadU16(c.S1 + 1518u);
      c.S0 = (uint)(short)m.ReadU16(c.S1 + 1522u);
      if (c.V0 != 0u) {
        c.V0 = c.S0 << 3;
      }
      else {
        c.V0 = c.S0 << 3;
        c.A1 = 0u;
        c.RA = 2148570948u;
        func_800566F8(c, m);
        c.V0 = c.S0 << 3;
      }
      c.V0 -= (uint)c.S0;
      c.V0 = (uint)c.V0 << 2;
      c.V0 -= (uint)c.S0;
      c.V1 = (uint)c.V0 << 4;
      c.V1 -= (uint)c.V0;
      c.V1 = (uint)c.V1 << 2;
      c.A0 = 2148204544u;
      c.A0 -= 9852;
      c.A0 = (uint)c.V1 + (uint)c.A0;
      c.A1 = c.SP + 24u;
      c.V0 = 4294967295u;
      // The signed count at +0 becomes -1, and +1517 is set to 1.
      m.WriteU16(c.S1 + 0u, (ushort)c.V0);
      c.V0 = 1u;
      m.WriteU8(c.S1 + 1517u, (byte)c.V0);
      c.V0 = 4294967266u;
      m.WriteU32(c.SP + 16u, c.V0);
      // The stack arguments are -30 and -60. The table entry used is the one stored at +1522 by
      // func_8010950C.
      c.V0 = 4294967236u;
      c.V1 = 2148335616u;
      c.V1 += 25072;
      m.WriteU32(c.SP + 20u, c.V0);
      c.V0 = (uint)c.S0 << 2;
      c.V0 += (uint)c.S0;
      c.V0 = (uint)c.V0 << 4;
      c.V0 += (uint)c.V1;
      c.A2 = m.ReadU32(c.V0 + 56u);
      c.A3 = 0u;
      c.RA = 2148571060u;
      func_8007FB10(c, m);
      // The buffer halfwords at +8..+12 (SP+32..+36) are copied to +1492..+1496, and the low byte
      // of +1518 is copied to +1217.
      c.V0 = m.ReadU16(c.SP + 32u);
      c.V1 = m.ReadU8(c.S1 + 1518u);
      m.WriteU16(c.S1 + 1492u, (ushort)c.V0);
      c.V0 = m.ReadU16(c.SP + 34u);
      m.WriteU16(c.S1 + 1494u, (ushort)c.V0);
      c.A0 = m.ReadU16(c.SP + 36u);
      c.V0 = m.ReadU16(c.S1 + 1518u);
      m.WriteU8(c.S1 + 1217u, (byte)c.V1);
      // +1518 is compared unsigned, so 8 through 65535 all call func_800573E8 with the
      // sign-extended +1520 value. The +1496 store happens on both paths.
      c.V0 = c.V0 < 8 ? 1u : 0u;
      if (c.V0 != 0u) {
        m.WriteU16(c.S1 + 1496u, (ushort)c.A0);
      }
      else {
        m.WriteU16(c.S1 + 1496u, (ushort)c.A0);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
        c.RA = 2148571120u;
        func_800573E8(c, m);
      }
      c.RA = m.ReadU32(c.SP + 96u);
      c.S1 = m.ReadU32(c.SP + 92u);
      c.S0 = m.ReadU32(c.SP + 88u);
      c.SP += 104u;
    }
  }
}
