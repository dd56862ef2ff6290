/*
 * Each of the four methods fills one record addressed through A0 and A2. Each stores the low 16
 * bits of T0 at A2, writes fixed constants and register values into fields from A0 - 54 up to A0 -
 * 20, then runs a short store sequence on the word at A0 itself. All four end the same way: S7
 * counts records, A0 and A2 step by 64 and S1 by 1620, and while the signed S7 is below 2 control
 * tail-calls call_8004E43C. Once S7 reaches 2 the method instead reloads S0–S7 from the 32-byte
 * stack frame at SP and releases it. Only the constants and the register chosen for each field
 * differ between them.
 */
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets 1000 at A0 - 54, 800 at A0 - 50, the bytes 140, 105 and 50 at A0 - 34 to A0 - 32 and
    /// 190 at A0 - 30, and zeroes A0 - 38 and A0 - 20. The rest is copied from A3, T1, T7, S0,
    /// S2–S6, T6 and T9, which this method never assigns, so those must be loaded before it runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E47C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // 2147804284 is 0x8004E47C, matching the method's name, and it is entered in the
        // diagnostic call ring before any store.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804284u);
        c.V0 = 1000u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 800u;
        m.WriteU16(c.A0 - 50, (ushort)c.V0);
        c.V0 = 140u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 105u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 50u;
        m.WriteU8(c.A0 - 32, (byte)c.V0);
        c.V0 = 190u;
        // A3 supplies both 16-bit fields at A0 - 52 and A0 - 48, and S0 later supplies both bytes
        // at A0 - 39 and A0 - 37.
        m.WriteU16(c.A0 - 52, (ushort)c.A3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.T7);
        m.WriteU8(c.A0 - 41, (byte)c.S3);
        m.WriteU8(c.A0 - 40, (byte)c.S5);
        m.WriteU8(c.A0 - 39, (byte)c.S0);
        m.WriteU8(c.A0 - 38, (byte)0);
        // S4 is stored whole as a 32-bit value, while the other register fields keep only their
        // low 8 or 16 bits.
        m.WriteU32(c.A0 - 28, (uint)(c.S4));
        m.WriteU8(c.A0 - 37, (byte)c.S0);
        m.WriteU8(c.A0 - 36, (byte)c.S6);
        m.WriteU8(c.A0 - 35, (byte)c.T9);
        m.WriteU8(c.A0 - 31, (byte)c.T6);
        m.WriteU8(c.A0 - 30, (byte)c.V0);
        m.WriteU16(c.A0 - 24, (ushort)c.S2);
        m.WriteU32(c.A0 - 20, (uint)(0));
        // V1 is incremented before the test, so the store runs for V1 = 1, 2 and 3 and the loop
        // leaves when V1 reaches 4: three stores of 255 to the one word at A0.
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        // A fourth store of 255 and then a store of zero follow at that same word, so after these
        // two lines it holds zero.
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        // S7 counts finished records, and A0 and A2 move 64 bytes on, past this record's span from
        // A0 - 54 to A0 + 3. With S7 = 0 on entry it becomes 1, the signed test 1 < 2 holds and
        // control passes to call_8004E43C. With S7 = 1 it becomes 2 and control falls through to
        // the restore.
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            // The return stops the restore below from also running after call_8004E43C comes back.
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        // Reloads S0–S7 from the eight words at SP to SP + 28 and then raises SP by 32, releasing
        // that frame.
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Stores fixed values in more fields than call_8004E47C: 550, 1500 and 1000 at A0 - 54, A0 -
    /// 52 and A0 - 48, the 32-bit constant 200 at A0 - 28, and 30 as the 16-bit field at A0 - 24,
    /// where call_8004E47C stored S4 and S2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E4E4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804388u);
        c.V0 = 550u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 1000u;
        m.WriteU16(c.A0 - 48, (ushort)c.V0);
        c.V0 = 70u;
        m.WriteU8(c.A0 - 39, (byte)c.V0);
        c.V0 = 200u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 50u;
        m.WriteU8(c.A0 - 36, (byte)c.V0);
        c.V0 = 64u;
        m.WriteU8(c.A0 - 35, (byte)c.V0);
        c.V0 = 190u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 90u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 225u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        c.V0 = 30u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.T2);
        // T2 fills two fields, its low 16 bits at A0 - 44 and its low byte at A0 - 41; S5 likewise
        // fills A0 - 40 and A0 - 37.
        m.WriteU8(c.A0 - 41, (byte)c.T2);
        m.WriteU8(c.A0 - 40, (byte)c.S5);
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 37, (byte)c.S5);
        m.WriteU8(c.A0 - 32, (byte)c.T5);
        m.WriteU8(c.A0 - 30, (byte)c.T9);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Shares 1100 and 3000 at A0 - 54 and A0 - 52, and 10 at A0 - 24, with call_8004E5D8. It
    /// differs in the bytes: 195 at A0 - 40, 32 at A0 - 37, 130 at A0 - 33 and 155 at A0 - 31, with
    /// 215 as the 32-bit field at A0 - 28.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E564(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804516u);
        c.V0 = 1100u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 3000u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 195u;
        m.WriteU8(c.A0 - 40, (byte)c.V0);
        c.V0 = 215u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 32u;
        m.WriteU8(c.A0 - 37, (byte)c.V0);
        c.V0 = 130u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 155u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        c.V0 = 10u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.S2);
        // T8's low byte goes both to A0 - 41 and to A0 - 34.
        m.WriteU8(c.A0 - 41, (byte)c.T8);
        m.WriteU8(c.A0 - 39, (byte)c.T2);
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 36, (byte)c.T7);
        m.WriteU8(c.A0 - 35, (byte)c.T9);
        m.WriteU8(c.A0 - 34, (byte)c.T8);
        m.WriteU8(c.A0 - 32, (byte)c.S6);
        m.WriteU8(c.A0 - 30, (byte)c.T6);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Differs from call_8004E564 mainly in the bytes. The values 175, 64, 140, 180 and 150 go to
    /// A0 - 40, A0 - 35, A0 - 34, A0 - 31 and A0 - 30, and 190 is the 32-bit field at A0 - 28.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E5D8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804632u);
        c.V0 = 1100u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 3000u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 175u;
        m.WriteU8(c.A0 - 40, (byte)c.V0);
        c.V0 = 190u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 64u;
        m.WriteU8(c.A0 - 35, (byte)c.V0);
        c.V0 = 140u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 180u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        c.V0 = 150u;
        m.WriteU8(c.A0 - 30, (byte)c.V0);
        c.V0 = 10u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.S2);
        // S5, T5 and T2 each fill two byte fields: S5 at A0 - 41 and A0 - 33, T5 at A0 - 39 and A0
        // - 36, and T2 at A0 - 37 and A0 - 32.
        m.WriteU8(c.A0 - 41, (byte)c.S5);
        m.WriteU8(c.A0 - 39, (byte)c.T5);
        // Unlike the other three methods in this file, A0 - 38 is taken from T8 rather than set to
        // zero.
        m.WriteU8(c.A0 - 38, (byte)c.T8);
        m.WriteU8(c.A0 - 37, (byte)c.T2);
        m.WriteU8(c.A0 - 36, (byte)c.T5);
        m.WriteU8(c.A0 - 33, (byte)c.S5);
        m.WriteU8(c.A0 - 32, (byte)c.T2);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }
}
