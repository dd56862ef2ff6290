using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets up an effect for the index in A0, kept in S1, with A1..A3 kept in S2..S4. It makes one
    /// func_8005F730 call and ten func_8005FB50 calls with the same arguments. It then makes one
    /// func_8005E630 call placed from a position lookup, and finally four func_8010A614 calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A478(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A478U);
        // 128-byte frame. Outgoing stack arguments sit at +16..+36, the result buffer for
        // func_8007FB10 at +40, and the saved registers at +104..+124.
        c.SP -= 128U;                                   // SP=SP-128
        m.WriteU32(c.SP + 108U, c.S1);                  // SW        [0000006C + SP], S1
        c.S1 = c.A0;                                    // ADDU      S1,A0,R0
        m.WriteU32(c.SP + 112U, c.S2);                  // SW        [00000070 + SP], S2
        c.S2 = c.A1;                                    // ADDU      S2,A1,R0
        m.WriteU32(c.SP + 116U, c.S3);                  // SW        [00000074 + SP], S3
        c.S3 = c.A2;                                    // ADDU      S3,A2,R0
        m.WriteU32(c.SP + 120U, c.S4);                  // SW        [00000078 + SP], S4
        c.S4 = c.A3;                                    // ADDU      S4,A3,R0
        c.A1 = 0x0000001EU;                             // ORI       A1,R0,$0000001E
        c.A2 = c.S2;                                    // ADDU      A2,S2,R0
        c.A3 = c.S3;                                    // ADDU      A3,S3,R0
        m.WriteU32(c.SP + 124U, c.RA);                  // SW        [0000007C + SP], RA
        m.WriteU32(c.SP + 104U, c.S0);                  // SW        [00000068 + SP], S0
        // The fifth argument, the caller's A3, goes on the stack at +16.
        m.WriteU32(c.SP + 16U, c.S4);                   // SW        S4,[00000010 + SP]
        c.RA = 0x8010A4B8U;                             // ADDIU     RA,R0,$0000A4B8
        func_8005F730(c, m);                            // JAL       func_8005F730      
        c.S0 = 0x00000000U;                             // ORI       S0,R0,$00000000
        while (true)
        {
            // The argument registers and the stack slot are reloaded on every pass because the
            // callee is free to change them.
            m.WriteU32(c.SP + 16U, c.S4);               // SW        S4,[00000010 + SP]
            c.A0 = c.S1;                                // ADDU      A0,S1,R0
            c.A1 = 0x0000001EU;                         // ORI       A1,R0,$0000001E
            c.A2 = c.S2;                                // ADDU      A2,S2,R0
            c.A3 = c.S3;                                // ADDU      A3,S3,R0
            c.RA = 0x8010A4D4U;                         // ADDIU     RA,R0,$0000A4D4
            func_8005FB50(c, m);                        // JAL       func_8005FB50      
            c.S0 = (uint)((int)c.S0 + (int)0x00000001); // ADDIU     S0,S0,$00000001
            {
                // S0 is incremented before the test, so func_8005FB50 runs exactly ten times (S0 =
                // 1..10).
                c.V0 = (uint)((int)c.S0 < (int)0x0000000AU ? 1U : 0U);// SLTI      V0,S0,$0000000A
            }
            if ((int)c.V0 == (int)0x0000U)              // BEQ       V0,R0,0801051C
            {
                break;
            }
            {
                c.V0 = c.S1 << 3;                       // SLL       V0,S1,3
            }
        }
        {
            // index*1620 is built from shifts: 8i-i = 7i, <<2 = 28i, -i = 27i, <<4 = 432i, -27i =
            // 405i, <<2 = 1620i. It is added to 0x800AD984 (0x800B0000 - 0x267C), so index 2 lands
            // 3240 bytes past that base.
            c.V0 = c.S1 << 3;                           // SLL       V0,S1,3
            c.V0 = (uint)((int)c.V0 - (int)c.S1);       // SUBU      V0,V0,S1
            c.V0 = (uint)((int)c.V0 << 2);              // SLL       V0,V0,2
            c.V0 = (uint)((int)c.V0 - (int)c.S1);       // SUBU      V0,V0,S1
            c.V1 = (uint)((int)c.V0 << 4);              // SLL       V1,V0,4
            c.V1 = (uint)((int)c.V1 - (int)c.V0);       // SUBU      V1,V1,V0
            c.V1 = (uint)((int)c.V1 << 2);              // SLL       V1,V1,2
            c.A0 = 0x800B0000U;                         // LUI       A0,$800B
            c.A0 = (uint)((int)c.A0 - (int)0x0000267C); // ADDIU     A0,A0,$FFFFD984
            c.A0 = (uint)((int)c.V1 + (int)c.A0);       // ADDU      A0,V1,A0
            c.A1 = (uint)((int)c.SP + (int)0x00000028); // ADDIU     A1,SP,$00000028
            c.V1 = 0x800D0000U;                         // LUI       V1,$800D
            c.V1 = (uint)((int)c.V1 + (int)0x000061F0); // ADDIU     V1,V1,$000061F0
            // index*80, computed as (i*5)<<4, selects an entry in the table at 0x800D61F0. The
            // word at +28 of that entry is passed as A2.
            c.V0 = (uint)((int)c.S1 << 2);              // SLL       V0,S1,2
            c.V0 = (uint)((int)c.V0 + (int)c.S1);       // ADDU      V0,V0,S1
            c.V0 = (uint)((int)c.V0 << 4);              // SLL       V0,V0,4
            c.V0 = (uint)((int)c.V0 + (int)c.V1);       // ADDU      V0,V0,V1
        }
        m.WriteU32(c.SP + 16U, 0x00000000U);            // SW        $00000000,[00000010 + SP]
        m.WriteU32(c.SP + 20U, 0x00000000U);            // SW        $00000000,[00000014 + SP]
        c.A2 = m.ReadU32(c.V0 + 28U);                   // LW        A2,[0000001C + V0]
        c.A3 = 0x00000000U;                             // ORI       A3,R0,$00000000
        c.RA = 0x8010A538U;                             // ADDIU     RA,R0,$0000A538
        func_8007FB10(c, m);                            // JAL       func_8007FB10      
        c.A0 = c.S1;                                    // ADDU      A0,S1,R0
        {
            // Arguments for func_8005E630: A3 and the first stack word are both 10000, followed by
            // 255, 255, 64, 20 and -50 at +20..+36.
            c.A3 = 0x00002710U;                         // ORI       A3,R0,$00002710
            // func_8007FB10 filled the buffer at SP+40. Its halfwords at +8 and +12 (SP+48 and
            // SP+52) become A1 and A2 here.
            c.A1 = (uint)((short)m.ReadU16(c.SP + 48U)); // LH        A1,[00000030 + SP]
            c.A2 = (uint)((short)m.ReadU16(c.SP + 52U)); // LH        A2,[00000034 + SP]
            c.V0 = c.A3;                                // ADDU      V0,A3,R0
            m.WriteU32(c.SP + 16U, c.V0);               // SW        V0,[00000010 + SP]
            c.V0 = 0x000000FFU;                         // ORI       V0,R0,$000000FF
            m.WriteU32(c.SP + 20U, c.V0);               // SW        V0,[00000014 + SP]
            m.WriteU32(c.SP + 24U, c.V0);               // SW        V0,[00000018 + SP]
            c.V0 = 0x00000040U;                         // ORI       V0,R0,$00000040
            m.WriteU32(c.SP + 28U, c.V0);               // SW        V0,[0000001C + SP]
            c.V0 = 0x00000014U;                         // ORI       V0,R0,$00000014
            m.WriteU32(c.SP + 32U, c.V0);               // SW        V0,[00000020 + SP]
            c.V0 = 0xFFFFFFCEU;                         // ADDIU     V0,R0,$FFFFFFCE
            m.WriteU32(c.SP + 36U, c.V0);               // SW        V0,[00000024 + SP]
        }
        c.RA = 0x8010A578U;                             // ADDIU     RA,R0,$0000A578
        func_8005E630(c, m);                            // JAL       func_8005E630      
        {
            c.A0 = c.S1;                                // ADDU      A0,S1,R0
            c.A1 = 0x000000FFU;                         // ORI       A1,R0,$000000FF
            c.A2 = 0x00000000U;                         // ORI       A2,R0,$00000000
            c.A3 = c.A2;                                // ADDU      A3,A2,R0
            c.V1 = 0x800B0000U;                         // LUI       V1,$800B
            c.V1 = (uint)((int)c.V1 - (int)0x00000D18); // ADDIU     V1,V1,$FFFFF2E8
            // The V0 returned by func_8005E630 indexes the 64-byte entries at 0x800AF2E8
            // (0x800B0000 - 0xD18). Byte +0x3C of the selected entry is set to 1.
            c.V0 = (uint)((int)c.V0 << 6);              // SLL       V0,V0,6
            c.V0 = (uint)((int)c.V0 + (int)c.V1);       // ADDU      V0,V0,V1
            c.V1 = 0x00000001U;                         // ORI       V1,R0,$00000001
        }
        m.WriteU8(c.V0 + 0x0000003CU, (byte)(c.V1));    // SB        V1,[0000003C + V0]
        // All four func_8010A614 calls pass the same index in A0. A1..A3 alternate between (255,
        // 0, 0) and (255, 128, 64). The first pair passes 0 as the stack argument and the second
        // pair passes 1.
        m.WriteU32(c.SP + 16U, 0x00000000U);            // SW        $00000000,[00000010 + SP]
        c.RA = 0x8010A5A8U;                             // ADDIU     RA,R0,$0000A5A8
        func_8010A614(c, m);                            // JAL       func_8010A614      
        c.A0 = c.S1;                                    // ADDU      A0,S1,R0
        c.A1 = 0x000000FFU;                             // ORI       A1,R0,$000000FF
        c.A2 = 0x00000080U;                             // ORI       A2,R0,$00000080
        c.A3 = 0x00000040U;                             // ORI       A3,R0,$00000040
        m.WriteU32(c.SP + 16U, 0x00000000U);            // SW        $00000000,[00000010 + SP]
        c.RA = 0x8010A5C0U;                             // ADDIU     RA,R0,$0000A5C0
        func_8010A614(c, m);                            // JAL       func_8010A614      
        c.A0 = c.S1;                                    // ADDU      A0,S1,R0
        c.A1 = 0x000000FFU;                             // ORI       A1,R0,$000000FF
        c.A2 = 0x00000000U;                             // ORI       A2,R0,$00000000
        c.A3 = c.A2;                                    // ADDU      A3,A2,R0
        // S0 holds 1 so the last two calls can reuse it without reloading, since S0 survives the
        // calls.
        c.S0 = 0x00000001U;                             // ORI       S0,R0,$00000001
        m.WriteU32(c.SP + 16U, c.S0);                   // SW        S0,[00000010 + SP]
        c.RA = 0x8010A5DCU;                             // ADDIU     RA,R0,$0000A5DC
        func_8010A614(c, m);                            // JAL       func_8010A614      
        c.A0 = c.S1;                                    // ADDU      A0,S1,R0
        c.A1 = 0x000000FFU;                             // ORI       A1,R0,$000000FF
        c.A2 = 0x00000080U;                             // ORI       A2,R0,$00000080
        c.A3 = 0x00000040U;                             // ORI       A3,R0,$00000040
        m.WriteU32(c.SP + 16U, c.S0);                   // SW        S0,[00000010 + SP]
        c.RA = 0x8010A5F4U;                             // ADDIU     RA,R0,$0000A5F4
        func_8010A614(c, m);                            // JAL       func_8010A614      
        c.RA = m.ReadU32(c.SP + 124U);                  // LW        RA,[0000007C + SP]
        c.S4 = m.ReadU32(c.SP + 120U);                  // LW        S4,[00000078 + SP]
        c.S3 = m.ReadU32(c.SP + 116U);                  // LW        S3,[00000074 + SP]
        c.S2 = m.ReadU32(c.SP + 112U);                  // LW        S2,[00000070 + SP]
        c.S1 = m.ReadU32(c.SP + 108U);                  // LW        S1,[0000006C + SP]
        c.S0 = m.ReadU32(c.SP + 104U);                  // LW        S0,[00000068 + SP]
        c.SP = c.SP + 128U;                             // SP=SP+128
    }
}
