using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes an entry from func_80043984 and places it from the 1620-byte record of the index in
    /// A0. A1..A3 are passed on to func_8006D58C. The stack argument, kept in S5, chooses the side
    /// offset and is stored at +0x20 of the entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A614(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A614U);
        c.SP -= 120U;                                   // SP=SP-120
        m.WriteU32(c.SP + 108U, c.S5);                  // SW        [0000006C + SP], S5
        // After the 120-byte adjustment, the caller's first stack argument sits at SP+136 (120 +
        // 16).
        c.S5 = m.ReadU32(c.SP + 136U);                  // LW        S5,[00000088 + SP]
        m.WriteU32(c.SP + 88U, c.S0);                   // SW        [00000058 + SP], S0
        c.S0 = c.A0;                                    // ADDU      S0,A0,R0
        m.WriteU32(c.SP + 96U, c.S2);                   // SW        [00000060 + SP], S2
        c.S2 = c.A1;                                    // ADDU      S2,A1,R0
        m.WriteU32(c.SP + 100U, c.S3);                  // SW        [00000064 + SP], S3
        c.S3 = c.A2;                                    // ADDU      S3,A2,R0
        m.WriteU32(c.SP + 104U, c.S4);                  // SW        [00000068 + SP], S4
        c.S4 = c.A3;                                    // ADDU      S4,A3,R0
        m.WriteU32(c.SP + 112U, c.RA);                  // SW        [00000070 + SP], RA
        m.WriteU32(c.SP + 92U, c.S1);                   // SW        [0000005C + SP], S1
        c.RA = 0x8010A64CU;                             // ADDIU     RA,R0,$0000A64C
        // func_80043984 receives the incoming A0..A3 unchanged, and its V0 result is kept in S1.
        func_80043984(c, m);                            // JAL       func_80043984      
        {
            c.V1 = 0x800B0000U;                         // LUI       V1,$800B
            c.S1 = c.V0;                                // ADDU      S1,V0,R0
            c.V0 = 0xFFFFFFFFU;                         // ADDIU     V0,R0,$FFFFFFFF
        }
        // The result is written to the word at 0x800AB1A8 whether or not it is -1. On -1 nothing
        // further is done.
        if ((int)c.S1 == (int)c.V0)                     // BEQ       S1,V0,0801071C
        {
            m.WriteU32(c.V1 - 0x00004E58U, c.S1);       // SW        S1,[FFFFB1A8 + V1]
        }
        else
        {
            m.WriteU32(c.V1 - 0x00004E58U, c.S1);       // SW        S1,[FFFFB1A8 + V1]
            c.V0 = 0x800B0000U;                         // LUI       V0,$800B
            // The entry address is 0x800AF2E8 + result*64, the same 64-byte table that
            // func_8010A478 indexes.
            c.V0 = (uint)((int)c.V0 - (int)0x00000D18); // ADDIU     V0,V0,$FFFFF2E8
            c.A0 = c.S1 << 6;                           // SLL       A0,S1,6
            c.A0 = (uint)((int)c.A0 + (int)c.V0);       // ADDU      A0,A0,V0
            c.A1 = c.S2;                                // ADDU      A1,S2,R0
            c.A2 = c.S3;                                // ADDU      A2,S3,R0
            c.A3 = c.S4;                                // ADDU      A3,S4,R0
            // 0x80110000 - 0x5810 = 0x8010A7F0, the address of ptr_8010A7F0, stored at +0x38. That
            // routine reads +0x34 and +0x20, which are set below.
            c.V0 = 0x80110000U;                         // LUI       V0,$8011
            c.V0 = (uint)((int)c.V0 - (int)0x00005810); // ADDIU     V0,V0,$FFFFA7F0
            m.WriteU32(c.A0 + 0x00000038U, c.V0);       // SW        V0,[00000038 + A0]
            c.V0 = 0x0000000BU;                         // ORI       V0,R0,$0000000B
            m.WriteU16(c.A0 + 0x00000002U, (ushort)(c.V0)); // SH        V0,[00000002 + A0]
            c.RA = 0x8010A694U;                         // ADDIU     RA,R0,$0000A694
            func_8006D58C(c, m);                        // JAL       func_8006D58C      
            c.RA = 0x8010A69CU;                         // ADDIU     RA,R0,$0000A69C
            func_8003246C(c, m);                        // JAL       func_8003246C      
            // Both arms are identical except for A3: -20 when the stack flag is nonzero, +20 when
            // it is zero. The stack arguments are -100 and -50 in both.
            if ((int)c.S5 != (int)0x00000000)           // BNE       S5,R0,080107B8
            {
                // The call result is masked to 0..4095 and later stored at +0x12.
                c.S2 = c.V0 & 0x00000FFFU;              // ANDI      S2,V0,$00000FFF
                // This is index*1620 again, as in func_8010A478; index 1 gives 0x800AD984 + 1620 =
                // 0x800ADFD8. Here A2 comes from +0x38 of the 80-byte entry at 0x800D61F0, whereas
                // func_8010A478 reads +28.
                c.V0 = c.S0 << 3;                       // SLL       V0,S0,3
                c.V0 = (uint)((int)c.V0 - (int)c.S0);   // SUBU      V0,V0,S0
                c.V0 = (uint)((int)c.V0 << 2);          // SLL       V0,V0,2
                c.V0 = (uint)((int)c.V0 - (int)c.S0);   // SUBU      V0,V0,S0
                c.V1 = (uint)((int)c.V0 << 4);          // SLL       V1,V0,4
                c.V1 = (uint)((int)c.V1 - (int)c.V0);   // SUBU      V1,V1,V0
                c.V1 = (uint)((int)c.V1 << 2);          // SLL       V1,V1,2
                c.A0 = 0x800B0000U;                     // LUI       A0,$800B
                c.A0 = (uint)((int)c.A0 - (int)0x0000267C); // ADDIU     A0,A0,$FFFFD984
                c.A0 = (uint)((int)c.V1 + (int)c.A0);   // ADDU      A0,V1,A0
                c.A1 = (uint)((int)c.SP + (int)0x00000018); // ADDIU     A1,SP,$00000018
                c.V0 = 0xFFFFFF9CU;                     // ADDIU     V0,R0,$FFFFFF9C
                m.WriteU32(c.SP + 16U, c.V0);           // SW        V0,[00000010 + SP]
                c.V0 = 0xFFFFFFCEU;                     // ADDIU     V0,R0,$FFFFFFCE
                c.V1 = 0x800D0000U;                     // LUI       V1,$800D
                c.V1 = (uint)((int)c.V1 + (int)0x000061F0); // ADDIU     V1,V1,$000061F0
                m.WriteU32(c.SP + 20U, c.V0);           // SW        V0,[00000014 + SP]
                c.V0 = (uint)((int)c.S0 << 2);          // SLL       V0,S0,2
                c.V0 = (uint)((int)c.V0 + (int)c.S0);   // ADDU      V0,V0,S0
                c.V0 = (uint)((int)c.V0 << 4);          // SLL       V0,V0,4
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.A2 = m.ReadU32(c.V0 + 0x00000038U);   // LW        A2,[00000038 + V0]
                c.A3 = 0xFFFFFFECU;                     // ADDIU     A3,R0,$FFFFFFEC
            }
            else
            {
                c.S2 = c.V0 & 0x00000FFFU;              // ANDI      S2,V0,$00000FFF
                c.V0 = c.S0 << 3;                       // SLL       V0,S0,3
                c.V0 = (uint)((int)c.V0 - (int)c.S0);   // SUBU      V0,V0,S0
                c.V0 = (uint)((int)c.V0 << 2);          // SLL       V0,V0,2
                c.V0 = (uint)((int)c.V0 - (int)c.S0);   // SUBU      V0,V0,S0
                c.V1 = (uint)((int)c.V0 << 4);          // SLL       V1,V0,4
                c.V1 = (uint)((int)c.V1 - (int)c.V0);   // SUBU      V1,V1,V0
                c.V1 = (uint)((int)c.V1 << 2);          // SLL       V1,V1,2
                c.A0 = 0x800B0000U;                     // LUI       A0,$800B
                c.A0 = (uint)((int)c.A0 - (int)0x0000267C); // ADDIU     A0,A0,$FFFFD984
                c.A0 = (uint)((int)c.V1 + (int)c.A0);   // ADDU      A0,V1,A0
                c.A1 = (uint)((int)c.SP + (int)0x00000018); // ADDIU     A1,SP,$00000018
                c.V0 = 0xFFFFFF9CU;                     // ADDIU     V0,R0,$FFFFFF9C
                m.WriteU32(c.SP + 16U, c.V0);           // SW        V0,[00000010 + SP]
                c.V0 = 0xFFFFFFCEU;                     // ADDIU     V0,R0,$FFFFFFCE
                c.V1 = 0x800D0000U;                     // LUI       V1,$800D
                c.V1 = (uint)((int)c.V1 + (int)0x000061F0); // ADDIU     V1,V1,$000061F0
                m.WriteU32(c.SP + 20U, c.V0);           // SW        V0,[00000014 + SP]
                c.V0 = (uint)((int)c.S0 << 2);          // SLL       V0,S0,2
                c.V0 = (uint)((int)c.V0 + (int)c.S0);   // ADDU      V0,V0,S0
                c.V0 = (uint)((int)c.V0 << 4);          // SLL       V0,V0,4
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.A2 = m.ReadU32(c.V0 + 0x00000038U);   // LW        A2,[00000038 + V0]
                c.A3 = 0x00000014U;                     // ORI       A3,R0,$00000014
            }
            c.RA = 0x8010A768U;                         // ADDIU     RA,R0,$0000A768
            func_8007FB10(c, m);                        // JAL       func_8007FB10      
            c.V0 = 0x800B0000U;                         // LUI       V0,$800B
            c.V0 = (uint)((int)c.V0 - (int)0x00000D18); // ADDIU     V0,V0,$FFFFF2E8
            c.A0 = c.S1 << 6;                           // SLL       A0,S1,6
            c.A0 = (uint)((int)c.A0 + (int)c.V0);       // ADDU      A0,A0,V0
            // Buffer halfwords +8, +10 and +12 (SP+32, 34 and 36) become the entry's +8, +0xA and
            // +0xC.
            c.V0 = (uint)((short)m.ReadU16(c.SP + 32U)); // LH        V0,[00000020 + SP]
            m.WriteU16(c.A0 + 0x00000008U, (ushort)(c.V0)); // SH        V0,[00000008 + A0]
            c.V0 = (uint)((short)m.ReadU16(c.SP + 34U)); // LH        V0,[00000022 + SP]
            // A1 = 2 is not touched again before the func_8006D400 call.
            c.A1 = 0x00000002U;                         // ORI       A1,R0,$00000002
            m.WriteU16(c.A0 + 0x0000000AU, (ushort)(c.V0)); // SH        V0,[0000000A + A0]
            c.V1 = (uint)((short)m.ReadU16(c.SP + 36U)); // LH        V1,[00000024 + SP]
            // +0x14 and +0x16 both start at 800. ptr_8010A7F0 rewrites both with a value in
            // 400..911.
            c.V0 = 0x00000320U;                         // ORI       V0,R0,$00000320
            m.WriteU16(c.A0 + 0x00000014U, (ushort)(c.V0)); // SH        V0,[00000014 + A0]
            m.WriteU16(c.A0 + 0x00000016U, (ushort)(c.V0)); // SH        V0,[00000016 + A0]
            c.V0 = 0xFFFFFFF6U;                         // ADDIU     V0,R0,$FFFFFFF6
            m.WriteU16(c.A0 + 0x00000018U, (ushort)(0)); // SH        R0,[00000018 + A0]
            m.WriteU8(c.A0 + 0x00000004U, (byte)(0));   // SB        R0,[00000004 + A0]
            m.WriteU16(c.A0 + 0x0000000EU, (ushort)(0)); // SH        R0,[0000000E + A0]
            m.WriteU16(c.A0 + 0x00000010U, (ushort)(0)); // SH        R0,[00000010 + A0]
            m.WriteU16(c.A0 + 0x00000012U, (ushort)(c.S2)); // SH        S2,[00000012 + A0]
            // -10 goes into +0x1E. +0x34 records the index and +0x20 the stack flag, so
            // ptr_8010A7F0 can repeat the same lookup.
            m.WriteU16(c.A0 + 0x0000001EU, (ushort)(c.V0)); // SH        V0,[0000001E + A0]
            m.WriteU16(c.A0 + 0x00000034U, (ushort)(c.S0)); // SH        S0,[00000034 + A0]
            m.WriteU16(c.A0 + 0x00000020U, (ushort)(c.S5)); // SH        S5,[00000020 + A0]
            m.WriteU16(c.A0 + 0x0000000CU, (ushort)(c.V1)); // SH        V1,[0000000C + A0]
            c.RA = 0x8010A7CCU;                         // ADDIU     RA,R0,$0000A7CC
            func_8006D400(c, m);                        // JAL       func_8006D400      
        }
        c.RA = m.ReadU32(c.SP + 112U);                  // LW        RA,[00000070 + SP]
        c.S5 = m.ReadU32(c.SP + 108U);                  // LW        S5,[0000006C + SP]
        c.S4 = m.ReadU32(c.SP + 104U);                  // LW        S4,[00000068 + SP]
        c.S3 = m.ReadU32(c.SP + 100U);                  // LW        S3,[00000064 + SP]
        c.S2 = m.ReadU32(c.SP + 96U);                   // LW        S2,[00000060 + SP]
        c.S1 = m.ReadU32(c.SP + 92U);                   // LW        S1,[0000005C + SP]
        c.S0 = m.ReadU32(c.SP + 88U);                   // LW        S0,[00000058 + SP]
        c.SP = c.SP + 120U;                             // SP=SP+120
    }
    
    /// <summary>
    /// Works on an entry in A0 laid out as func_8010A614 leaves it, with the index at +0x34 and the
    /// flag at +0x20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A7F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A7F0U);
        c.SP -= 96U;                                    // SP=SP-96
        m.WriteU32(c.SP + 88U, c.S0);                   // SW        [00000058 + SP], S0
        c.S0 = c.A0;                                    // ADDU      S0,A0,R0
        c.V0 = 0x800B0000U;                             // LUI       V0,$800B
        m.WriteU32(c.SP + 92U, c.RA);                   // SW        [0000005C + SP], RA
        c.A2 = (uint)((short)m.ReadU16(c.S0 + 0x00000034U)); // LH        A2,[00000034 + S0]
        // A1 = 0x800AD330, which is 1620 below 0x800AD984.
        c.A1 = (uint)((int)c.V0 - (int)0x00002CD0);     // ADDIU     A1,V0,$FFFFD330
        c.V0 = c.A2 + 0x00000001U;                      // ADDIU     V0,A2,$00000001
        {
            // (index+1)*1620 + 0x800AD330 equals index*1620 + 0x800AD984, so the halfword read at
            // +0x5FE belongs to the same record the position lookup uses.
            c.V1 = c.V0 << 3;                           // SLL       V1,V0,3
            c.V1 = (uint)((int)c.V1 - (int)c.V0);       // SUBU      V1,V1,V0
            c.V1 = (uint)((int)c.V1 << 2);              // SLL       V1,V1,2
            c.V1 = (uint)((int)c.V1 - (int)c.V0);       // SUBU      V1,V1,V0
            c.V0 = (uint)((int)c.V1 << 4);              // SLL       V0,V1,4
            c.V0 = (uint)((int)c.V0 - (int)c.V1);       // SUBU      V0,V0,V1
            c.V0 = (uint)((int)c.V0 << 2);              // SLL       V0,V0,2
            c.V0 = (uint)((int)c.V0 + (int)c.A1);       // ADDU      V0,V0,A1
            c.V0 = (uint)((short)m.ReadU16(c.V0 + 0x000005FEU)); // LH        V0,[000005FE + V0]
            c.V1 = (uint)((short)m.ReadU16(c.S0 + 0x00000020U)); // LH        V1,[00000020 + S0]
        }
        // When that halfword is 0, only func_80043B50 is called, with A0 still the entry, and
        // nothing else is updated.
        if ((int)c.V0 == (int)0x00000000U)              // BEQ       V0,R0,080108AC
        {
            c.RA = 0x8010A848U;                         // ADDIU     RA,R0,$0000A848
            func_80043B50(c, m);                        // JAL       func_80043B50      
        }
        else
        {
            // The sign choice matches func_8010A614: A3 is -20 when +0x20 is nonzero and +20
            // otherwise.
            if ((int)c.V1 != (int)0x00000000U)          // BNE       V1,R0,08010860
            {
                c.V0 = c.A2 << 3;                       // SLL       V0,A2,3
                c.V0 = c.V0 - c.A2;                     // SUBU      V0,V0,A2
                c.V0 = (uint)((int)c.V0 << 2);          // SLL       V0,V0,2
                c.V0 = (uint)((int)c.V0 - (int)c.A2);   // SUBU      V0,V0,A2
                c.A0 = (uint)((int)c.V0 << 4);          // SLL       A0,V0,4
                c.A0 = (uint)((int)c.A0 - (int)c.V0);   // SUBU      A0,A0,V0
                c.A0 = (uint)((int)c.A0 << 2);          // SLL       A0,A0,2
                // 0x654 = 1620, so the address is again 0x800AD984 + index*1620.
                c.V0 = (uint)((int)c.A1 + (int)0x00000654U);// ADDIU     V0,A1,$00000654
                c.A0 = (uint)((int)c.A0 + (int)c.V0);   // ADDU      A0,A0,V0
                c.A1 = (uint)((int)c.SP + (int)0x00000018); // ADDIU     A1,SP,$00000018
                c.V0 = 0xFFFFFF9CU;                     // ADDIU     V0,R0,$FFFFFF9C
                m.WriteU32(c.SP + 16U, c.V0);           // SW        V0,[00000010 + SP]
                c.V0 = 0xFFFFFFCEU;                     // ADDIU     V0,R0,$FFFFFFCE
                c.V1 = 0x800D0000U;                     // LUI       V1,$800D
                c.V1 = (uint)((int)c.V1 + (int)0x000061F0); // ADDIU     V1,V1,$000061F0
                m.WriteU32(c.SP + 20U, c.V0);           // SW        V0,[00000014 + SP]
                c.V0 = (uint)((int)c.A2 << 2);          // SLL       V0,A2,2
                c.V0 = (uint)((int)c.V0 + (int)c.A2);   // ADDU      V0,V0,A2
                c.V0 = (uint)((int)c.V0 << 4);          // SLL       V0,V0,4
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.A2 = m.ReadU32(c.V0 + 0x00000038U);   // LW        A2,[00000038 + V0]
                c.A3 = 0xFFFFFFECU;                     // ADDIU     A3,R0,$FFFFFFEC
            }
            else
            {
                c.V0 = c.A2 << 3;                       // SLL       V0,A2,3
                c.V0 = (uint)((int)c.V0 - (int)c.A2);   // SUBU      V0,V0,A2
                c.V0 = (uint)((int)c.V0 << 2);          // SLL       V0,V0,2
                c.V0 = (uint)((int)c.V0 - (int)c.A2);   // SUBU      V0,V0,A2
                c.A0 = (uint)((int)c.V0 << 4);          // SLL       A0,V0,4
                c.A0 = (uint)((int)c.A0 - (int)c.V0);   // SUBU      A0,A0,V0
                c.A0 = (uint)((int)c.A0 << 2);          // SLL       A0,A0,2
                c.V0 = (uint)((int)c.A1 + (int)0x00000654U);// ADDIU     V0,A1,$00000654
                c.A0 = (uint)((int)c.A0 + (int)c.V0);   // ADDU      A0,A0,V0
                c.A1 = (uint)((int)c.SP + (int)0x00000018); // ADDIU     A1,SP,$00000018
                c.V0 = 0xFFFFFF9CU;                     // ADDIU     V0,R0,$FFFFFF9C
                m.WriteU32(c.SP + 16U, c.V0);           // SW        V0,[00000010 + SP]
                c.V0 = 0xFFFFFFCEU;                     // ADDIU     V0,R0,$FFFFFFCE
                c.V1 = 0x800D0000U;                     // LUI       V1,$800D
                c.V1 = (uint)((int)c.V1 + (int)0x000061F0); // ADDIU     V1,V1,$000061F0
                m.WriteU32(c.SP + 20U, c.V0);           // SW        V0,[00000014 + SP]
                c.V0 = (uint)((int)c.A2 << 2);          // SLL       V0,A2,2
                c.V0 = (uint)((int)c.V0 + (int)c.A2);   // ADDU      V0,V0,A2
                c.V0 = (uint)((int)c.V0 << 4);          // SLL       V0,V0,4
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.A2 = m.ReadU32(c.V0 + 0x00000038U);   // LW        A2,[00000038 + V0]
                c.A3 = 0x00000014U;                     // ORI       A3,R0,$00000014
            }
            c.RA = 0x8010A90CU;                         // ADDIU     RA,R0,$0000A90C
            func_8007FB10(c, m);                        // JAL       func_8007FB10      
            c.V0 = (uint)((short)m.ReadU16(c.SP + 32U)); // LH        V0,[00000020 + SP]
            m.WriteU16(c.S0 + 0x00000008U, (ushort)(c.V0)); // SH        V0,[00000008 + S0]
            c.V0 = (uint)((short)m.ReadU16(c.SP + 34U)); // LH        V0,[00000022 + SP]
            m.WriteU16(c.S0 + 0x0000000AU, (ushort)(c.V0)); // SH        V0,[0000000A + S0]
            c.V0 = (uint)((short)m.ReadU16(c.SP + 36U)); // LH        V0,[00000024 + SP]
            m.WriteU16(c.S0 + 0x0000000CU, (ushort)(c.V0)); // SH        V0,[0000000C + S0]
            c.RA = 0x8010A930U;                         // ADDIU     RA,R0,$0000A930
            func_8003246C(c, m);                        // JAL       func_8003246C      
            {
                // The call result is masked to 0..511 and raised by 400, so +0x14 and +0x16 get
                // the same value in 400..911 on each call.
                c.V0 = c.V0 & 0x000001FFU;              // ANDI      V0,V0,$000001FF
                c.A0 = 0x80110000U;                     // LUI       A0,$8011
            }
            // The word at 0x8010D0B4 (0x80110000 - 0x2F4C) is one toggle shared by every entry. At
            // 0 it becomes 1 and +0x12 rises by 75. At 1 it becomes 0 and +0x12 drops by 75. Any
            // other value leaves both alone. For example, +0x12 = 100 becomes 175, then 100 on the
            // next call. With several entries, the alternation runs across all of them in call
            // order.
            c.V1 = m.ReadU32(c.A0 - 0x00002F4CU);       // LW        V1,[FFFFD0B4 + A0]
            {
                c.V0 = c.V0 + 0x00000190U;              // ADDIU     V0,V0,$00000190
            }
            m.WriteU16(c.S0 + 0x00000014U, (ushort)(c.V0)); // SH        V0,[00000014 + S0]
            if ((int)c.V1 != (int)0x00000000U)          // BNE       V1,R0,08010A58
            {
                m.WriteU16(c.S0 + 0x00000016U, (ushort)(c.V0)); // SH        V0,[00000016 + S0]
                c.V0 = 0x00000001U;                     // ORI       V0,R0,$00000001
                if ((int)c.V1 == (int)c.V0)             // BNE       V1,V0,08010A84
                {
                    c.V0 = m.ReadU16(c.S0 + 0x00000012U); // LHU       V0,[00000012 + S0]
                    m.WriteU32(c.A0 - 0x00002F4CU, 0x00000000U); // SW        R0,[FFFFD0B4 + A0]
                    c.V0 = (uint)((int)c.V0 - (int)0x0000004B); // ADDIU     V0,V0,$FFFFFFB5
                    m.WriteU16(c.S0 + 0x00000012U, (ushort)(c.V0)); // SH        V0,[00000012 + S0]
                }
            }
            else
            {
                m.WriteU16(c.S0 + 0x00000016U, (ushort)(c.V0)); // SH        V0,[00000016 + S0]
                c.V0 = m.ReadU16(c.S0 + 0x00000012U);   // LHU       V0,[00000012 + S0]
                c.V1 = 0x00000001U;                     // ORI       V1,R0,$00000001
                m.WriteU32(c.A0 - 0x00002F4CU, c.V1);   // SW        V1,[FFFFD0B4 + A0]
                c.V0 = (uint)((int)c.V0 + (int)0x0000004B); // ADDIU     V0,V0,$0000004B
                m.WriteU16(c.S0 + 0x00000012U, (ushort)(c.V0)); // SH        V0,[00000012 + S0]
            }
        }
        c.RA = m.ReadU32(c.SP + 92U);                   // LW        RA,[0000005C + SP]
        c.S0 = m.ReadU32(c.SP + 88U);                   // LW        S0,[00000058 + SP]
        c.SP = c.SP + 96U;                              // SP=SP+96
    }
}
