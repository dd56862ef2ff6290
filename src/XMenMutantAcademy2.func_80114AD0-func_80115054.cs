/*
 * Runs three handlers, each for one index. Each works on that index's 1620-byte record in the
 * block at 0x800B0000-11472, reached by stepping index+1 records in. What each does depends on the
 * record's word at offset 52 and the word at offset 48. func_80114AD0 calls func_80113228 (and
 * once func_8005E630) for offset-48 values 24..28, and at value 12 runs two five-pass loops that
 * call func_8004431C at random offsets around a point prepared by func_8007FB10. func_80114E68
 * takes a ±50 side from the record's halfword at offset 16 and, for two field combinations, calls
 * func_8005E164 near a point from func_8007FB10. func_80115054 matches five offset-52 values
 * against an exact offset-48 value, then passes the result of func_80064470 through a fixed chain
 * of calls ending in func_80064764.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114AD0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80114AD0u);
        // The 136-byte frame keeps RA and S0–S5 at SP+104..128, which L_801150A4 restores. SP+16
        // upward holds callees' stack arguments, and SP+40 is a local buffer.
        c.SP = c.SP - 136u;
        m.WriteU32(c.SP + 116u, c.S3);
        // S3 is callee-saved, so the index survives every call below until it is repurposed at the
        // second loop.
        c.S3 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        // The shift/subtract chain multiplies index+1 by 1620 in steps 7x, 27x, 405x, 1620x. For
        // index 2: 3, 21, 81, 1215, 4860 bytes past the block base.
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + 128u, c.RA);
        m.WriteU32(c.SP + 124u, c.S5);
        m.WriteU32(c.SP + 120u, c.S4);
        m.WriteU32(c.SP + 112u, c.S2);
        m.WriteU32(c.SP + 108u, c.S1);
        m.WriteU32(c.SP + 104u, c.S0);
        // Nothing below the epilogue runs unless the record's word at offset 52 is 579.
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 579u;
        if (c.V1 != c.V0) goto L_801150A4;
        c.V0 = m.ReadU32(c.A0 + 48u);
        // Subtracting 24 and testing unsigned < 5 accepts only 24..28 in one compare. A value of
        // 23 wraps to 0xFFFFFFFF and fails, going straight to the value-12 check.
        c.V1 = c.V0 - 24u;
        c.V0 = c.V1 < 5u ? 1u : 0u;
        if (c.V0 == 0u) goto L_80114B34;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 25804u;
        // Reads one 4-byte word per accepted value from the table at 0x80110000+25804. The word
        // read selects the branch below.
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1);
        switch (c.V0)
        {
            case 0x80114B64u: goto L_80114B7C;
            case 0x80114BF0u: goto L_80114C58;
            case 0x80114C04u: goto L_80114C68;
            case 0x80114C18u: goto L_80114C78;
            case 0x80114C2Cu: goto L_80114C88;
            // A word matching none of the five branch addresses is handed to the dispatcher, and
            // the method returns immediately after.
            default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
        }
        L_80114B7C:
        c.A0 = c.S3;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = 52u;
        c.RA = 0x80114B78u;
        func_80113228(c, m);
        // After func_80113228, the record's signed halfwords at offsets 8 and 12 become the second
        // and third arguments of func_8005E630. A3 and stack slot 16 both carry 6000.
        c.A0 = c.S3;
        c.A3 = 6000u;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1;
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.V1 + 12u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 255u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 200u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 64u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 52u;
        m.WriteU32(c.SP + 32u, c.V0);
        // 4294967246 is -50 as a 32-bit two's-complement value, stored in the sixth stack slot.
        c.V0 = 4294967246u;
        m.WriteU32(c.SP + 36u, c.V0);
        c.RA = 0x80114BE8u;
        func_8005E630(c, m);
        c.V0 = 0x800B0000u;
        // V0 already holds the high half used at L_80114B38, so this branch bypasses L_80114B34.
        goto L_80114B38;
        L_80114C58:
        c.A0 = c.S3;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.A3 = 49u;
        goto L_80114C98;
        L_80114C68:
        c.A0 = c.S3;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 48u;
        goto L_80114C98;
        L_80114C78:
        c.A0 = c.S3;
        c.A1 = c.S3;
        c.A2 = 3u;
        c.A3 = 47u;
        goto L_80114C98;
        L_80114C88:
        c.A0 = c.S3;
        c.A1 = c.S3;
        c.A2 = 4u;
        c.A3 = 46u;
        L_80114C98:
        c.RA = 0x80114C44u;
        func_80113228(c, m);
        // Out-of-range offset-48 values and the four other jump-table branches all continue here.
        L_80114B34:
        c.V0 = 0x800B0000u;
        L_80114B38:
        c.A1 = c.V0 - 11472u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A1;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 579u;
        if (c.V1 != c.V0)
        {
            c.V0 = 12u;
            goto L_801150A4;
        }
        // The two loops run only if the record still holds 579 at offset 52 and exactly 12 at
        // offset 48.
        c.V0 = 12u;
        c.V1 = m.ReadU32(c.A0 + 48u);
        if (c.V1 != c.V0)
        {
            c.V0 = c.S3 << 3;
            goto L_801150A4;
        }
        // 1620*index plus base+1620 equals the same record address as 1620*(index+1) plus base.
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = c.A1 + 1620u;
        c.A0 = c.A0 + c.V0;
        // Buffer SP+40 goes to func_8007FB10. The loop then reads its signed halfwords at buffer
        // offsets 8 and 12, which are SP+48 and SP+52.
        c.A1 = c.SP + 40u;
        c.A3 = 0u;
        c.S2 = c.A3;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        // The second table has 80-byte entries at 0x800D0000+25072, indexed by (index*5)*16. The
        // first pass takes the entry's word at +12, and the second pass takes the word at +24.
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 12u);
        // S4 holds 100, written to three halfwords of each slot found after func_8004431C.
        c.S4 = 100u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114CE8u;
        func_8007FB10(c, m);
        c.V0 = 0x800B0000u;
        // S5 is the base of 64-byte entries at 0x800B0000-3352, indexed by the slot number read
        // after each call.
        c.S5 = c.V0 - 3352u;
        do
        {
            c.RA = 0x80114CF8u;
            func_8003246C(c, m);
            // (r & 127) - 64 gives -64..63. For r = 0x1A5: 0x25 = 37, then -27. The third draw
            // uses the same range, and the second gives 0..-7 by negating r & 7.
            c.S1 = c.V0 & 127u;
            c.S1 = c.S1 - 64u;
            c.RA = 0x80114D04u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 7u;
            c.S0 = 0u - c.S0;
            c.RA = 0x80114D10u;
            func_8003246C(c, m);
            c.A1 = 0u;
            c.A3 = c.S1;
            c.V0 = c.V0 & 127u;
            // func_8004431C receives buffer offset 8, 0, buffer offset 12, and the first offset in
            // registers, then the second and third offsets in stack slots 16 and 20.
            c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
            c.V0 = c.V0 - 64u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80114D34u;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            // The word at 0x800B0000-20056 is read after the call. A value of -1 skips the three
            // writes; any other value times 64 selects the entry.
            c.V1 = m.ReadU32(c.V0 - 20056u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0) goto L_80114F54;
            c.V0 = c.V1 << 6;
            c.V0 = c.V0 + c.S5;
            m.WriteU16(c.V0 + 38u, (ushort)c.S4);
            m.WriteU16(c.V0 + 40u, (ushort)c.S4);
            m.WriteU16(c.V0 + 42u, (ushort)c.S4);
            L_80114F54:
            c.S2 = c.S2 + 1u;
            // S2 counts 0..4 with a signed compare, giving exactly five passes.
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.V0 = c.S3 << 3;
        }
        while (true);
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        // base-9852 is base-11472+1620, so A0 again addresses record index+1, as in the first
        // pass.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 40u;
        c.A3 = 0u;
        c.S2 = c.A3;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 24u);
        // The index in S3 was last used just above, so S3 now carries the value 100. The caller's
        // S3 comes back from SP+116 in the epilogue.
        c.S3 = 100u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114DC4u;
        func_8007FB10(c, m);
        c.V0 = 0x800B0000u;
        // This second loop repeats the first, with S4 as the 64-byte table base and S3 as the
        // value written.
        c.S4 = c.V0 - 3352u;
        do
        {
            c.RA = 0x80114DD4u;
            func_8003246C(c, m);
            c.S1 = c.V0 & 127u;
            c.S1 = c.S1 - 64u;
            c.RA = 0x80114DE0u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 7u;
            c.S0 = 0u - c.S0;
            c.RA = 0x80114DECu;
            func_8003246C(c, m);
            c.A1 = 0u;
            c.A3 = c.S1;
            c.V0 = c.V0 & 127u;
            c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
            c.V0 = c.V0 - 64u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80114E10u;
            func_8004431C(c, m);
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V0 - 20056u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0) goto L_801150E4;
            c.V0 = c.V1 << 6;
            c.V0 = c.V0 + c.S4;
            m.WriteU16(c.V0 + 38u, (ushort)c.S3);
            m.WriteU16(c.V0 + 40u, (ushort)c.S3);
            m.WriteU16(c.V0 + 42u, (ushort)c.S3);
            L_801150E4:
            c.S2 = c.S2 + 1u;
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
        }
        while (c.V0 != 0u);
        L_801150A4:
        c.RA = m.ReadU32(c.SP + 128u);
        c.S5 = m.ReadU32(c.SP + 124u);
        c.S4 = m.ReadU32(c.SP + 120u);
        c.S3 = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = c.SP + 136u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114E68(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80114E68u);
        // The 112-byte frame saves RA and S0–S3 at SP+88..104. Buffer SP+24 is read at SP+32 and
        // SP+36, its offsets 8 and 12.
        c.SP = c.SP - 112u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        // This is the same 1620-byte stride as func_80114AD0, addressing record index+1.
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.SP + 104u, c.RA);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 88u, c.S0);
        // The low 12 bits of the halfword at offset 16, minus 2048, choose the side. 0x1C00 gives
        // 3072-2048 = 1024 > 0, so S3 = 50 and S2 = 1. 0x0400 gives -1024, so S3 = -50 and S2 =
        // -1.
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 > 0)
        {
            c.S3 = 50u;
            c.S2 = 1u;
        }
        else
        {
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.S1 << 3;
                goto L_80114EC0;
            }
            c.V0 = c.S1 << 3;
            c.S3 = 4294967246u;
            c.S2 = 0xFFFFFFFFu;
        }
        c.V0 = c.S1 << 3;
        L_80114EC0:
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        // S0 = base-9852 survives the call. Lowering it by 1620 afterwards makes 1620*(index+1)+S0
        // land on the same record.
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // Third argument: word at +28 of the index's 80-byte entry at 0x800D0000+25072.
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x80114F3Cu;
        func_8007FB10(c, m);
        c.S0 = c.S0 - 1620u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 551u;
        // Calls func_8005E164 only when offset 52 is 551 and offset 48 is 3..10. The subtract-3,
        // unsigned < 8 test covers that range in one compare.
        if (c.V1 != c.V0) goto L_80114F78;
        c.V0 = m.ReadU32(c.A0 + 48u);
        c.V0 = c.V0 - 3u;
        c.V0 = c.V0 < 8u ? 1u : 0u;
        if (c.V0 == 0u) goto L_80114F78;
        c.A0 = 0x800B0000u;
        c.RA = 0x80114F94u;
        func_8003246C(c, m);
        // Arguments are buffer offset 8 plus the ±50 side, -50, buffer offset 12 plus (r & 63) -
        // 32, and the ±1 sign. For r = 0x47: 7-32, so 25 is subtracted from the offset-12 value.
        c.A1 = 4294967246u;
        c.A3 = c.S2;
        c.V0 = c.V0 & 63u;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A0 = c.A0 + c.S3;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 - 32u;
        c.RA = 0x80114FB8u;
        func_8005E164(c, m);
        L_80114F78:
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 636u;
        // Second check: offset 52 is 636 and offset 48 is 30..42, using the subtract-30, unsigned
        // < 13 test. It then makes the same call with a fresh random offset.
        if (c.V1 != c.V0) goto L_80115050;
        c.V0 = m.ReadU32(c.A0 + 48u);
        c.V0 = c.V0 - 30u;
        c.V0 = c.V0 < 13u ? 1u : 0u;
        if (c.V0 == 0u) goto L_80115050;
        c.RA = 0x80115014u;
        func_8003246C(c, m);
        c.A1 = 4294967246u;
        c.A3 = c.S2;
        c.V0 = c.V0 & 63u;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A0 = c.A0 + c.S3;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 - 32u;
        c.RA = 0x80115038u;
        func_8005E164(c, m);
        L_80115050:
        c.RA = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 112u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115054(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80115054u);
        // The 56-byte frame saves RA, S0, S1, S2 at SP+40..52. SP+16..36 serve as stack arguments.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 48u, c.S2);
        m.WriteU32(c.SP + 40u, c.S0);
        // Offset 52 is matched in two halves. 623 is tested first; below 624 only 550 and 554
        // continue, and at or above 624 only 624 and 625. Every other value goes to the epilogue.
        c.A0 = m.ReadU32(c.V1 + 52u);
        c.V0 = 623u;
        if (c.A0 == c.V0) goto L_80115310;
        c.V0 = (uint)((int)c.A0 < 624 ? 1 : 0);
        if (c.V0 == 0u) goto L_8011513C;
        c.V0 = 550u;
        if (c.A0 == c.V0) goto L_80115158;
        c.V0 = 554u;
        if (c.A0 == c.V0)
        {
            // 3 here (and 4 for 625) is the value offset 48 must hold. That same value stays in S2
            // and is later reused as a stack argument.
            c.V0 = 3u;
            goto L_80115278;
        }
        c.V0 = 3u;
        goto L_80115464;
        L_8011513C:
        c.V0 = 624u;
        if (c.A0 == c.V0) goto L_80115210;
        c.V0 = 625u;
        if (c.A0 == c.V0)
        {
            c.V0 = 4u;
            goto L_80115034;
        }
        c.V0 = 4u;
        goto L_80115464;
        L_80115158:
        c.V1 = m.ReadU32(c.V1 + 48u);
        c.V0 = 1u;
        if (c.V1 != c.V0) goto L_80115464;
        c.A0 = c.S1;
        c.RA = 0x801150FCu;
        // The result of func_80064470(index) is kept in S0. Each later call gets it, the index,
        // and one value.
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        // Values passed to func_80064538, 80064588, 800645E8, 80064638, 80064688 per case: 550
        // gives 6,25,1,0,0; 554 gives 5,25,1,0,0; 624 gives 10,20,1,0,0; 625 gives 7,30,1,0,1; 623
        // gives 6,30,1,0,1.
        c.A2 = 6u;
        c.RA = 0x80115110u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 25u;
        c.RA = 0x80115120u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115130u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115140u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115150u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        // func_800646D8 always gets 252 and 196. Its four stack values are 4,226,56,18 for 550 and
        // 624, and 4,0,0,0 for 554, 625 (via S2) and 623.
        c.A2 = 252u;
        c.A3 = 196u;
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 226u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 56u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 18u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.RA = 0x80115184u;
        func_800646D8(c, m);
        // For 550, func_80064764 gets 8 and 0, with stack slots 16..36 as 0,0,10,50,0,0. The jump
        // enters the tail that writes only slot 36.
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 8u;
        c.A3 = 0u;
        c.V0 = 10u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, 0u);
        goto L_8011530C;
        L_80115278:
        c.S2 = m.ReadU32(c.V1 + 48u);
        if (c.S2 != c.V0) goto L_80115464;
        c.A0 = c.S1;
        c.RA = 0x801151CCu;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5u;
        c.RA = 0x801151E0u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 25u;
        c.RA = 0x801151F0u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115200u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115210u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115220u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252u;
        c.A3 = 196u;
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x80115248u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2u;
        c.A3 = 0u;
        // For 554, func_80064764 gets 2 and 0 with stack 0,0,3,0,100,0. V0 carries 100 into slot
        // 32 at L_80115304.
        c.V0 = 100u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.S2);
        goto L_80115304;
        L_80115210:
        c.V1 = m.ReadU32(c.V1 + 48u);
        c.V0 = 1u;
        if (c.V1 != c.V0) goto L_80115464;
        c.A0 = c.S1;
        c.RA = 0x80115284u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10u;
        c.RA = 0x80115298u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 20u;
        c.RA = 0x801152A8u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x801152B8u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x801152C8u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x801152D8u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252u;
        c.A3 = 196u;
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 226u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 56u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 18u;
        m.WriteU32(c.SP + 28u, c.V0);
        // 624 joins 623's path at L_801152FC, which calls func_800646D8, then func_80064764 with
        // 2, 0 and stack 0,0,3,0,50,0.
        goto L_801152FC;
        L_80115034:
        c.S2 = m.ReadU32(c.V1 + 48u);
        if (c.S2 != c.V0) goto L_80115464;
        c.A0 = c.S1;
        c.RA = 0x80115324u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 7u;
        c.RA = 0x80115338u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 0x80115348u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115358u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115368u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115378u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252u;
        c.A3 = 196u;
        // S2 still holds 4, the offset-48 value matched for 625, so it becomes func_800646D8's
        // first stack argument.
        m.WriteU32(c.SP + 16u, c.S2);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8011539Cu;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 100u;
        // 625 enters the tail with V0 = 100, giving func_80064764 the stack values 0,0,3,0,100,0.
        goto L_801152F4;
        L_80115310:
        c.V1 = m.ReadU32(c.V1 + 48u);
        c.V0 = 1u;
        if (c.V1 != c.V0) goto L_80115464;
        c.A0 = c.S1;
        c.RA = 0x801153D4u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 6u;
        c.RA = 0x801153E8u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30u;
        c.RA = 0x801153F8u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115408u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0u;
        c.RA = 0x80115418u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1u;
        c.RA = 0x80115428u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252u;
        c.A3 = 196u;
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        L_801152FC:
        c.RA = 0x80115454u;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 50u;
        // The tail labels are nested. Each case writes only its differing slots, then enters at
        // the point where the remaining shared slots are written.
        L_801152F4:
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        L_80115304:
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.V0);
        L_8011530C:
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x80115488u;
        func_80064764(c, m);
        L_80115464:
        c.RA = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 56u;
    }
}
