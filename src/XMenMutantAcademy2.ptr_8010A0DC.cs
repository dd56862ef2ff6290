using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-frame step driven by the halfword counter at +0x5EE of the object in A0, which is kept
    /// in S2. The counter is read here but never advanced. Once it reaches 28 it is reset to 0. All
    /// fields are 16-bit, so every add or subtract below wraps modulo 65536.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A0DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A0DCU);
        // 48-byte frame. S0..S3 and RA are saved at +24..+40, and +16/+20 carry the fifth and
        // sixth arguments for func_80044648.
        c.SP -= 48U;                                    // SP=SP-48
        m.WriteU32(c.SP + 32U, c.S2);                   // SW        [00000020 + SP], S2
        c.S2 = c.A0;                                    // ADDU      S2,A0,R0
        m.WriteU32(c.SP + 40U, c.RA);                   // SW        [00000028 + SP], RA
        m.WriteU32(c.SP + 36U, c.S3);                   // SW        [00000024 + SP], S3
        m.WriteU32(c.SP + 28U, c.S1);                   // SW        [0000001C + SP], S1
        m.WriteU32(c.SP + 24U, c.S0);                   // SW        [00000018 + SP], S0
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        // func_800566F8 is called only when the counter is 0, with A0 still the object and A1 = 0.
        // V0 is set to -1 again after the call because the callee may return a value in V0.
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,080102AC
        {
            c.V0 = 0xFFFFFFFFU;                         // ADDIU     V0,R0,$FFFFFFFF
        }
        else
        {
            c.V0 = 0xFFFFFFFFU;                         // ADDIU     V0,R0,$FFFFFFFF
            c.A1 = 0x00000000U;                         // ORI       A1,R0,$00000000
            c.RA = 0x8010A110U;                         // ADDIU     RA,R0,$0000A110
            func_800566F8(c, m);                        // JAL       func_800566F8      
            c.V0 = 0xFFFFFFFFU;                         // ADDIU     V0,R0,$FFFFFFFF
        }
        // The halfword at +0 becomes 0xFFFF on every call, whichever arm ran.
        m.WriteU16(c.S2, (ushort)(c.V0));               // SH        V0,[00000000 + S2]
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V1 = 0x00000001U;                         // ORI       V1,R0,$00000001
            // The counter is zero-extended from 16 bits, so the signed compare agrees with the
            // unsigned one. It is true only for counter 0..3.
            c.V0 = (uint)((int)c.V0 < (int)0x00000004U ? 1U : 0U);// SLTIU     V0,V0,$00000004
        }
        // V1 = 1 is set before the branch so both arms can store it. From counter 4 on, flag
        // +0x4E9 is cleared and +0x4D4/+0x4D6/+0x4D8 move by -500/+1000/-500 on each call.
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,08010358
        {
            m.WriteU8(c.S2 + 0x000005EDU, (byte)(c.V1)); // SB        V1,[000005ED + S2]
            m.WriteU8(c.S2 + 0x000004E9U, (byte)(c.V1)); // SB        V1,[000004E9 + S2]
        }
        else
        {
            m.WriteU8(c.S2 + 0x000005EDU, (byte)(c.V1)); // SB        V1,[000005ED + S2]
            c.V0 = m.ReadU16(c.S2 + 1236U);             // LHU       V0,[000004D4 + S2]
            c.V1 = m.ReadU16(c.S2 + 1240U);             // LHU       V1,[000004D8 + S2]
            m.WriteU8(c.S2 + 1257U, (byte)(0));         // SB        R0,[000004E9 + S2]
            c.V0 = (uint)((int)c.V0 - (int)0x000001F4); // ADDIU     V0,V0,$FFFFFE0C
            m.WriteU16(c.S2 + 0x000004D4U, (ushort)(c.V0)); // SH        V0,[000004D4 + S2]
            c.V0 = m.ReadU16(c.S2 + 1238U);             // LHU       V0,[000004D6 + S2]
            c.V1 = (uint)((int)c.V1 - (int)0x000001F4); // ADDIU     V1,V1,$FFFFFE0C
            m.WriteU16(c.S2 + 0x000004D8U, (ushort)(c.V1)); // SH        V1,[000004D8 + S2]
            c.V0 = (uint)((int)c.V0 + (int)0x000003E8); // ADDIU     V0,V0,$000003E8
            m.WriteU16(c.S2 + 0x000004D6U, (ushort)(c.V0)); // SH        V0,[000004D6 + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 - (int)0x00000004); // ADDIU     V0,V0,$FFFFFFFC
            // This is an unsigned test of counter-4 < 4. A counter below 4 wraps to a huge value,
            // so the test holds only for 4..7.
            c.V0 = c.V0 < 0x00000004U ? 1U : 0U;        // SLTIU     V0,V0,$00000004
        }
        if ((int)c.V0 != (int)0x0000U)                  // BEQ       V0,R0,0801039C
        {
            c.V1 = m.ReadU16(c.S2 + 1518U);             // LHU       V1,[000005EE + S2]
            {
                c.V1 = (uint)((int)c.V1 - (int)0x00000004); // ADDIU     V1,V1,$FFFFFFFC
                // (counter-4)*25 is built from shifts: 2n+n = 3n, 3n<<3 = 24n, then +n = 25n.
                // Counter 6 gives 50, and the range is 0..75.
                c.V0 = (uint)((int)c.V1 << 1);          // SLL       V0,V1,1
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.V0 = (uint)((int)c.V0 << 3);          // SLL       V0,V0,3
            }
            c.V0 = (uint)((int)c.V0 + (int)c.V1);       // ADDU      V0,V0,V1
            // The same value goes into all three halfwords, +0x4E2, +0x4E4 and +0x4E6.
            m.WriteU16(c.S2 + 0x000004E2U, (ushort)(c.V0)); // SH        V0,[000004E2 + S2]
            m.WriteU16(c.S2 + 0x000004E4U, (ushort)(c.V0)); // SH        V0,[000004E4 + S2]
            m.WriteU16(c.S2 + 0x000004E6U, (ushort)(c.V0)); // SH        V0,[000004E6 + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x0000000EU ? 1U : 0U);// SLTIU     V0,V0,$0000000E
        }
        // This repeats the +0x4E9 pattern 10 frames later. Flag +0x559 is held at 1 below counter
        // 14. After that it is cleared, and on each call +0x544/+0x548 drop by 500 while +0x546
        // gains 1000.
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,08010418
        {
            {
                c.V0 = 0x00000001U;                     // ORI       V0,R0,$00000001
            }
            m.WriteU8(c.S2 + 0x00000559U, (byte)(c.V0)); // SB        V0,[00000559 + S2]
        }
        else
        {
            {
                c.V0 = 0x00000001U;                     // ORI       V0,R0,$00000001
                c.V0 = m.ReadU16(c.S2 + 1348U);         // LHU       V0,[00000544 + S2]
                c.V1 = m.ReadU16(c.S2 + 1352U);         // LHU       V1,[00000548 + S2]
                m.WriteU8(c.S2 + 1369U, (byte)(0));     // SB        R0,[00000559 + S2]
                c.V0 = (uint)((int)c.V0 - (int)0x000001F4); // ADDIU     V0,V0,$FFFFFE0C
                m.WriteU16(c.S2 + 0x00000544U, (ushort)(c.V0)); // SH        V0,[00000544 + S2]
                c.V0 = m.ReadU16(c.S2 + 1350U);         // LHU       V0,[00000546 + S2]
                c.V1 = (uint)((int)c.V1 - (int)0x000001F4); // ADDIU     V1,V1,$FFFFFE0C
                m.WriteU16(c.S2 + 0x00000548U, (ushort)(c.V1)); // SH        V1,[00000548 + S2]
                c.V0 = (uint)((int)c.V0 + (int)0x000003E8); // ADDIU     V0,V0,$000003E8
                m.WriteU16(c.S2 + 0x00000546U, (ushort)(c.V0)); // SH        V0,[00000546 + S2]
            }
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 - (int)0x0000000E); // ADDIU     V0,V0,$FFFFFFF2
            // True only for counter 14..17. (counter-14)*25 gives 0..75, e.g. counter 16 gives 50.
            c.V0 = c.V0 < 0x00000004U ? 1U : 0U;        // SLTIU     V0,V0,$00000004
        }
        if ((int)c.V0 != (int)0x0000U)                  // BEQ       V0,R0,080104CC
        {
            c.V1 = m.ReadU16(c.S2 + 1518U);             // LHU       V1,[000005EE + S2]
            {
                c.V1 = (uint)((int)c.V1 - (int)0x0000000E); // ADDIU     V1,V1,$FFFFFFF2
                c.V0 = (uint)((int)c.V1 << 1);          // SLL       V0,V1,1
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.V0 = (uint)((int)c.V0 << 3);          // SLL       V0,V0,3
            }
            c.V0 = (uint)((int)c.V0 + (int)c.V1);       // ADDU      V0,V0,V1
            m.WriteU16(c.S2 + 0x00000552U, (ushort)(c.V0)); // SH        V0,[00000552 + S2]
            m.WriteU16(c.S2 + 0x00000554U, (ushort)(c.V0)); // SH        V0,[00000554 + S2]
            m.WriteU16(c.S2 + 0x00000556U, (ushort)(c.V0)); // SH        V0,[00000556 + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1292U);                 // LHU       V0,[0000050C + S2]
        c.V1 = m.ReadU16(c.S2 + 1518U);                 // LHU       V1,[000005EE + S2]
        // +0x50C and +0x510 each drop by 90 on every call, whatever the counter.
        c.V0 = (uint)((int)c.V0 - (int)0x0000005A); // ADDIU     V0,V0,$FFFFFFA6
        m.WriteU16(c.S2 + 0x0000050CU, (ushort)(c.V0)); // SH        V0,[0000050C + S2]
        c.V0 = m.ReadU16(c.S2 + 1296U);                 // LHU       V0,[00000510 + S2]
        {
            // V1 keeps counter<4 across the load of +0x510, so the store can appear in both arms.
            c.V1 = (uint)((int)c.V1 < (int)0x00000004U ? 1U : 0U);// SLTIU     V1,V1,$00000004
        }
        c.V0 = (uint)((int)c.V0 - (int)0x0000005A); // ADDIU     V0,V0,$FFFFFFA6
        if ((int)c.V1 == (int)0x0000U)                  // BEQ       V1,R0,08010540
        {
            m.WriteU16(c.S2 + 0x00000510U, (ushort)(c.V0)); // SH        V0,[00000510 + S2]
        }
        else
        {
            m.WriteU16(c.S2 + 0x00000510U, (ushort)(c.V0)); // SH        V0,[00000510 + S2]
            c.V0 = m.ReadU16(c.S2 + 1518U);             // LHU       V0,[000005EE + S2]
            {
                // counter*32 gives 0, 32, 64 and 96 for counter 0..3.
                c.V0 = (uint)((int)c.V0 << 5);          // SLL       V0,V0,5
            }
            m.WriteU16(c.S2 + 0x0000051AU, (ushort)(c.V0)); // SH        V0,[0000051A + S2]
            m.WriteU16(c.S2 + 0x0000051CU, (ushort)(c.V0)); // SH        V0,[0000051C + S2]
            m.WriteU16(c.S2 + 0x0000051EU, (ushort)(c.V0)); // SH        V0,[0000051E + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x0000000EU ? 1U : 0U);// SLTIU     V0,V0,$0000000E
        }
        // From counter 14 on, flag +0x591 is cleared and +0x57C/+0x580 each drop by 90 per call.
        if ((int)c.V0 == (int)0x0000U)                  // BEQ       V0,R0,080105A0
        {
            c.V0 = m.ReadU16(c.S2 + 1404U);             // LHU       V0,[0000057C + S2]
            c.V1 = m.ReadU16(c.S2 + 1408U);             // LHU       V1,[00000580 + S2]
            m.WriteU8(c.S2 + 1425U, (byte)(0));         // SB        R0,[00000591 + S2]
            c.V0 = (uint)((int)c.V0 - (int)0x0000005A); // ADDIU     V0,V0,$FFFFFFA6
            c.V1 = (uint)((int)c.V1 - (int)0x0000005A); // ADDIU     V1,V1,$FFFFFFA6
            m.WriteU16(c.S2 + 0x0000057CU, (ushort)(c.V0)); // SH        V0,[0000057C + S2]
            m.WriteU16(c.S2 + 0x00000580U, (ushort)(c.V1)); // SH        V1,[00000580 + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            // Only the upper bound is tested. For counter below 14, (counter-14)*32 is negative
            // and is stored as 16-bit two's complement: counter 0 gives -448 (0xFE40), while
            // counter 16 gives 64.
            c.V0 = (uint)((int)c.V0 < (int)0x00000012U ? 1U : 0U);// SLTIU     V0,V0,$00000012
        }
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,080105E8
        {
            c.V0 = m.ReadU16(c.S2 + 1518U);             // LHU       V0,[000005EE + S2]
            {
                c.V0 = (uint)((int)c.V0 - (int)0x0000000E); // ADDIU     V0,V0,$FFFFFFF2
                c.V0 = (uint)((int)c.V0 << 5);          // SLL       V0,V0,5
            }
            m.WriteU16(c.S2 + 0x0000058AU, (ushort)(c.V0)); // SH        V0,[0000058A + S2]
            m.WriteU16(c.S2 + 0x0000058CU, (ushort)(c.V0)); // SH        V0,[0000058C + S2]
            m.WriteU16(c.S2 + 0x0000058EU, (ushort)(c.V0)); // SH        V0,[0000058E + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x00000017U ? 1U : 0U);// SLTIU     V0,V0,$00000017
        }
        // From counter 23 on, all nine halfwords of the three groups (+0x4E2.., +0x552..,
        // +0x58A..) receive one shared value.
        if ((int)c.V0 == (int)0x0000U)                  // BEQ       V0,R0,080106A8
        {
            c.V0 = m.ReadU16(c.S2 + 1518U);             // LHU       V0,[000005EE + S2]
            {
                c.V0 = (uint)((int)c.V0 - (int)0x00000017); // ADDIU     V0,V0,$FFFFFFE9
                // The value is 80 - 13*(counter-23), built as 2n+n = 3n, <<2 = 12n, +n = 13n.
                // Counter 23 gives 80, 27 gives 28 and 28 gives 15.
                c.V1 = (uint)((int)c.V0 << 1);          // SLL       V1,V0,1
                c.V1 = (uint)((int)c.V1 + (int)c.V0);   // ADDU      V1,V1,V0
                c.V1 = (uint)((int)c.V1 << 2);          // SLL       V1,V1,2
                c.V1 = (uint)((int)c.V1 + (int)c.V0);   // ADDU      V1,V1,V0
                c.V0 = (uint)((int)0x00000050U - (int)c.V1); // ADDIU     V0,R0,$00000050
            }
            m.WriteU16(c.S2 + 0x000004E2U, (ushort)(c.V0)); // SH        V0,[000004E2 + S2]
            m.WriteU16(c.S2 + 0x000004E4U, (ushort)(c.V0)); // SH        V0,[000004E4 + S2]
            m.WriteU16(c.S2 + 0x000004E6U, (ushort)(c.V0)); // SH        V0,[000004E6 + S2]
            m.WriteU16(c.S2 + 0x00000552U, (ushort)(c.V0)); // SH        V0,[00000552 + S2]
            m.WriteU16(c.S2 + 0x00000554U, (ushort)(c.V0)); // SH        V0,[00000554 + S2]
            m.WriteU16(c.S2 + 0x00000556U, (ushort)(c.V0)); // SH        V0,[00000556 + S2]
            m.WriteU16(c.S2 + 0x0000058AU, (ushort)(c.V0)); // SH        V0,[0000058A + S2]
            m.WriteU16(c.S2 + 0x0000058CU, (ushort)(c.V0)); // SH        V0,[0000058C + S2]
            m.WriteU16(c.S2 + 0x0000058EU, (ushort)(c.V0)); // SH        V0,[0000058E + S2]
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x00000010U ? 1U : 0U);// SLTIU     V0,V0,$00000010
        }
        // Below 16 the +0x51A group keeps whatever was last written. From 16 on it gets 128 -
        // (counter-16)*16, e.g. counter 20 gives 64 and counter 24 gives 0.
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,08010710
        {
            {
                c.V1 = 0x00000080U;                     // ORI       V1,R0,$00000080
            }
        }
        else
        {
            {
                c.V1 = 0x00000080U;                     // ORI       V1,R0,$00000080
                c.V0 = m.ReadU16(c.S2 + 1518U);         // LHU       V0,[000005EE + S2]
                {
                    c.V0 = (uint)((int)c.V0 - (int)0x00000010); // ADDIU     V0,V0,$FFFFFFF0
                    c.V0 = (uint)((int)c.V0 << 4);      // SLL       V0,V0,4
                    c.V0 = (uint)((int)c.V1 - (int)c.V0); // SUBU      V0,V1,V0
                }
                m.WriteU16(c.S2 + 0x0000051AU, (ushort)(c.V0)); // SH        V0,[0000051A + S2]
                m.WriteU16(c.S2 + 0x0000051CU, (ushort)(c.V0)); // SH        V0,[0000051C + S2]
                m.WriteU16(c.S2 + 0x0000051EU, (ushort)(c.V0)); // SH        V0,[0000051E + S2]
            }
        }
        c.V1 = m.ReadU16(c.S2 + 1518U);                 // LHU       V1,[000005EE + S2]
        {
            c.V0 = 0x00000018U;                         // ORI       V0,R0,$00000018
        }
        // Flag byte +0x521 is set to 1 only when the counter is exactly 24. Nothing here clears
        // it.
        if ((int)c.V1 != (int)c.V0)                     // BNE       V1,V0,080107EC
        {
            {
                c.V0 = 0x00000001U;                     // ORI       V0,R0,$00000001
            }
        }
        else
        {
            {
                c.V0 = 0x00000001U;                     // ORI       V0,R0,$00000001
                m.WriteU8(c.S2 + 0x00000521U, (byte)(c.V0)); // SB        V0,[00000521 + S2]
            }
        }
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x00000009U ? 1U : 0U);// SLTIU     V0,V0,$00000009
        }
        // Through counter 8, +0x4D0 grows by 100 per call. After that it grows by 100 -
        // 5*(counter-9): counter 9 adds 100, 20 adds 45 and 28 adds 5.
        if ((int)c.V0 != (int)0x0000U)                  // BNE       V0,R0,08010864
        {
            c.V0 = m.ReadU16(c.S2 + 1232U);             // LHU       V0,[000004D0 + S2]
            {
                c.V0 = (uint)((int)c.V0 + (int)0x00000064); // ADDIU     V0,V0,$00000064
            }
            m.WriteU16(c.S2 + 0x000004D0U, (ushort)(c.V0)); // SH        V0,[000004D0 + S2]
        }
        else
        {
            c.A0 = m.ReadU16(c.S2 + 1232U);             // LHU       A0,[000004D0 + S2]
            c.V1 = m.ReadU16(c.S2 + 1518U);             // LHU       V1,[000005EE + S2]
            {
                c.A0 = (uint)((int)c.A0 + (int)0x00000064); // ADDIU     A0,A0,$00000064
                c.V1 = (uint)((int)c.V1 - (int)0x00000009); // ADDIU     V1,V1,$FFFFFFF7
                // 5n is computed as (n<<2)+n.
                c.V0 = (uint)((int)c.V1 << 2);          // SLL       V0,V1,2
                c.V0 = (uint)((int)c.V0 + (int)c.V1);   // ADDU      V0,V0,V1
                c.A0 = (uint)((int)c.A0 - (int)c.V0);   // SUBU      A0,A0,V0
            }
            m.WriteU16(c.S2 + 0x000004D0U, (ushort)(c.A0)); // SH        A0,[000004D0 + S2]
        }
        c.S3 = 0x00000000U;                             // ORI       S3,R0,$00000000
        c.V0 = m.ReadU16(c.S2 + 1288U);                 // LHU       V0,[00000508 + S2]
        c.V1 = m.ReadU16(c.S2 + 1344U);                 // LHU       V1,[00000540 + S2]
        {
            // Each call applies unconditional drifts: +0x508 by -60 and +0x540 by -10.
            c.V0 = (uint)((int)c.V0 - (int)0x0000003C); // ADDIU     V0,V0,$FFFFFFC4
            c.V1 = (uint)((int)c.V1 - (int)0x0000000A); // ADDIU     V1,V1,$FFFFFFF6
        }
        m.WriteU16(c.S2 + 0x00000508U, (ushort)(c.V0)); // SH        V0,[00000508 + S2]
        m.WriteU16(c.S2 + 0x00000540U, (ushort)(c.V1)); // SH        V1,[00000540 + S2]
        // The loop runs exactly three times. S3 is incremented before the test, so it takes the
        // values 1, 2 and 3, and the loop ends once S3 reaches 3.
        do
        {
            c.S3 = (uint)((int)c.S3 + (int)0x00000001); // ADDIU     S3,S3,$00000001
            c.RA = 0x8010A3CCU;                         // ADDIU     RA,R0,$0000A3CC
            func_8003246C(c, m);                        // JAL       func_8003246C      
            // S0 and S1 hold the results across the calls. Under the MIPS calling convention,
            // saved registers survive a call, while V0 and the argument registers do not.
            c.S1 = (uint)((short)m.ReadU16(c.S2 + 1492U)); // LH        S1,[000005D4 + S2]
            {
                // The call result is masked to 0..511 and offset by -256, so S1 lands within
                // -256..+255 of the signed halfword at +0x5D4. For example, a base of 1000 with a
                // masked value of 300 gives 1044.
                c.V0 = (uint)((int)c.V0 & (int)0x000001FFU);// ANDI      V0,V0,$000001FF
                c.S1 = (uint)((int)c.S1 + (int)c.V0); // ADDU      S1,S1,V0
                c.S1 = (uint)((int)c.S1 - (int)0x00000100); // ADDIU     S1,S1,$FFFFFF00
            }
            c.RA = 0x8010A3E0U;                         // ADDIU     RA,R0,$0000A3E0
            func_8003246C(c, m);                        // JAL       func_8003246C      
            c.S0 = (uint)((short)m.ReadU16(c.S2 + 1496U)); // LH        S0,[000005D8 + S2]
            {
                // S0 gets the same spread around the signed halfword at +0x5D8.
                c.V0 = (uint)((int)c.V0 & (int)0x000001FFU);// ANDI      V0,V0,$000001FF
                c.S0 = (uint)((int)c.S0 + (int)c.V0); // ADDU      S0,S0,V0
                c.S0 = (uint)((int)c.S0 - (int)0x00000100); // ADDIU     S0,S0,$FFFFFF00
            }
            c.RA = 0x8010A3F4U;                         // ADDIU     RA,R0,$0000A3F4
            func_8003246C(c, m);                        // JAL       func_8003246C      
            c.A0 = c.S1;                                // ADDU      A0,S1,R0
            c.A1 = 0x00000000U;                         // ORI       A1,R0,$00000000
            c.A2 = c.S0;                                // ADDU      A2,S0,R0
            {
                // The third result is masked to 0..31, negated and lowered by 10, giving -10..-41.
                // It goes out as the fifth argument on the stack, with 0 as the sixth.
                c.V0 = (uint)((int)c.V0 & (int)0x0000001FU);// ANDI      V0,V0,$0000001F
                c.V0 = (uint)((int)0x00000000U - (int)c.V0); // SUBU      V0,R0,V0
                c.V0 = (uint)((int)c.V0 - (int)0x0000000A); // ADDIU     V0,V0,$FFFFFFF6
            }
            // A1 and A3 are both 0, while A0 and A2 carry the two spread values.
            c.A3 = c.A1;                                // ADDU      A3,A1,R0
            m.WriteU32(c.SP + 16U, c.V0);               // SW        V0,[00000010 + SP]
            m.WriteU32(c.SP + 20U, 0x00000000U);        // SW        $00000000,[00000014 + SP]
            c.RA = 0x8010A41CU;                         // ADDIU     RA,R0,$0000A41C
            func_80044648(c, m);                        // JAL       func_80044648      
            // After each func_80044648, func_800436F8 is called with A0 = 32, A1 = 255 and A2 =
            // 32.
            c.A0 = 0x00000020U;                         // ORI       A0,R0,$00000020
            c.A1 = 0x000000FFU;                         // ORI       A1,R0,$000000FF
            c.A2 = c.A0;                                // ADDU      A2,A0,R0
            c.RA = 0x8010A42CU;                         // ADDIU     RA,R0,$0000A42C
            func_800436F8(c, m);                        // JAL       func_800436F8      
            {
                c.V0 = (uint)((int)c.S3 < (int)0x00000003U ? 1U : 0U);// SLTI      V0,S3,$00000003
            }
        } while ((int)c.V0 != (int)0x0000U);            // BNE       V0,R0,0801028C
        c.V0 = m.ReadU16(c.S2 + 1518U);                 // LHU       V0,[000005EE + S2]
        {
            c.V0 = (uint)((int)c.V0 < (int)0x0000001CU ? 1U : 0U);// SLTIU     V0,V0,$0000001C
        }
        // Once the counter is 28 or more, func_800573E8 receives the signed halfword at +0x5F0 and
        // the counter is reset to 0. The next call therefore takes the counter-0 path again.
        if ((int)c.V0 == (int)0x0000U)                  // BEQ       V0,R0,08010B80
        {
            c.A0 = (uint)((short)m.ReadU16(c.S2 + 1520U)); // LH        A0,[000005F0 + S2]
            c.RA = 0x8010A458U;                         // ADDIU     RA,R0,$0000A458
            func_800573E8(c, m);                        // JAL       func_800573E8      
            m.WriteU16(c.S2 + 1518U, (ushort)(0));      // SH        R0,[000005EE + S2]
        }
        c.RA = m.ReadU32(c.SP + 40U);                   // LW        RA,[00000028 + SP]
        c.S3 = m.ReadU32(c.SP + 36U);                   // LW        S3,[00000024 + SP]
        c.S2 = m.ReadU32(c.SP + 32U);                   // LW        S2,[00000020 + SP]
        c.S1 = m.ReadU32(c.SP + 28U);                   // LW        S1,[0000001C + SP]
        c.S0 = m.ReadU32(c.SP + 24U);                   // LW        S0,[00000018 + SP]
        c.SP = c.SP + 48U;                              // SP=SP+48
    }
}
