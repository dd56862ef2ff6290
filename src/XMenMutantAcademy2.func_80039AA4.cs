/*
 * Runs one update of the record whose address arrives in A1, for the index in A0 and the bit mask
 * in A2. It first calls func_8007FB10. It then decays or steps the halfword counters at record
 * offsets +34, +1410 and +1450, and may move the state halfword at +1052 depending on mask bits,
 * flag bits at +144 and timing words. When a longer chain of gates passes, it resets the record,
 * optionally hands data to a partner record, and re-aims it with ratan2. Per-row constants come
 * from a 24-byte-per-row table at 0x800D5330, indexed by the signed halfword at +1030 (S3).
 * Per-entry data comes from a 244-byte-per-row table at 0x800D6B48, indexed by the halfword at +0
 * minus 1. Every exit goes through the single epilogue at L46.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#nullable enable
#pragma warning disable CS0162

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80039AA4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80039AA4u);
        // The 64-byte frame holds S0–S5 and RA at +32..+56. Slots +16 and +20 carry stack
        // arguments to callees, and +24 and +28 receive outputs from func_800370D0.
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 48, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 40, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 52, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 44, c.S3);
        m.WriteU32(c.SP + 32, c.S0);
        // S3 stays fixed for the whole call as the row index into the 24-byte table, whose row
        // address is 0x800D5330 + S3*24 (S3=3 gives offset 72). A value of 32 returns at once with
        // nothing changed.
        c.S3 = (uint)(short)(m.ReadU16(c.S2 + 1030));
        c.V0 = 32;
        // S1 starts at 0 and becomes 1 only if the partner test before L26 passes. After L33 it is
        // reused to hold the partner record's address.
        c.S1 = 0;
        if (c.S3 == c.V0) goto L46;
        c.A0 = c.S2;
        c.S0 = 0x800D0000u;
        c.S0 = c.S0 + 19936;
        c.A1 = c.S0;
        // The third argument is the word at 0x800D61F0 + S4*80, built as ((S4<<2)+S4)<<4, so S4=2
        // reads 0x800D6290. The second argument, kept in S0, is 0x800D4DE0, and both stack
        // argument slots are zeroed.
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 0);
        c.A3 = c.S1;
        c.RA = 0x80039B1Cu;
        func_8007FB10(c, m);
        // This reads the halfword at +10 of the 0x800D4DE0 block passed to func_8007FB10. The
        // counter logic up to L9 runs only when that value is below the word at GP+2004 in a
        // signed compare.
        c.V0 = (uint)(short)(m.ReadU16(c.S0 + 10));
        c.V1 = m.ReadU32(c.GP + 2004);
        c.V0 = ((int)(c.V0) < (int)(c.V1)) ? 1u : 0u;
        if (c.V0 == 0) goto L9;
        // Flag word +144 needs bit 0x10 to go on. With 0x20 set, or with +1106 zero, control
        // reaches L0. With 0x20 clear and +1106 nonzero, it jumps into L10 with V0 already nonzero
        // and skips the decay.
        c.A0 = m.ReadU32(c.S2 + 144);
        c.V0 = c.A0 & 16;
        if (c.V0 == 0) goto L11;
        c.V0 = c.A0 & 32;
        if (c.V0 != 0) goto L0;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1106));
        if (c.V0 != 0) { c.V0 = c.A0 & 16; goto L10; }
L0:
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        c.V0 = 12;
        if (c.V1 == c.V0) goto L9;
        c.V0 = 6;
        if (c.V1 == c.V0) goto L9;
        c.V0 = 11;
        if (c.V1 == c.V0) goto L9;
        c.V0 = 131072;
        c.V0 = c.A0 & c.V0;
        if (c.V0 != 0) goto L9;
        // Only mask bit 0x1000 together with a signed +10 of at least -2499 leads to the 244-byte
        // table. Every other case takes the plain step toward zero at L7.
        c.V0 = c.S5 & 4096;
        if (c.V0 == 0) goto L7;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 10));
        c.V0 = ((int)c.V0 < -2499) ? 1u : 0u;
        if (c.V0 != 0) goto L7;
        c.A0 = 0x800D0000u;
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 0));
        c.A0 = c.A0 + 27464;
        // The row offset is (n-1)*244, built as 15*(n-1), times 4, plus (n-1), times 4. For
        // example, +0 = 3 gives 488. The word at +228 of that row must be nonzero to continue.
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU32(c.V0 + 228);
        if (c.V0 == 0) goto L7;
        // When +1106 is nonzero, +1410 is reloaded from column +12 of the S3 row before +1106 is
        // cleared just below.
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1106));
        if (c.V0 == 0) goto L1;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 21296;
        c.V1 = c.S3 << 1;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU16(c.V1 + 12);
        m.WriteU16(c.S2 + 1410, (ushort)(c.V0));
L1:
        c.A0 = m.ReadU16(c.S2 + 34);
        c.V1 = c.A0 << 16;
        c.V0 = (uint)((int)c.V1 >> 16);
        c.V0 = ((int)c.V0 < 101) ? 1u : 0u;
        m.WriteU16(c.S2 + 1106, (ushort)(0));
        if (c.V0 != 0) goto L2;
        c.V0 = (uint)((int)c.V1 >> 20);
        c.V0 = c.A0 - c.V0;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
L2:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 34));
        c.A0 = m.ReadU16(c.S2 + 34);
        c.V1 = c.S3 << 1;
        if ((int)c.V0 <= 0) goto L3;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 21296;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU16(c.V1 + 8);
        c.V0 = c.A0 - c.V0;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.A0 = 0x800D0000u;
        if ((int)c.V0 >= 0) goto L5;
        m.WriteU16(c.S2 + 34, (ushort)(0));
        goto L5;
L3:
        c.V0 = ((int)c.V0 < -99) ? 1u : 0u;
        if (c.V0 != 0) goto L4;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 21296;
        c.V1 = c.S3 << 1;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU16(c.V1 + 8);
        c.V0 = c.A0 - c.V0;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
L4:
        c.A0 = 0x800D0000u;
L5:
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 0));
        c.A0 = c.A0 + 27464;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.S2 + 52);
        c.A0 = m.ReadU32(c.V0 + 228);
        if (c.V1 == c.A0) goto L7;
        c.V0 = m.ReadU32(c.S2 + 88);
        if (c.V0 != c.A0) { c.A0 = c.S4; goto L6; }
        c.A0 = c.S4;
        c.V0 = m.ReadU32(c.S2 + 68);
        if (c.V0 != 0) goto L7;
L6:
        c.A1 = 57;
        c.A2 = 0;
        c.A3 = 10;
        c.RA = 0x80039D18u;
        func_8001DE28(c, m);
        c.V0 = 5;
        m.WriteU32(c.S2 + 100, c.V0);
        c.V0 = 1;
        m.WriteU16(c.S2 + 1052, (ushort)(0));
        m.WriteU32(c.S2 + 112, c.V0);
L7:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 34));
        c.V1 = m.ReadU16(c.S2 + 34);
        if ((int)c.V0 <= 0) goto L8;
        c.V0 = c.V1 - 1;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
L8:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 34));
        c.V1 = m.ReadU16(c.S2 + 34);
        if ((int)c.V0 >= 0) goto L9;
        c.V0 = c.V1 + 1;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
L9:
        c.A0 = m.ReadU32(c.S2 + 144);
        c.V0 = c.A0 & 16;
L10:
        if (c.V0 == 0) goto L11;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1106));
        if (c.V0 != 0) goto L11;
        c.V0 = 12;
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        if (c.V1 == c.V0) goto L11;
        c.V0 = 6;
        if (c.V1 == c.V0) goto L11;
        c.V0 = 131072;
        c.V0 = c.A0 & c.V0;
        if (c.V0 != 0) goto L11;
        c.V0 = c.S5 & 16384;
        if (c.V0 == 0) goto L11;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 34));
        c.A0 = m.ReadU16(c.S2 + 34);
        c.V0 = ((int)c.V0 < 100) ? 1u : 0u;
        if (c.V0 == 0) goto L11;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 21296;
        c.V1 = c.S3 << 1;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU16(c.V1 + 8);
        c.V0 = c.A0 + c.V0;
        m.WriteU16(c.S2 + 34, (ushort)(c.V0));
L11:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1410));
        c.V1 = m.ReadU16(c.S2 + 1410);
        if (c.V0 == 0) goto L12;
        c.V0 = c.V1 - 1;
        m.WriteU16(c.S2 + 1410, (ushort)(c.V0));
L12:
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 10));
        c.V0 = m.ReadU32(c.GP + 2004);
        c.V0 = ((int)(c.V0) < (int)(c.V1)) ? 1u : 0u;
        if (c.V0 != 0) goto L13;
        c.V0 = 1;
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1410));
        if (c.V1 != c.V0) goto L14;
L13:
        c.V1 = m.ReadU32(c.S2 + 144);
        c.V0 = c.V1 & 16;
        if (c.V0 == 0) goto L14;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1106));
        if (c.V0 != 0) goto L14;
        c.V0 = 131072;
        c.V0 = c.V1 & c.V0;
        if (c.V0 != 0) goto L14;
        c.V0 = m.ReadU8(c.S2 + 1468);
        if (c.V0 != 0) goto L14;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 21296;
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16(c.V0 + 6);
        c.V0 = 12;
        m.WriteU16(c.S2 + 1170, (ushort)(0));
        m.WriteU16(c.S2 + 1168, (ushort)(0));
        m.WriteU16(c.S2 + 1052, (ushort)(c.V0));
        m.WriteU16(c.S2 + 1106, (ushort)(c.V1));
L14:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1450));
        c.V1 = m.ReadU16(c.S2 + 1450);
        if ((int)c.V0 <= 0) goto L15;
        c.V0 = c.V1 - 1;
        m.WriteU16(c.S2 + 1450, (ushort)(c.V0));
L15:
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1030));
        c.V0 = 18;
        if (c.V1 == c.V0) goto L16;
        c.V0 = 10;
        if (c.V1 == c.V0) goto L16;
        c.V0 = 6;
        if (c.V1 == c.V0) goto L16;
        c.V0 = 26;
        if (c.V1 != c.V0) goto L25;
L16:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1446));
        if (c.V0 != 0) goto L25;
        // Flag 0x20000 is cleared at once in state 4 if the mask has both bits 0xA0, or has 0x4000
        // and both timing gaps under 6. Otherwise it is cleared only once +1450 is 0. The gaps are
        // (word at 0x800AAF34 minus +136) and (+136 minus +140): for example 100, 97 and 95 give 3
        // and 2, which pass.
        c.V1 = 131072;
        c.V0 = m.ReadU32(c.S2 + 144);
        c.V0 = c.V0 & c.V1;
        if (c.V0 == 0) goto L20;
        c.V0 = 4;
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        if (c.V1 != c.V0) goto L17;
        c.V1 = c.S5 & 160;
        c.V0 = 160;
        if (c.V1 == c.V0) goto L18;
        c.V0 = c.S5 & 16384;
        if (c.V0 == 0) goto L17;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V1 = m.ReadU32(c.S2 + 136);
        c.V0 = c.V0 - c.V1;
        c.V0 = ((int)c.V0 < 6) ? 1u : 0u;
        if (c.V0 == 0) goto L17;
        c.V0 = m.ReadU32(c.S2 + 140);
        c.V0 = c.V1 - c.V0;
        c.V0 = ((int)c.V0 < 6) ? 1u : 0u;
        c.V1 = 0xFFFD0000u;
        if (c.V0 != 0) goto L19;
L17:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1450));
        if (c.V0 != 0) goto L20;
L18:
        c.V1 = 0xFFFD0000u;
// 0xFFFD0000 | 0xFFFF gives 0xFFFDFFFF, which clears only bit 0x20000 of +144. +34 is zeroed,
// func_8001DE28(S4, 48, 0, 10) runs, and then +1052 becomes 4 and +112 becomes 5.
L19:
        c.V1 = c.V1 | 65535;
        c.A0 = c.S4;
        c.A1 = 48;
        c.A2 = 0;
        c.V0 = m.ReadU32(c.S2 + 144);
        c.A3 = 10;
        m.WriteU16(c.S2 + 34, (ushort)(0));
        c.V0 = c.V0 & c.V1;
        m.WriteU32(c.S2 + 144, c.V0);
        c.RA = 0x80039F7Cu;
        func_8001DE28(c, m);
        c.V0 = 4;
        m.WriteU16(c.S2 + 1052, (ushort)(c.V0));
        c.V0 = 5;
        m.WriteU32(c.S2 + 112, c.V0);
L20:
        c.A0 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        if (c.A0 != 0) goto L21;
        c.V1 = c.S5 & 160;
        c.V0 = 160;
        if (c.V1 == c.V0) goto L22;
L21:
        c.V0 = 40;
        if (c.A0 != c.V0) goto L25;
        c.V0 = c.S5 & 4096;
        if (c.V0 == 0) goto L25;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V1 = m.ReadU32(c.S2 + 136);
        c.V0 = c.V0 - c.V1;
        c.V0 = ((int)c.V0 < 6) ? 1u : 0u;
        if (c.V0 == 0) goto L25;
        c.V0 = m.ReadU32(c.S2 + 140);
        c.V0 = c.V1 - c.V0;
        c.V0 = ((int)c.V0 < 6) ? 1u : 0u;
        if (c.V0 == 0) goto L25;
L22:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        c.A0 = c.S4;
        if (c.V0 != 0) goto L23;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S2 + 1446, (ushort)(c.V0));
        goto L24;
L23:
        c.A2 = 0;
        c.A3 = 4;
        c.A1 = 0x800D0000u;
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 0));
        c.A1 = c.A1 + 27464;
        c.V1 = c.V1 - 1;
        c.V0 = c.V1 << (int)(c.A3 & 31);
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.A1 = m.ReadU32(c.V0 + 0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 100, c.V0);
        c.RA = 0x8003A050u;
        func_80036B08(c, m);
L24:
        c.A1 = 131072;
        c.A1 = c.A1 | 16;
        c.A0 = c.S2;
        c.V0 = 4;
        m.WriteU16(c.S2 + 1052, (ushort)(c.V0));
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S2 + 1448, (ushort)(c.V0));
        c.V0 = m.ReadU32(c.S2 + 144);
        c.V1 = 0xFFFFFFFDu;
        m.WriteU16(c.S2 + 32, (ushort)(0));
        m.WriteU16(c.S2 + 34, (ushort)(0));
        m.WriteU16(c.S2 + 1106, (ushort)(0));
        c.V0 = c.V0 & c.V1;
        c.V0 = c.V0 | c.A1;
        m.WriteU32(c.S2 + 144, c.V0);
        c.RA = 0x8003A090u;
        func_80036D6C(c, m);
        c.V0 = 300;
        m.WriteU16(c.S2 + 1450, (ushort)(c.V0));
L25:
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        c.V0 = 6;
        if (c.V1 != c.V0) goto L26;
        c.V0 = m.ReadU8(c.S2 + 1466);
        if (c.V0 == 0) goto L26;
        c.V0 = m.ReadU8(c.S2 + 1412);
        if (c.V0 == 0) goto L26;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1364));
        if (c.V0 != 0) goto L26;
        c.V0 = m.ReadU8(c.S2 + 1467);
        c.V1 = m.ReadU8(c.S2 + 1465);
        c.V0 = (c.V0 < c.V1) ? 1u : 0u;
        if (c.V0 == 0) goto L26;
        // The partner address is 0x800AD330 + 1620*((S4+1)^3), built through 7x, 28x, 27x, 405x
        // and 1620x. S4=0 gives index 2 (offset 3240), and S4=1 gives index 1 (offset 1620).
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S4 + 1;
        c.V0 = c.V0 ^ 3;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)(short)(m.ReadU16(c.V0 + 1052));
        c.V0 = 27;
        if (c.V1 == c.V0) goto L26;
        c.S1 = 1;
L26:
        c.A0 = m.ReadU32(c.S2 + 144);
        c.V0 = c.A0 & 4100;
        if (c.V0 != 0) goto L46;
        c.V0 = m.ReadU32(c.S2 + 316);
        c.V0 = c.V0 - 2;
        c.V0 = (c.V0 < 2) ? 1u : 0u;
        if (c.V0 != 0) goto L27;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20804);
        c.V0 = c.S5 & c.V0;
        if (c.V0 == 0) goto L46;
L27:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 10));
        if (c.V0 != 0) goto L46;
        c.V0 = m.ReadU8(c.S2 + 1091);
        if (c.V0 != 0) goto L46;
        c.V0 = m.ReadU8(c.S2 + 1092);
        if (c.V0 != 0) goto L46;
        c.V1 = m.ReadU16(c.S2 + 1052);
        c.V0 = (c.V1 < 2) ? 1u : 0u;
        if (c.V0 != 0) goto L28;
        c.V0 = c.V1 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = 3;
        if (c.V1 == c.V0) goto L28;
        if (c.S1 != 0) goto L28;
        c.V0 = 27;
        if (c.V1 != c.V0) goto L46;
        c.V0 = m.ReadU8(c.S2 + 1369);
        if (c.V0 != 0) { c.V0 = c.A0 & 1; goto L46; }
        c.V0 = c.A0 & 1;
        if (c.V0 != 0) goto L46;
L28:
        c.V0 = m.ReadU32(c.S2 + 244);
        if (c.V0 == 0) { c.V0 = 0x800E0000u; goto L29; }
        c.V0 = 0x800E0000u;
        if (c.S1 == 0) goto L46;
L29:
        c.V1 = m.ReadU32(c.V0 - 5120);
        c.V0 = 4;
        if (c.V1 == c.V0) goto L30;
        c.V0 = 7;
        if (c.V1 != c.V0) goto L32;
L30:
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20508);
        c.V0 = c.V0 - 1;
        c.A0 = c.S2;
        if (c.S4 != c.V0) goto L33;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20692);
        if (c.V0 != 0) goto L33;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20584);
        if (c.V0 == 0) { c.V0 = 100; goto L31; }
        c.V0 = 100;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 21056, 0);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 21088, c.V0);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 21060, 0);
L31:
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 20584, 0);
L32:
        c.A0 = c.S2;
L33:
        m.WriteU8(c.S2 + 1498, (byte)(0));
        c.RA = 0x8003A28Cu;
        func_800243EC(c, m);
        c.V0 = 16;
        c.V1 = c.S4 + 1;
        c.V1 = c.V1 ^ 3;
        m.WriteU32(c.S2 + 144, c.V0);
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 11472;
        c.S1 = c.V1 + c.V0;
        // The partner hand-off needs all of these: state 6, +1364 zero, partner state not 27,
        // bytes +1466 and +1412 nonzero, and +1456 zero. A failure at any point goes to the row
        // load at L36.
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1052));
        c.V0 = 6;
        m.WriteU32(c.S2 + 100, 0);
        if (c.V1 != c.V0) goto L34;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1364));
        c.V1 = 0x800D0000u;
        if (c.V0 != 0) goto L35;
        c.V1 = (uint)(short)(m.ReadU16(c.S1 + 1052));
        c.V0 = 27;
        if (c.V1 == c.V0) goto L34;
        c.V0 = m.ReadU8(c.S2 + 1466);
        c.V1 = 0x800D0000u;
        if (c.V0 == 0) goto L35;
        c.V0 = m.ReadU8(c.S2 + 1412);
        if (c.V0 == 0) goto L35;
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1456));
        c.V1 = c.V1 + 21296;
        if (c.V0 != 0) goto L36;
        // Before func_80039954(S4, S2, 1) runs, byte +1468 is set to 1, +1572 is cleared, and
        // +1469/+1470 take the values of +1471/+1472. Afterward +32, +1421, +244 and +1086 are
        // cleared.
        c.A0 = c.S4;
        c.A1 = c.S2;
        c.A2 = 1;
        c.V0 = m.ReadU8(c.S2 + 1471);
        c.V1 = m.ReadU8(c.S2 + 1472);
        c.S0 = c.A2;
        m.WriteU16(c.S2 + 1572, (ushort)(0));
        m.WriteU8(c.S2 + 1468, (byte)(c.S0));
        m.WriteU8(c.S2 + 1469, (byte)(c.V0));
        m.WriteU8(c.S2 + 1470, (byte)(c.V1));
        c.RA = 0x8003A350u;
        func_80039954(c, m);
        m.WriteU16(c.S2 + 32, (ushort)(0));
        m.WriteU8(c.S2 + 1421, (byte)(0));
        m.WriteU32(c.S2 + 244, (uint)(0));
        m.WriteU16(c.S2 + 1086, (ushort)(0));
        // The partner gets +1468 = 1 plus copies of bytes +1471..+1475 and halfwords +1476, +1478
        // and +1480. Its +1469/+1470 are then read back from its freshly written +1471/+1472, so
        // they match this record's values. Partner +32 is cleared.
        m.WriteU8(c.S1 + 1468, (byte)(c.S0));
        c.V0 = m.ReadU8(c.S2 + 1471);
        m.WriteU8(c.S1 + 1471, (byte)(c.V0));
        c.V0 = m.ReadU8(c.S2 + 1472);
        c.V1 = m.ReadU8(c.S1 + 1471);
        m.WriteU8(c.S1 + 1472, (byte)(c.V0));
        c.V0 = m.ReadU16(c.S2 + 1476);
        m.WriteU16(c.S1 + 1476, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S2 + 1478);
        m.WriteU16(c.S1 + 1478, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S2 + 1480);
        m.WriteU16(c.S1 + 1480, (ushort)(c.V0));
        c.V0 = m.ReadU8(c.S2 + 1473);
        m.WriteU8(c.S1 + 1473, (byte)(c.V0));
        c.V0 = m.ReadU8(c.S2 + 1474);
        m.WriteU8(c.S1 + 1474, (byte)(c.V0));
        c.A0 = m.ReadU8(c.S2 + 1475);
        c.V0 = m.ReadU8(c.S1 + 1472);
        m.WriteU8(c.S1 + 1469, (byte)(c.V1));
        m.WriteU16(c.S1 + 32, (ushort)(0));
        m.WriteU8(c.S1 + 1470, (byte)(c.V0));
        m.WriteU8(c.S1 + 1475, (byte)(c.A0));
        goto L37;
L34:
        c.V1 = 0x800D0000u;
L35:
        c.V1 = c.V1 + 21296;
// Otherwise +10, +34 and +1106 are loaded from columns +14, +18 and +20 of the S3 row, and byte
// +1415 is set to 2.
L36:
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16(c.V0 + 14);
        m.WriteU16(c.S2 + 10, (ushort)(c.V1));
        c.V1 = m.ReadU16(c.V0 + 18);
        m.WriteU16(c.S2 + 34, (ushort)(c.V1));
        c.V1 = m.ReadU16(c.V0 + 20);
        c.V0 = 2;
        m.WriteU8(c.S2 + 1415, (byte)(c.V0));
        m.WriteU16(c.S2 + 1106, (ushort)(c.V1));
L37:
        c.V0 = c.S5 & 40960;
        c.A0 = c.S4;
        if (c.V0 == 0) goto L44;
        c.V0 = m.ReadU8(c.S2 + 1468);
        if (c.V0 != 0) goto L44;
        // One step of 4096 wraps +16 into -2048..2048, so 3000 becomes -1096 and -2500 becomes
        // 1596.
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 16));
        c.V1 = m.ReadU16(c.S2 + 16);
        c.V0 = ((int)c.V0 < 2049) ? 1u : 0u;
        if (c.V0 != 0) goto L38;
        c.V0 = c.V1 - 4096;
        m.WriteU16(c.S2 + 16, (ushort)(c.V0));
L38:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 16));
        c.V1 = m.ReadU16(c.S2 + 16);
        c.V0 = ((int)c.V0 < -2048) ? 1u : 0u;
        if (c.V0 == 0) goto L39;
        c.V0 = c.V1 + 4096;
        m.WriteU16(c.S2 + 16, (ushort)(c.V0));
L39:
        c.V0 = (uint)(short)(m.ReadU16(c.S2 + 16));
        // A0 is 1 when +16 is positive. With mask 0x8000, +32 gets the negated column +16 of the
        // S3 row. Otherwise A0 is inverted and +32 gets column +16 as is. Both paths set +1172 to
        // 20 and +1010 to 0xFFFD.
        c.A0 = (0 < (int)c.V0) ? 1u : 0u;
        c.V0 = c.S5 & 32768;
        c.V1 = 0x800D0000u;
        if (c.V0 == 0) goto L40;
        c.V1 = c.V1 + 21296;
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16(c.V0 + 16);
        c.V0 = 20;
        m.WriteU16(c.S2 + 1172, (ushort)(c.V0));
        c.V0 = 0xFFFFFFFDu;
        m.WriteU16(c.S2 + 1010, (ushort)(c.V0));
        c.V1 = 0 - c.V1;
        goto L41;
L40:
        c.V0 = c.S5 & 8192;
        if (c.V0 == 0) { c.V0 = 1; goto L42; }
        c.V0 = 1;
        c.A0 = c.V0 - c.A0;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 21296;
        c.V0 = c.S3 << (int)(c.V0 & 31);
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16(c.V0 + 16);
        c.V0 = 20;
        m.WriteU16(c.S2 + 1172, (ushort)(c.V0));
        c.V0 = 0xFFFFFFFDu;
        m.WriteU16(c.S2 + 1010, (ushort)(c.V0));
L41:
        m.WriteU16(c.S2 + 32, (ushort)(c.V1));
L42:
        if (c.A0 == 0) { c.A0 = c.S4; goto L43; }
        c.A0 = c.S4;
        c.A1 = 50;
        c.RA = 0x8003A4F8u;
        func_8001DD84(c, m);
        c.A0 = c.S4;
        c.A1 = 51;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 21296;
        c.V1 = c.S3 << 1;
        c.V1 = c.V1 + c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.V0;
        c.A3 = (uint)(short)(m.ReadU16(c.V1 + 22));
        c.A2 = 0;
        c.RA = 0x8003A524u;
        func_8001DE28(c, m);
        c.V0 = m.ReadU32(c.S2 + 144);
        c.V0 = c.V0 | 32768;
        m.WriteU32(c.S2 + 144, c.V0);
        goto L45;
L43:
        c.A1 = 53;
        c.RA = 0x8003A540u;
        func_8001DD84(c, m);
        c.A0 = c.S4;
        c.A1 = 54;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 21296;
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.A3 = (uint)(short)(m.ReadU16(c.V0 + 22));
        c.A2 = 0;
        c.RA = 0x8003A56Cu;
        func_8001DE28(c, m);
        c.V0 = m.ReadU32(c.S2 + 144);
        c.V1 = 65536;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.S2 + 144, c.V0);
        goto L45;
L44:
        c.A1 = 40;
        c.RA = 0x8003A588u;
        func_8001DD84(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 21296;
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.A3 = (uint)(short)(m.ReadU16(c.V0 + 22));
        c.A2 = 0;
        c.RA = 0x8003A5B4u;
        func_8001DE28(c, m);
L45:
        c.A0 = c.S2;
        c.V0 = 1;
        m.WriteU8(c.S2 + 988, (byte)(c.V0));
        c.RA = 0x8003A5C4u;
        func_80036D6C(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.SP + 24;
        c.V0 = c.SP + 28;
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x8003A5E0u;
        func_800370D0(c, m);
        // Row k of the 240-byte table at 0x800AB7B0 is addressed as 15k<<4. ratan2 receives (row
        // +8 minus the record's signed +12) and (the record's signed +8 minus row +0). The result
        // plus 1024 is stored at +16, then func_80038D68(S2) runs.
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 18512;
        c.A0 = m.ReadU32(c.SP + 24);
        c.A2 = (uint)(short)(m.ReadU16(c.S2 + 12));
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A0 = m.ReadU32(c.V0 + 8);
        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 8));
        c.A1 = m.ReadU32(c.V0 + 0);
        c.A0 = c.A0 - c.A2;
        c.A1 = c.V1 - c.A1;
        c.RA = 0x8003A618u;
        ratan2(c, m);
        c.A0 = c.S2;
        c.V0 = c.V0 + 1024;
        m.WriteU16(c.A0 + 16, (ushort)(c.V0));
        c.RA = 0x8003A628u;
        func_80038D68(c, m);
L46:
        c.RA = m.ReadU32(c.SP + 56);
        c.S5 = m.ReadU32(c.SP + 52);
        c.S4 = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP = c.SP + 64;
        return;
    }
}
