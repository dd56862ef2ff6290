using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // func_80111618 @ 0x80111618
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111618(CpuContext c, IMemory m)
    {
        // Sets up the record selected by A0, then configures two layers by passing 0 or 1 in A1 to
        // each helper. Both layers make the same calls and differ only in their table word, start
        // values and steps.
        CallRing.Enter(0x80111618u);
        c.SP -= 48;                                     // addiu r29, r29, -0x30
        // S1 = 0x800B3288 + A0 * 1580; the shifts form A0*3, A0*99, A0*395 and then A0*1580.
        // Example: A0 = 2 gives 0x800B3288 + 3160 = 0x800B3EE0.
        c.V0 = c.A0 << 1;                               // sll r2, r4, 1
        c.V0 += c.A0;                                   // addu r2, r2, r4
        c.V1 = c.V0 << 5;                               // sll r3, r2, 5
        c.V0 += c.V1;                                   // addu r2, r2, r3
        c.V0 <<= 2;                                     // sll r2, r2, 2
        c.V0 -= c.A0;                                   // subu r2, r2, r4
        c.V0 <<= 2;                                     // sll r2, r2, 2
        c.V1 = unchecked((uint)0x800B0000u);            // lui r3, 0x800b
        c.V1 += unchecked((uint)0x3288u);               // addiu r3, r3, 0x3288
        // S1 is callee-saved and must be stored before the next line overwrites it. S0..S3 and RA
        // are restored from these slots before return.
        m.WriteU32(c.SP + 28, c.S1);                    // sw r17, 0x1c(r29)
        c.S1 = c.V0 + c.V1;                             // addu r17, r2, r3
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.V0 = c.A1;                                    // move r2, r5
        m.WriteU32(c.SP + 40, c.RA);                    // sw r31, 0x28(r29)
        m.WriteU32(c.SP + 36, c.S3);                    // sw r19, 0x24(r29)
        m.WriteU32(c.SP + 32, c.S2);                    // sw r18, 0x20(r29)
        m.WriteU32(c.SP + 24, c.S0);                    // sw r16, 0x18(r29)
        // ptr_80111C20 copies the position only while this byte is nonzero.
        m.WriteU8(c.S1 + 1516, (byte)c.V0);             // sb r2, 0x5ec(r17)
        c.V0 = 0x80110000u;                             // lui r2, 0x8011
        c.V0 += unchecked((uint)0x1AE4u);               // addiu r2, r2, 0x1ae4
        // The counter starts at 0, so the first run of func_80111AE4 takes its func_800566F8
        // branch.
        m.WriteU16(c.S1 + 1518, 0);                     // sh r0, 0x5ee(r17)
        // Stores the address of func_80111AE4 in the record as a code pointer.
        m.WriteU32(c.S1 + 1528, c.V0);                  // sw r2, 0x5f8(r17)
        // RA gets the address jal would leave in r31, so callees that save and restore RA see that
        // value.
        c.RA = 0x8011167Cu;
        func_80058418(c, m);                            // jal 0x80058418
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 2u;                                      // addiu r5, r0, 0x0002
        c.RA = 0x80111688u;
        func_80058478(c, m);                            // jal 0x80058478
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x8011169Cu;
        func_800584D4(c, m);                            // jal 0x800584d4
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x801116B0u;
        func_800584E4(c, m);                            // jal 0x800584e4
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = unchecked((uint)0x1000u);                // addiu r5, r0, 0x1000
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x801116C4u;
        func_800584F4(c, m);                            // jal 0x800584f4
        c.A0 = c.S1;                                    // move r4, r17
        c.V0 = 0x800E0000u;                             // lui r2, 0x800e
        // A2 = 0x800B2BA8 + index * 44, with the index read from 0x800DDA6C; the shifts form *3,
        // *12, *11 and *44. Example: index 3 gives 0x800B2C2C.
        c.V0 = m.ReadU32(c.V0 - 9620);                  // lw r2, -0x2594(r2)
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.V0 << 1;                               // sll r6, r2, 1
        c.A2 = c.A2 + c.V0;                             // addu r6, r6, r2
        c.A2 <<= 2;                                     // sll r6, r6, 2
        c.A2 = c.A2 - c.V0;                             // subu r6, r6, r2
        c.A2 <<= 2;                                     // sll r6, r6, 2
        c.V0 = 0x800B0000u;                             // lui r2, 0x800b
        c.V0 += unchecked((uint)0x2BA8u);               // addiu r2, r2, 0x2ba8
        c.A2 = c.A2 + c.V0;                             // addu r6, r6, r2
        c.RA = 0x801116F8u;
        func_80058504(c, m);                            // jal 0x80058504
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x8011170Cu;
        func_8005857C(c, m);                            // jal 0x8005857c
        // The halfword at the record start is read signed as the entry count. Zero or a negative
        // value skips the per-index calls.
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        if ((int)c.V0 <= 0)                             // blez r2 (taken when skipping)
        {
            c.S0 = 0u;                                  // move r16, r0
        }
        else
        {
            c.S0 = 0u;                                  // move r16, r0
            c.A0 = c.S1;                                // move r4, r17
            do
            {
                // A1 is rewritten each pass because argument registers are not preserved across
                // calls.
                c.A1 = 0u;                              // move r5, r0
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                c.A3 = c.S0 & 0xFFu;                    // andi r7, r16, 0xff
                c.RA = 0x80111730u;
                func_800586D8(c, m);                    // jal 0x800586d8
                // The count is re-read after every call, so a callee that changes it changes the
                // trip count.
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                c.A0 = c.S1;                            // move r4, r17
            } while (true);
            c.A0 = c.S1;                                // move r4, r17
        }
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x80111758u;
        func_80058834(c, m);                            // jal 0x80058834
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x8011176Cu;
        func_80058990(c, m);                            // jal 0x80058990
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        if ((int)c.V0 <= 0)                             // blez r2 (taken when skipping)
        {
            c.S0 = 0u;                                  // move r16, r0
        }
        else
        {
            c.S0 = 0u;                                  // move r16, r0
            // 0x55555556 is the signed reciprocal of 3. HI = floor(S0 * 0x55555556 / 2^32) equals
            // S0 / 3, so the body passes S0 % 3 in A3. Example: S0 = 5 gives HI = 1 and A3 = 5 - 3
            // = 2.
            c.S2 = unchecked((uint)0x55550000u);        // lui r18, 0x5555
            c.S2 = c.S2 | 0x5556u;                      // ori r18, r18, 0x5556
            // The body reads HI for the current S0. So the product is formed once before the loop
            // and again at the bottom for the incremented S0.
            long product = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            do
            {
                c.A0 = c.S1;                            // move r4, r17
                c.A1 = 0u;                              // move r5, r0
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                // Subtracting S0 >> 31 (0 or -1) corrects the quotient only for negative S0. S0
                // runs from 0 up to the count and is never negative here.
                c.V0 = (uint)((int)c.S0 >> 31);         // sra r2, r16, 31
                c.T0 = c.HI;                            // mfhi r8
                c.V0 = c.T0 - c.V0;                     // subu r2, r8, r2
                c.A3 = c.V0 << 1;                       // sll r7, r2, 1
                c.A3 = c.A3 + c.V0;                     // addu r7, r7, r2
                c.A3 = c.S0 - c.A3;                     // subu r7, r16, r7
                c.A3 = c.A3 & 0xFFu;                    // andi r7, r7, 0xff
                c.RA = 0x801117B4u;
                func_80058AEC(c, m);                    // jal 0x80058aec
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                long nextProduct = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
                c.LO = (uint)nextProduct;
                c.HI = (uint)(nextProduct >> 32);
            } while (true);
            // On exit this multiplies by the final S0, which equals the count. Nothing later in
            // this method reads HI or LO.
            long lastProduct = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
            c.LO = (uint)lastProduct;
            c.HI = (uint)(lastProduct >> 32);
        }
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        // SP+16 and SP+20 hold the fifth and sixth arguments in this frame's outgoing area. The
        // saved registers start at SP+24.
        m.WriteU32(c.SP + 16, 0u);                      // sw r0, 0x10(r29)
        m.WriteU32(c.SP + 20, 0u);                      // sw r0, 0x14(r29)
        c.RA = 0x801117e4u;
        func_80058C48(c, m);                            // jal 0x80058c48
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = unchecked((uint)0x1000u);                // addiu r7, r0, 0x1000
        // This 1000 is decimal, unlike the 0x1000 in A3 and at SP+20.
        c.V0 = 1000u;                                   // addiu r2, r0, 0x3e8
        m.WriteU32(c.SP + 16, c.V0);                    // sw r2, 0x10(r29)
        c.V0 = c.A3;                                    // move r2, r7
        m.WriteU32(c.SP + 20, c.V0);                    // sw r2, 0x14(r29)
        c.RA = 0x80111808u;
        func_80058F90(c, m);                            // jal 0x80058f90
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = 2u;                                      // addiu r7, r0, 0x0002
        c.RA = 0x8011181Cu;
        func_80059134(c, m);                            // jal 0x80059134
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = 128u;                                    // addiu r7, r0, 0x0080
        c.V0 = c.A3;                                    // move r2, r7
        m.WriteU32(c.SP + 16, c.V0);                    // sw r2, 0x10(r29)
        m.WriteU32(c.SP + 20, c.V0);                    // sw r2, 0x14(r29)
        c.RA = 0x8011183Cu;
        func_80059290(c, m);                            // jal 0x80059290
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        // Per-index calls start at index 3 and run only when the count exceeds 3.
        c.S0 = 3u;                                      // addiu r16, r0, 0x0003
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);   // slt r2, r16, r2
        if (c.V0 == 0u)                                 // beq r2, r0 (taken when skipping)
        {
            c.A0 = c.S1;                                // move r4, r17
        }
        else
        {
            c.A0 = c.S1;                                // move r4, r17
            // From index 3 each entry gets (-128 - S2) & 0xFF, with S2 rising by 42 from -42.
            // Indices 3..7 give 170, 128, 86, 44, 2, the same values func_80111AE4 derives from
            // its counter. Index 8 wraps to 216.
            c.S3 = unchecked((uint)0xFFFFFF80u);        // addiu r19, r0, -0x80
            c.S2 = unchecked((uint)0xFFFFFFD6u);        // addiu r18, r0, -0x2a
            do
            {
                c.A0 = c.S1;                            // move r4, r17
                c.A1 = 0u;                              // move r5, r0
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                c.A3 = c.S3 - c.S2;                     // subu r7, r19, r18
                c.A3 = c.A3 & 0xFFu;                    // andi r7, r7, 0xff
                m.WriteU32(c.SP + 16, c.A3);            // sw r7, 0x10(r29)
                m.WriteU32(c.SP + 20, c.A3);            // sw r7, 0x14(r29)
                c.RA = 0x80111878u;
                func_80059290(c, m);                    // jal 0x80059290
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                c.S2 = c.S2 + 42u;                      // addiu r18, r18, 0x2a
            } while (true);
            c.S2 = c.S2 + 42u;                          // addiu r18, r18, 0x2a
            c.A0 = c.S1;                                // move r4, r17
        }
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = 1u;                                      // addiu r7, r0, 0x0001
        c.RA = 0x801118A0u;
        func_80059434(c, m);                            // jal 0x80059434
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x801118B4u;
        func_80059590(c, m);                            // jal 0x80059590
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 0u;                                      // move r5, r0
        c.A2 = c.A1;                                    // move r6, r5
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x801118C8u;
        func_800596EC(c, m);                            // jal 0x800596ec
        c.A0 = c.S1;                                    // move r4, r17
        c.V0 = 0x800E0000u;                             // lui r2, 0x800e
        // Layer 1 reads the next word, 0x800DDA70, and scales it by 44 the same way. The sllv by
        // A1 = 1 equals layer 0's sll by 1.
        c.V0 = m.ReadU32(c.V0 - 9616);                  // lw r2, -0x2590(r2)
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = c.V0 << (int)(c.A1 & 31);                // sllv r6, r2, r5
        c.A2 = c.A2 + c.V0;                             // addu r6, r6, r2
        c.A2 <<= 2;                                     // sll r6, r6, 2
        c.A2 = c.A2 - c.V0;                             // subu r6, r6, r2
        c.A2 <<= 2;                                     // sll r6, r6, 2
        c.V0 = 0x800B0000u;                             // lui r2, 0x800b
        c.V0 += unchecked((uint)0x2BA8u);               // addiu r2, r2, 0x2ba8
        c.A2 = c.A2 + c.V0;                             // addu r6, r6, r2
        c.RA = 0x801118fcu;
        func_80058504(c, m);                            // jal 0x80058504
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        c.RA = 0x80111910u;
        func_8005857C(c, m);                            // jal 0x8005857c
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        if ((int)c.V0 <= 0)                             // blez r2 (taken when skipping)
        {
            c.S0 = 0u;                                  // move r16, r0
        }
        else
        {
            c.S0 = 0u;                                  // move r16, r0
            c.A0 = c.S1;                                // move r4, r17
            do
            {
                c.A1 = 1u;                              // addiu r5, r0, 0x0001
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                c.A3 = c.S0 & 0xFFu;                    // andi r7, r16, 0xff
                c.RA = 0x80111934u;
                func_800586D8(c, m);                    // jal 0x800586d8
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                c.A0 = c.S1;                            // move r4, r17
            } while (true);
            c.A0 = c.S1;                                // move r4, r17
        }
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        c.RA = 0x8011195Cu;
        func_80058834(c, m);                            // jal 0x80058834
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        c.RA = 0x80111970u;
        func_80058990(c, m);                            // jal 0x80058990
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        if ((int)c.V0 <= 0)                             // blez r2 (taken when skipping)
        {
            c.S0 = 0u;                                  // move r16, r0
        }
        else
        {
            c.S0 = 0u;                                  // move r16, r0
            c.S2 = unchecked((uint)0x55550000u);        // lui r18, 0x5555
            c.S2 = c.S2 | 0x5556u;                      // ori r18, r18, 0x5556
            long product = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            do
            {
                c.A0 = c.S1;                            // move r4, r17
                c.A1 = 1u;                              // addiu r5, r0, 0x0001
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                c.V0 = (uint)((int)c.S0 >> 31);         // sra r2, r16, 31
                c.T0 = c.HI;                            // mfhi r8
                c.V0 = c.T0 - c.V0;                     // subu r2, r8, r2
                // Shifting by A1 = 1 makes this the same *3 as the sll in layer 0.
                c.A3 = c.V0 << (int)(c.A1 & 31);        // sllv r7, r2, r5
                c.A3 = c.A3 + c.V0;                     // addu r7, r7, r2
                c.A3 = c.S0 - c.A3;                     // subu r7, r16, r7
                c.A3 = c.A3 & 0xFFu;                    // andi r7, r7, 0xff
                c.RA = 0x801119B8u;
                func_80058AEC(c, m);                    // jal 0x80058aec
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                long nextProduct = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
                c.LO = (uint)nextProduct;
                c.HI = (uint)(nextProduct >> 32);
            } while (true);
            long lastProduct = Math.BigMul((int)c.S0, (int)c.S2); // mult r16, r18
            c.LO = (uint)lastProduct;
            c.HI = (uint)(lastProduct >> 32);
        }
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        m.WriteU32(c.SP + 16, 0u);                      // sw r0, 0x10(r29)
        m.WriteU32(c.SP + 20, 0u);                      // sw r0, 0x14(r29)
        c.RA = 0x801119E8u;
        func_80058C48(c, m);                            // jal 0x80058c48
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = unchecked((uint)0x1000u);                // addiu r7, r0, 0x1000
        c.V0 = 1000u;                                   // addiu r2, r0, 0x3e8
        m.WriteU32(c.SP + 16, c.V0);                    // sw r2, 0x10(r29)
        c.V0 = c.A3;                                    // move r2, r7
        m.WriteU32(c.SP + 20, c.V0);                    // sw r2, 0x14(r29)
        c.RA = 0x80111A0Cu;
        func_80058F90(c, m);                            // jal 0x80058f90
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = 2u;                                      // addiu r7, r0, 0x0002
        c.RA = 0x80111A20u;
        func_80059134(c, m);                            // jal 0x80059134
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = 100u;                                    // addiu r7, r0, 0x0064
        c.V0 = c.A3;                                    // move r2, r7
        m.WriteU32(c.SP + 16, c.V0);                    // sw r2, 0x10(r29)
        m.WriteU32(c.SP + 20, c.V0);                    // sw r2, 0x14(r29)
        c.RA = 0x80111A40u;
        func_80059290(c, m);                            // jal 0x80059290
        c.V0 = (uint)(short)m.ReadU16(c.S1);            // lh r2, 0x0(r17)
        // Same as layer 0: per-index calls start at 3 and need a count above 3.
        c.S0 = 3u;                                      // addiu r16, r0, 0x0003
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);   // slt r2, r16, r2
        if (c.V0 == 0u)                                 // beq r2, r0 (taken when skipping)
        {
            c.S3 = 100u;                                // addiu r19, r0, 0x0064
        }
        else
        {
            c.S3 = 100u;                                // addiu r19, r0, 0x0064
            // Layer 1 uses (100 - S2) & 0xFF, with S2 rising by 33 from -33. Indices 3..7 give
            // 133, 100, 67, 34, 1, and index 8 wraps to 224.
            c.S2 = unchecked((uint)0xFFFFFFDFu);        // addiu r18, r0, -0x21
            do
            {
                c.A0 = c.S1;                            // move r4, r17
                c.A1 = 1u;                              // addiu r5, r0, 0x0001
                c.A2 = c.S0 & 0xFFFFu;                  // andi r6, r16, 0xffff
                c.A3 = c.S3 - c.S2;                     // subu r7, r19, r18
                c.A3 = c.A3 & 0xFFu;                    // andi r7, r7, 0xff
                m.WriteU32(c.SP + 16, c.A3);            // sw r7, 0x10(r29)
                m.WriteU32(c.SP + 20, c.A3);            // sw r7, 0x14(r29)
                c.RA = 0x80111A78u;
                func_80059290(c, m);                    // jal 0x80059290
                c.V0 = (uint)(short)m.ReadU16(c.S1);    // lh r2, 0x0(r17)
                c.S0 = c.S0 + 1u;                       // addiu r16, r16, 0x1
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0); // slt r2, r16, r2
                if (c.V0 == 0u)                         // beq r2, r0 (taken when skipping)
                {
                    break;
                }
                c.S2 = c.S2 + 33u;                      // addiu r18, r18, 0x21
            } while (true);
            c.S2 = c.S2 + 33u;                          // addiu r18, r18, 0x21
        }
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A1;                                    // move r7, r5
        c.RA = 0x80111AA0u;
        func_80059434(c, m);                            // jal 0x80059434
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        c.RA = 0x80111AB4u;
        func_80059590(c, m);                            // jal 0x80059590
        c.A0 = c.S1;                                    // move r4, r17
        c.A1 = 1u;                                      // addiu r5, r0, 0x0001
        c.A2 = 0u;                                      // move r6, r0
        c.A3 = c.A2;                                    // move r7, r6
        c.RA = 0x80111AC8u;
        func_800596EC(c, m);                            // jal 0x800596ec
        c.RA = m.ReadU32(c.SP + 40);                    // lw r31, 0x28(r29)
        c.S3 = m.ReadU32(c.SP + 36);                    // lw r19, 0x24(r29)
        c.S2 = m.ReadU32(c.SP + 32);                    // lw r18, 0x20(r29)
        c.S1 = m.ReadU32(c.SP + 28);                    // lw r17, 0x1c(r29)
        c.S0 = m.ReadU32(c.SP + 24);                    // lw r16, 0x18(r29)
        c.SP += 48;                                     // addiu r29, r29, 0x30
    }

    // func_80111AE4 @ 0x80111ae4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111AE4(CpuContext c, IMemory m)
    {
        // Per-frame step for the record in A0. It reads the counter at 1518 but never writes it.
        // Each layer gets counter % 3 and, from counter 3 on, a fade value written to three
        // halfwords.
        CallRing.Enter(0x80111AE4u);
        c.SP -= 24;                                     // addiu r29, r29, -0x18
        m.WriteU32(c.SP + 16, c.S0);                    // sw r16, 0x10(r29)
        c.S0 = c.A0;                                    // move r16, r4
        m.WriteU32(c.SP + 20, c.RA);                    // sw r31, 0x14(r29)
        // func_800566F8 runs only while the counter is 0, with A0 still the record and A1 = 0.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);            // lhu r2, 0x5ee(r16)
        if (c.V0 == 0u)                                 // bne r2, r0 (taken when skipping)
        {
            c.A1 = 0u;                                  // move r5, r0
            c.RA = 0x80111B0Cu;
            func_800566F8(c, m);                        // jal 0x800566f8
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518);            // lhu r4, 0x5ee(r16)
        // 0xAAAAAAAB is the unsigned reciprocal of 3: HI >> 1 is counter / 3, and A0 ends as
        // counter % 3. Example: counter 7 gives HI = 4, quotient 2, remainder 7 - 6 = 1.
        c.A1 = unchecked((uint)0xAAAB0000u);            // lui r5, 0xaaab
        c.A1 = c.A1 | 0xAAABu;                          // ori r5, r5, 0xaaab
        ulong product = Math.BigMul(c.A0, c.A1);        // multu r4, r5
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        // This is the first byte of the counter halfword, stored per layer at 1217 and 1273.
        c.V1 = (uint)m.ReadU8(c.S0 + 1518);             // lbu r3, 0x5ee(r16)
        c.V0 = uint.MaxValue;                           // addiu r2, r0, 0xffff
        // 0xFFFF lands in the halfword that func_80111618 reads signed as its count, where it
        // reads as -1.
        m.WriteU16(c.S0, (ushort)c.V0);                 // sh r2, 0x0(r16)
        c.V0 = 1u;                                      // addiu r2, r0, 0x0001
        m.WriteU8(c.S0 + 1517, (byte)c.V0);             // sb r2, 0x5ed(r16)
        // Layer 1 fields sit 56 bytes after the matching layer 0 fields: 1217/1273, 1222/1278 and
        // 1250/1306.
        m.WriteU8(c.S0 + 1217, (byte)c.V1);             // sb r3, 0x4c1(r16)
        c.A2 = c.HI;                                    // mfhi r6
        c.V1 = c.A2 >> 1;                               // srl r3, r6, 1
        c.V0 = c.V1 << 1;                               // sll r2, r3, 1
        c.V0 += c.V1;                                   // addu r2, r2, r3
        c.V1 = c.A0;                                    // move r3, r4
        c.A0 -= c.V0;                                   // subu r4, r4, r2
        // Below counter 3 only the remainder is stored, and the fade halfwords are not written.
        c.V1 = (uint)(c.V1 < 3u ? 1 : 0);               // sltu r3, r3, 3
        if (c.V1 != 0u)                                 // bne r3, r0 (taken when skipping)
        {
            m.WriteU8(c.S0 + 1222, (byte)c.A0);         // sb r4, 0x4c6(r16)
        }
        else
        {
            m.WriteU8(c.S0 + 1222, (byte)c.A0);         // sb r4, 0x4c6(r16)
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);        // lhu r2, 0x5ee(r16)
            // The fade value is 128 - 42 * (counter - 4). Counters 3..7 give 170, 128, 86, 44, 2.
            // For counter 3 the uint subtraction wraps and the ushort cast still yields 170.
            // Counter 8 gives -40, stored as 0xFFD8.
            c.V0 = c.V0 - 4u;                           // addiu r2, r2, -0x4
            c.V1 = c.V0 << 2;                           // sll r3, r2, 2
            c.V1 += c.V0;                               // addu r3, r3, r2
            c.V1 <<= 2;                                 // sll r3, r3, 2
            c.V1 += c.V0;                               // addu r3, r3, r2
            c.V1 <<= 1;                                 // sll r3, r3, 1
            c.V0 = 128u;                                // addiu r2, r0, 0x0080
            c.V0 = c.V0 - c.V1;                         // subu r2, r2, r3
            m.WriteU16(c.S0 + 1250, (ushort)c.V0);      // sh r2, 0x4e2(r16)
            m.WriteU16(c.S0 + 1252, (ushort)c.V0);      // sh r2, 0x4e4(r16)
            m.WriteU16(c.S0 + 1254, (ushort)c.V0);      // sh r2, 0x4e6(r16)
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518);            // lhu r4, 0x5ee(r16)
        // A1 still holds 0xAAAAAAAB from above, because nothing in between writes A1. Any call or
        // assignment added before this point must keep it.
        ulong secondProduct = Math.BigMul(c.A0, c.A1);  // multu r4, r5
        c.LO = (uint)secondProduct;
        c.HI = (uint)(secondProduct >> 32);
        c.V0 = (uint)m.ReadU8(c.S0 + 1518);             // lbu r2, 0x5ee(r16)
        m.WriteU8(c.S0 + 1273, (byte)c.V0);             // sb r2, 0x4f9(r16)
        c.A2 = c.HI;                                    // mfhi r6
        c.V1 = c.A2 >> 1;                               // srl r3, r6, 1
        c.V0 = c.V1 << 1;                               // sll r2, r3, 1
        c.V0 += c.V1;                                   // addu r2, r2, r3
        c.V1 = c.A0;                                    // move r3, r4
        c.A0 -= c.V0;                                   // subu r4, r4, r2
        c.V1 = (uint)(c.V1 < 3u ? 1 : 0);               // sltu r3, r3, 3
        if (c.V1 != 0u)                                 // bne r3, r0 (taken when skipping)
        {
            m.WriteU8(c.S0 + 1278, (byte)c.A0);         // sb r4, 0x4fe(r16)
        }
        else
        {
            m.WriteU8(c.S0 + 1278, (byte)c.A0);         // sb r4, 0x4fe(r16)
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);        // lhu r2, 0x5ee(r16)
            // The layer 1 fade is 100 - 33 * (counter - 4). Counters 3..7 give 133, 100, 67, 34,
            // 1; counter 8 gives -32, stored as 0xFFE0.
            c.V0 = c.V0 - 4u;                           // addiu r2, r2, -0x4
            c.V1 = c.V0 << 5;                           // sll r3, r2, 5
            c.V1 += c.V0;                               // addu r3, r3, r2
            c.V0 = 100u;                                // addiu r2, r0, 0x0064
            c.V0 = c.V0 - c.V1;                         // subu r2, r2, r3
            m.WriteU16(c.S0 + 1306, (ushort)c.V0);      // sh r2, 0x51a(r16)
            m.WriteU16(c.S0 + 1308, (ushort)c.V0);      // sh r2, 0x51c(r16)
            m.WriteU16(c.S0 + 1310, (ushort)c.V0);      // sh r2, 0x51e(r16)
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);            // lhu r2, 0x5ee(r16)
        // From counter 7 upward, func_800573E8 is called with the signed halfword at 1520.
        c.V0 = (uint)(c.V0 < 7u ? 1 : 0);               // sltiu r2, r2, 7
        if (c.V0 == 0u)                                 // bne r2, r0 (taken when skipping)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520); // lh r4, 0x5f0(r16)
            c.RA = 0x80111C10u;
            func_800573E8(c, m);                        // jal 0x800573e8
        }
        c.RA = m.ReadU32(c.SP + 20);                    // lw r31, 0x14(r29)
        c.S0 = m.ReadU32(c.SP + 16);                    // lw r16, 0x10(r29)
        c.SP += 24;                                     // addiu r29, r29, 0x18
    }

    // ptr_80111C20 @ 0x80111c20
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111C20(CpuContext c, IMemory m)
    {
        // Steps the record through func_80111AE4, which runs even when the byte at 1516 is zero.
        // Only when that byte is set does it fill a stack buffer through func_8007FB10 and copy
        // three halfwords into 1492..1496.
        CallRing.Enter(0x80111C20u);
        c.SP -= 96;                                     // addiu r29, r29, -0x60
        m.WriteU32(c.SP + 88, c.S0);                    // sw r16, 0x58(r29)
        m.WriteU32(c.SP + 92, c.RA);                    // sw r31, 0x5c(r29)
        // A0 is left holding the record, so func_80111AE4 receives it unchanged.
        c.S0 = c.A0;                                    // move r16, r4
        c.RA = 0x80111C34u;
        func_80111AE4(c, m);                            // jal 0x80111ae4
        c.V0 = (uint)m.ReadU8(c.S0 + 1516);             // lbu r2, 0x5ec(r16)
        if (c.V0 == 0u)                                 // beq r2, r0 (taken when skipping)
        {
            c.A1 = c.SP + 24;                           // addiu r5, r29, 0x18
        }
        else
        {
            // A1 points at a buffer from SP+24 up to the saved S0 at SP+88, which is 64 bytes.
            c.A1 = c.SP + 24;                           // addiu r5, r29, 0x18
            c.A0 = unchecked((uint)0x800B0000u);        // lui r4, 0x800b
            c.A0 -= 9852u;                              // addiu r4, r4, -0x267c
            c.A2 = 22u;                                 // addiu r6, r0, 0x0016
            // A0 = 0x800AD984 + index * 1620, with the index from the signed halfword at 1522. The
            // shifts form *7, *27, *405 and *1620. Example: index 2 gives 0x800AE62C.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1522); // lh r3, 0x5f2(r16)
            c.A3 = 0u;                                  // move r7, r0
            m.WriteU32(c.SP + 16, 0u);                  // sw r0, 0x10(r29)
            m.WriteU32(c.SP + 20, 0u);                  // sw r0, 0x14(r29)
            c.V0 = c.V1 << 3;                           // sll r2, r3, 3
            c.V0 = c.V0 - c.V1;                         // subu r2, r2, r3
            c.V0 <<= 2;                                 // sll r2, r2, 2
            c.V0 = c.V0 - c.V1;                         // subu r2, r2, r3
            c.V1 = c.V0 << 4;                           // sll r3, r2, 4
            c.V1 = c.V1 - c.V0;                         // subu r3, r3, r2
            c.V1 <<= 2;                                 // sll r3, r3, 2
            c.A0 = c.V1 + c.A0;                         // addu r4, r3, r4
            c.RA = 0x80111C84u;
            func_8007FB10(c, m);                        // jal 0x8007fb10
            // Buffer offsets 8, 10 and 12 go to 1492, 1494 and 1496 in that order.
            c.V0 = (uint)m.ReadU16(c.SP + 32);          // lhu r2, 0x20(r29)
            m.WriteU16(c.S0 + 1492, (ushort)c.V0);      // sh r2, 0x5d4(r16)
            c.V0 = (uint)m.ReadU16(c.SP + 34);          // lhu r2, 0x22(r29)
            m.WriteU16(c.S0 + 1494, (ushort)c.V0);      // sh r2, 0x5d6(r16)
            c.V0 = (uint)m.ReadU16(c.SP + 36);          // lhu r2, 0x24(r29)
            m.WriteU16(c.S0 + 1496, (ushort)c.V0);      // sh r2, 0x5d8(r16)
        }
        c.RA = m.ReadU32(c.SP + 92);                    // lw r31, 0x5c(r29)
        c.S0 = m.ReadU32(c.SP + 88);                    // lw r16, 0x58(r29)
        c.SP += 96;                                     // addiu r29, r29, 0x60
    }
}
