using RecompOne.Runtime.Context; 
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.CallRing;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800494B8(CpuContext c, IMemory m)
    {
        Enter(0x800494B8); // 0x800494B8
        c.V0  = (uint)0x80100000;
        c.V0  = m.ReadU32((uint)(c.V0 - 0x5320));
        c.SP -= 0x28;
        m.WriteU32((uint)(c.SP + 0x1C), c.S3);
        // The fifth argument sits in the caller's SP+0x10, which is 0x38 above this frame.
        c.S3  = m.ReadU32((uint)(c.SP + 0x38));
        m.WriteU32((uint)(c.SP + 0x20), c.S4);
        c.S4  = c.A1;
        m.WriteU32((uint)(c.SP + 0x18), c.S2);
        c.S2  = c.A2;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = c.A3;
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.S0  = 0x80180000;
        // A zero flag at 0x800FACE0 selects the buffer at 0x80180000; a nonzero flag selects the
        // one at 0x80150000.
        if(c.V0 == 0)
        {
            m.WriteU32((uint)(c.SP + 0x24), c.RA);
        }
        else
        {
            m.WriteU32((uint)(c.SP + 0x24), c.RA);
            c.S0  = 0x80150000;
        }
        c.A1  = c.S0;
        c.RA  = 0x80049500;
        func_80010AB8(c, m);
        c.V0  = 2;
        // Mode 2 (A3) uploads from buffer offset 0x2000 as it is. There is no colour conversion
        // and no flip, and the rect is left untouched.
        if(c.S1 != c.V0)
        {
            c.A0  = c.S3;
        }
        else
        {
            c.A0  = c.S3;
            c.A1  = (uint)(c.S0 | 0x2000);
            c.RA  = 0x80049514;
        LoadImage(c, m);
            goto L_80049514;
        }
        // Header byte 16 selects the format. 0x10 means 16-bit pixels converted in place, and 8
        // means a palette plus 8-bit indices. Any other value uploads the data unconverted.
        c.V0  = m.ReadU8((uint)(c.S0 + 16));
        c.V1  = (uint)(c.V0 & 0xFF);
        c.V0  = 0x10;
        if(c.V1 != c.V0)
        {
            c.T2  = (uint)(c.S0 + 18);
        }
        else
        {
            c.T2  = (uint)(c.S0 + 18);
            // MULT: R20, R18, R0
            { long __p = (long)((int)c.S4) * (long)((int)c.S2); c.LO = (uint)__p; c.HI = (uint)(__p >> 32); };
            c.T1  = (uint)c.T2;
            c.A1  = c.LO;
            if((int)c.A1 <= 0)
            {
                c.A3  = 0;
            }
            else
            {
                c.A3  = 0;
                do
                {
                    c.V0  = m.ReadU16((uint)(c.T1 + 0));
                    c.A3  = (uint)(c.A3 + 1); /* R7 = R7 + 00000001 (R7 + 0x00000001) */
                    c.A0  = (uint)(c.V0 & 0xFFFF);
                    // Swaps the 5-bit fields at bits 0-4 and 10-14, keeps bits 5-9 and drops bit
                    // 15. Example: 0x801F becomes 0x7C00.
                    c.V1  = (uint)(c.A0 >> 10);
                    c.V1  = (uint)(c.V1 & 0x1F); /* V1 = V1 & 0000001F (V1 & 0x0000001F) */
                    c.V0  = (uint)(c.V0 & 0x1F); /* V0 = V0 & 0000001F (V0 & 0x0000001F) */
                    // SLL: V0 = V0, 0xA
                    c.V0 = (uint)c.V0 << 10;
                    c.A0  = (uint)(c.A0 & 0x3E0); /* R4 = R4 & 000003E0 (R4 & 0x000003E0) */
                    c.V0  = (uint)(c.V0 | c.A0); /* V0 = V0 | R4 (V0 | R4) */
                    c.V1  = (uint)(c.V1 | c.V0); /* V1 = V1 | V0 (V1 | V0) */
                    m.WriteU16((uint)(c.T1 + 0), (ushort)c.V1);
                    c.V0  = (uint)(((int)(uint)c.A3) < ((int)(uint)c.A1) ? 1 : 0);
                    if(c.V0 == 0)
                    {
                        break;
                    }
                    c.T1  = (uint)(c.T1 + 2); /* T1 = T1 + 00000002 (T1 + 0x00000002) */
                }while(true);
                c.T1  = (uint)(c.T1 + 2); /* T1 = T1 + 00000002 (T1 + 0x00000002) */
            }
            c.T2  = (uint)(c.T2 + 2); /* T2 = T2 + 00000002 (T2 + 0x00000002) */
            goto L_80049838;
        }
        c.V0  = 8;
        if(c.V1 != c.V0)
        {
            // SLL: A1 = R20, 0x1
            c.A1 = (uint)c.S4 << 1;
            goto L_800497B0;
        }
        // SLL: A1 = R20, 0x1
        c.A1 = (uint)c.S4 << 1;
        // Builds a 256-entry 15-bit palette in scratchpad from 3-byte colour triplets, cutting
        // each component to 5 bits. The first byte lands in bits 10-14 and the third in bits 0-4.
        // Example: bytes FF,80,00 give 0x7C00|0x200|0 = 0x7E00.
        c.T1  = 0x1F800000;
        c.A2  = (uint)c.T2;
        c.A3  = 0;
        c.T0  = (uint)c.T1;
        do
        {
            c.A0  = m.ReadU8((uint)(c.A2 + 0));
            c.A2  = (uint)(c.A2 + 1); /* A2 = A2 + 00000001 (A2 + 0x00000001) */
            c.A3  = (uint)(c.A3 + 1); /* R7 = R7 + 00000001 (R7 + 0x00000001) */
            // SRL: R4 = R4, 3 (>>>)
            c.A0 = (uint)c.A0 >> 3;
            // SLL: V0 = R4, 0xA
            c.V0 = (uint)c.A0 << 10;
            c.A0  = m.ReadU8((uint)(c.A2 + 0));
            c.A2  = (uint)(c.A2 + 1); /* A2 = A2 + 00000001 (A2 + 0x00000001) */
            // SRL: R4 = R4, 3 (>>>)
            c.A0 = (uint)c.A0 >> 3;
            // SLL: V1 = R4, 0x5
            c.V1 = (uint)c.A0 << 5;
            c.A0  = m.ReadU8((uint)(c.A2 + 0));
            c.A2  = (uint)(c.A2 + 1); /* A2 = A2 + 00000001 (A2 + 0x00000001) */
            c.V0  = (uint)(c.V0 | c.V1); /* V0 = V0 | V1 (V0 | V1) */
            // SRL: R4 = R4, 3 (>>>)
            c.A0 = (uint)c.A0 >> 3;
            c.V0  = (uint)(c.V0 | c.A0); /* V0 = V0 | R4 (V0 | R4) */
            m.WriteU16((uint)(c.T0 + 0), (ushort)c.V0);
            c.V0  = (uint)(((int)(uint)c.A3) < 256 ? 1 : 0);
            if(c.V0 == 0)
            {
                break;
            }
            c.T0  = (uint)(c.T0 + 2); /* T0 = T0 + 00000002 (T0 + 0x00000002) */
        }while(true);
        c.T0  = (uint)(c.T0 + 2); /* T0 = T0 + 00000002 (T0 + 0x00000002) */
        // MULT: R20, R18, R0
        { long __p = (long)((int)c.S4) * (long)((int)c.S2); c.LO = (uint)__p; c.HI = (uint)(__p >> 32); };
        c.A3  = 0;
        c.A0  = c.LO;
        // Indices are expanded back to front. Each index byte becomes two bytes in the same
        // buffer, so a front-to-back walk would overwrite index bytes not yet read. Output starts
        // at the last 16-bit slot after the 768-byte palette and moves down 2 per index.
        c.A2  = (uint)(c.A0 + c.T2); /* A2 = R4 + T2 (R4 + T2) */
        c.A2  = (uint)(c.A2 + 767); /* A2 = A2 + 000002FF (A2 + 0x000002FF) */
        c.V0  = c.A0;
        c.V0  = (uint)c.V0 <<  1;
        c.V0  = (uint)(c.V0 + 766); /* V0 = V0 + 000002FE (V0 + 0x000002FE) */
        if((int)c.A0 <= 0)
        {
            c.V1  = (uint)(c.T2 + c.V0);
        }
        else
        {
            c.V1  = (uint)(c.T2 + c.V0);
            do
            {
                c.V0  = m.ReadU8((uint)(c.A2 + 0));
                c.A2  = c.A2 - 1; /* A2 = A2 + FFFFFFFF (A2 + 0xFFFFFFFF) */
                // SLL: V0 = R2, 0x1
                c.V0 = (uint)c.V0 << 1;
                c.V0  = (uint)(c.V0 + c.T1); /* V0 = V0 + T1 (V0 + T1) */
                c.V0  = m.ReadU16((uint)(c.V0 + 0));
                c.A3  = (uint)(c.A3 + 1); /* R7 = R7 + 00000001 (R7 + 0x00000001) */
                m.WriteU16((uint)(c.V1 + 0), (ushort)c.V0);
                c.V0  = (uint)(((int)(uint)c.A3) < ((int)c.A0) ? 1 : 0);
                if(c.V0 == 0)
                {
                    break;
                }
                c.V1  = c.V1 - 2; /* V1 = V1 + FFFFFFFE (V1 + 0xFFFFFFFE) */
            }while(true);
            c.V1  = c.V1 - 2; /* V1 = V1 + FFFFFFFE (V1 + 0xFFFFFFFE) */
        }
        // Pixel data now starts after the 768-byte palette.
        c.T2  = (uint)(c.T2 + 768); /* T2 = T2 + 00000300 (T2 + 0x00000300) */
        L_80049838: ;
        // SLL: A1 = R20, 0x1
        c.A1 = (uint)c.S4 << 1;
        L_800497B0: ;
        // The row stride in bytes is width times 2, since pixels are 16-bit after any conversion.
        // A0 gets stride/4, with a +3 bias so a negative stride rounds toward zero.
        c.V0  = c.A1;
        if((int)c.A1 >= 0)
        {
            c.V1  = c.A1;
        }
        else
        {
            c.V1  = c.A1;
            c.V0  = (uint)(c.A1 + 3); /* V0 = R5 + 00000003 (R5 + 0x00000003) */
        }
        // SRA: R4 = V0, 2 (>>)
        c.A0 = (uint)((int)c.V0 >> 2);
        c.V0  = 0x200;
        // A 512-row image is cut. The upload starts at row 503 and sends 496 rows, so rows 8 to
        // 503 reach video memory. Any other height starts at the last row and sends all rows.
        if(c.S2 != c.V0)
        {
            c.V0  = (uint)(c.S2 - 1); /* V0 = R18 + FFFFFFFF (R18 + 0xFFFFFFFF) */
        }
        else
        {
            c.V0  = (uint)(c.S2 - 1); /* V0 = R18 + FFFFFFFF (R18 + 0xFFFFFFFF) */
            c.V0  = 0x1F7;
            // MULT: R5, V0, R0
            { long __p = (long)((int)c.A1) * (long)((int)c.V0); c.LO = (uint)__p; c.HI = (uint)(__p >> 32); };
            c.S1  = 0x1F0;
            goto L_80049940;
        }
        // MULT: V1, V0, R0
        { long __p = (long)((int)c.V1) * (long)((int)c.V0); c.LO = (uint)__p; c.HI = (uint)(__p >> 32); };
        c.S1  = (uint)c.S2;
        L_80049940: ;
        c.T3  = c.LO;
        // S0 now points at the first row to send: data plus stride times the start row.
        c.S0  = (uint)(c.T2 + c.T3); /* S0 = T2 + R11 (T2 + R11) */
        c.V0  = 1;
        if(c.S1 == 0)
        {
            // The rect height is forced to 1, so each pass sends one row. Rows are read bottom-up
            // while rect y goes up, so the image lands vertically flipped. On return rect y has
            // advanced by the row count and the height stays 1. A zero row count sends nothing but
            // still sets the height to 1.
            m.WriteU16((uint)(c.S3 + 6), (ushort)c.V0);
        }
        else
        {
            m.WriteU16((uint)(c.S3 + 6), (ushort)c.V0);
            // SLL: S2 = R4, 0x2
            c.S2 = (uint)c.A0 << 2;
            do
            {
                c.A0  = c.S3;
                c.A1  = c.S0;
                c.RA  = 0x8004969C;
        LoadImage(c, m);
                // Steps back by the stride rounded down to a multiple of 4. This equals the stride
                // when the width is even and is 2 less when it is odd.
                c.S0  = c.S0 - c.S2;
                c.V0  = m.ReadU16((uint)(c.S3 + 2));
                c.S1  = c.S1 - 1; /* R17 = R17 + FFFFFFFF (R17 + 0xFFFFFFFF) */
                c.V0  = (uint)(c.V0 + 1); /* V0 = V0 + 00000001 (V0 + 0x00000001) */
                if(c.S1 == 0)
                {
                    break;
                }
                m.WriteU16((uint)(c.S3 + 2), (ushort)c.V0);
            }while(true);
            m.WriteU16((uint)(c.S3 + 2), (ushort)c.V0);
        }
        L_80049514: ;
        c.RA  = m.ReadU32((uint)(c.SP + 36));
        c.S4  = m.ReadU32((uint)(c.SP + 32));
        c.S3  = m.ReadU32((uint)(c.SP + 28));
        c.S2  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.SP += 0x28;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800496D4(CpuContext c, IMemory m)
    {
        Enter(0x800496D4); // 0x800496D4
        c.SP -= 0x30;
        m.WriteU32((uint)(c.SP + 0x18), c.S0);
        c.S0  = c.A0;
        m.WriteU32((uint)(c.SP + 0x20), c.S2);
        c.S2  = c.A1;
        m.WriteU32((uint)(c.SP + 0x1C), c.S1);
        c.S1  = 0x800E0000;
        c.S1  = c.S1 - 0x2840;
        c.A0  = c.S1;
        c.A1  = 0;
        c.A2  = c.A1;
        c.A3  = c.S0;
        m.WriteU32((uint)(c.SP + 0x28), c.RA);
        m.WriteU32((uint)(c.SP + 0x24), c.S3);
        // Height is the fifth argument to both default-setup calls and goes at SP+0x10 each time.
        m.WriteU32((uint)(c.SP + 0x10), c.S2);
        c.RA  = 0x80049714;
        SetDefDrawEnv(c, m);
        c.S3  = (uint)(c.S1 + 92);
        c.A0  = c.S3;
        c.A1  = 0;
        c.A2  = c.A1;
        c.A3  = c.S0;
        m.WriteU32((uint)(c.SP + 0x10), c.S2);
        c.RA  = 0x80049730;
        SetDefDispEnv(c, m);
        c.A0  = c.S3;
        c.V1  = (uint)(c.S1 + 100);
        // Halves width and height, adding the sign bit first so negatives round toward zero. 320
        // gives 160, and -3 gives -1.
        c.V0  = (uint)(int)c.S0 >> 31; /* V0 = R16 >> 0000001F (R16 >> 0x0000001F) */
        c.S0  = (uint)(c.S0 + c.V0); /* R16 = R16 + V0 (R16 + V0) */
        // SRA: R16 = R16, 1 (>>)
        c.S0 = (uint)((int)c.S0 >> 1);
        c.V0  = (uint)(int)c.S2 >> 31; /* V0 = R18 >> 0000001F (R18 >> 0x0000001F) */
        c.S2  = (uint)(c.S2 + c.V0); /* R18 = R18 + V0 (R18 + V0) */
        // Clears byte 16 of the DISPENV and byte 24 of the DRAWENV after the default setup filled
        // them.
        m.WriteU8((uint)(c.S1 + 108), (byte)0);
        m.WriteU8((uint)(c.S1 + 24), (byte)0);
        // Screen rect at DISPENV+8: width and height are the halved values, and x and y come from
        // the globals at 0x800FAACC and 0x800FAACE.
        m.WriteU16((uint)(c.V1 + 4), (ushort)c.S0);
        c.V0  = 0x80100000;
        c.V0  = m.ReadU16((uint)(c.V0 - 0x5534));
        c.A1  = 0x80100000;
        c.A1  = m.ReadU16((uint)(c.A1 - 0x5532));
        // SRA: R18 = R18, 1 (>>)
        c.S2 = (uint)((int)c.S2 >> 1);
        m.WriteU16((uint)(c.V1 + 6), (ushort)c.S2);
        m.WriteU16((uint)(c.S1 + 100), (ushort)c.V0);
        m.WriteU16((uint)(c.V1 + 2), (ushort)c.A1);
        c.RA  = 0x8004977C;
        // The display env is applied first, then the draw env; DrawSync(0) and VSync(0) block
        // until both have taken effect.
        PutDispEnv(c, m);
        c.A0  = c.S1;
        c.RA  = 0x80049784;
        PutDrawEnv(c, m);
        c.A0  = 0;
        c.RA  = 0x8004978C;
        DrawSync(c, m);
        c.A0  = 0;
        c.RA  = 0x80049794;
        VSync(c, m);
        c.RA  = m.ReadU32((uint)(c.SP + 40));
        c.S3  = m.ReadU32((uint)(c.SP + 36));
        c.S2  = m.ReadU32((uint)(c.SP + 32));
        c.S1  = m.ReadU32((uint)(c.SP + 28));
        c.S0  = m.ReadU32((uint)(c.SP + 24));
        c.SP += 0x30;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800497B0(CpuContext c, IMemory m)
    {
        Enter(0x800497B0); // 0x800497B0
        c.SP -= 0x20;
        m.WriteU32((uint)(c.SP + 0x18), c.S2);
        c.S2  = 0;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = c.S2;
        c.V0  = 0x80100000;
        c.V0  = (uint)(c.V0 - 0x267C);
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.S0  = (uint)(c.V0 + 48); /* R16 = V0 + 00000030 (V0 + 0x00000030) */
        m.WriteU32((uint)(c.SP + 0x1C), c.RA);
        do
        {
            c.A0  = m.ReadU32((uint)(c.S0 + 4));
            c.V0  = (uint)(c.S1 + 1721); /* V0 = R17 + 000006B9 (R17 + 0x000006B9) */
            if(c.A0 == c.V0)
            {
                c.RA  = 0x800497F0;
                func_8006D644(c, m);
                c.V1  = m.ReadU32((uint)(c.S0 + 0));
                // This is a signed compare, and an equal value counts.
                c.V1  = (uint)(((int)c.V1) < ((int)c.V0) ? 1 : 0);
                if(c.V1 == 0)
                {
                    c.S2  = (uint)(c.S2 + 1); /* R18 = R18 + 00000001 (R18 + 0x00000001) */
                }
            }
            c.S1  = (uint)(c.S1 + 1); /* R17 = R17 + 00000001 (R17 + 0x00000001) */
            c.V0  = (uint)(((int)c.S1) < 2 ? 1 : 0);
            if(c.V0 == 0)
            {
                break;
            }
            c.S0  = (uint)(c.S0 + 1620); /* R16 = R16 + 00000654 (R16 + 0x00000654) */
        }while(true);
        c.S0  = (uint)(c.S0 + 1620); /* R16 = R16 + 00000654 (R16 + 0x00000654) */
        // (S2 ^ 1) < 1 is true only for S2 == 1.
        c.V0  = c.S2 ^ 1; /* V0 = R18 ^ 00000001 (R18 ^ 0x00000001) */
        c.RA  = m.ReadU32((uint)(c.SP + 28));
        c.S2  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.V0  = (uint)(c.V0 < 1 ? 1 : 0);
        c.SP += 0x20;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80049838(CpuContext c, IMemory m)
    {
        Enter(0x80049838); // 0x80049838
        c.SP -= 0x28;
        m.WriteU32((uint)(c.SP + 0x18), c.S2);
        c.S2  = c.A0;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = 1;
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.S0  = 0;
        c.A1  = c.S1;
        c.V0  = 0x80100000;
        m.WriteU32((uint)(c.SP + 0x20), c.RA);
        m.WriteU32((uint)(c.SP + 0x1C), c.S3);
        c.V1  = (uint)(short)m.ReadU16((uint)(c.S2 + 0));
        c.A0  = (uint)(c.V0 - 0x267C);
        // The count is sign-extended, so zero or negative leaves both fighters reset and does
        // nothing more. func_80049940 reads the same stored count.
        m.WriteU32((uint)(c.GP + 0xE18), c.V1);
        do
        {
            m.WriteU32((uint)(c.A0 + 52), (uint)0);
            m.WriteU32((uint)(c.A0 + 48), (uint)0);
            m.WriteU32((uint)(c.A0 + 44), (uint)c.A1);
            c.S0  = (uint)(c.S0 + 1); /* R16 = R16 + 00000001 (R16 + 0x00000001) */
            c.V0  = (uint)(((int)c.S0) < 2 ? 1 : 0);
            if(c.V0 == 0)
            {
                break;
            }
            c.A0  = (uint)(c.A0 + 1620); /* R4 = R4 + 00000654 (R4 + 0x00000654) */
        }while(true);
        c.A0  = (uint)(c.A0 + 1620); /* R4 = R4 + 00000654 (R4 + 0x00000654) */
        c.V0  = m.ReadU32((uint)(c.GP + 0xE18));
        if((int)c.V0 <= 0)
        {
            c.S0  = 0;
        }
        else
        {
            c.S0  = 0;
            c.V0  = 0x80100000;
            c.S3  = (uint)(c.V0 - 0x267C);
            // SLL: V0 = R17, 0x1
            c.V0 = (uint)c.S1 << 1;
            do
            {
                c.V0  = (uint)(c.V0 + c.S2); /* V0 = V0 + R18 (V0 + R18) */
                c.A0  = (uint)(short)m.ReadU16((uint)(c.V0 + 0));
                c.V0  = (uint)(((int)c.A0) < 2 ? 1 : 0);
                if(c.V0 == 0)
                {
                    // SLL: V0 = R4, 0x3
                    c.V0 = (uint)c.A0 << 3;
                }
                else
                {
                    // SLL: V0 = R4, 0x3
                    c.V0 = (uint)c.A0 << 3;
                    c.S1  = (uint)(c.S1 + 1); /* R17 = R17 + 00000001 (R17 + 0x00000001) */
                    // Builds index times 1620 with shifts: 7p, then 27p, then 27p*15*4. Example: p
                    // = 1 gives 1620, the second record.
                    c.V0  = (uint)(c.V0 - c.A0); /* V0 = V0 - R4 (V0 - R4) */
                    // SLL: V0 = V0, 0x2
                    c.V0 = (uint)c.V0 << 2;
                    c.V0  = (uint)(c.V0 - c.A0); /* V0 = V0 - R4 (V0 - R4) */
                    // SLL: V1 = V0, 0x4
                    c.V1 = (uint)c.V0 << 4;
                    c.V1  = (uint)(c.V1 - c.V0); /* V1 = V1 - V0 (V1 - V0) */
                    // SLL: V1 = V1, 0x2
                    c.V1 = (uint)c.V1 << 2;
                    // Fighter 0 gets 1721 and fighter 1 gets 1722. The same 1721+index test is
                    // made by func_800497B0 and func_800499FC.
                    if(c.A0 != 0)
                    {
                        c.V1  = (uint)(c.V1 + c.S3); /* V1 = V1 + R19 (V1 + R19) */
                        c.V0  = 1722;
                    }
                    else
                    {
                        c.V1  = (uint)(c.V1 + c.S3); /* V1 = V1 + R19 (V1 + R19) */
                        c.V0  = 1721;
                    }
                    m.WriteU32((uint)(c.V1 + 52), (uint)c.V0);
                    // SLL: A0 = R17, 0x1
                    c.A0 = (uint)c.S1 << 1;
                    c.A1  = m.ReadU32((uint)(c.V1 + 52));
                    c.A0  = (uint)(c.S2 + c.A0); /* R4 = R18 + R4 (R18 + R4) */
                    m.WriteU32((uint)(c.V1 + 48), (uint)0);
                    c.RA  = 0x80049908;
                    func_80072C00(c, m);
                    // SRA: V0 = V0, 1 (>>)
                    c.V0 = (uint)((int)c.V0 >> 1);
                    c.S1  = (uint)(c.S1 + c.V0); /* R17 = R17 + V0 (R17 + V0) */
                }
                // The count is re-read each pass rather than cached, so a callee changing it
                // alters the loop.
                c.V0  = m.ReadU32((uint)(c.GP + 0xE18));
                c.S0  = (uint)(c.S0 + 1); /* R16 = R16 + 00000001 (R16 + 0x00000001) */
                c.V0  = (uint)(((int)c.S0) < ((int)c.V0) ? 1 : 0);
                if(c.V0 == 0)
                {
                    break;
                }
                // SLL: V0 = R17, 0x1
                c.V0 = (uint)c.S1 << 1;
            }while(true);
            // SLL: V0 = R17, 0x1
            c.V0 = (uint)c.S1 << 1;
        }
        c.RA  = m.ReadU32((uint)(c.SP + 32));
        c.S3  = m.ReadU32((uint)(c.SP + 28));
        c.S2  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.SP += 0x28;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80049940(CpuContext c, IMemory m)
    {
        Enter(0x80049940); // 0x80049940
        c.V0  = m.ReadU32((uint)(c.GP + 0xE18));
        c.SP -= 0x28;
        m.WriteU32((uint)(c.SP + 0x18), c.S2);
        c.S2  = c.A0;
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.S0  = 0;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = c.S0;
        m.WriteU32((uint)(c.SP + 0x20), c.RA);
        if((int)c.V0 <= 0)
        {
            m.WriteU32((uint)(c.SP + 0x1C), c.S3);
        }
        else
        {
            m.WriteU32((uint)(c.SP + 0x1C), c.S3);
            c.V0  = 0x80100000;
            c.S3  = (uint)(c.V0 - 0x267C);
            // SLL: V0 = R16, 0x1
            c.V0 = (uint)c.S0 << 1;
            do
            {
                c.V0  = (uint)(c.V0 + c.S2); /* V0 = V0 + R18 (V0 + R18) */
                c.V1  = (uint)(short)m.ReadU16((uint)(c.V0 + 0));
                c.V0  = (uint)(((int)c.V1) < 2 ? 1 : 0);
                if(c.V0 == 0)
                {
                    // SLL: V0 = V1, 0x3
                    c.V0 = (uint)c.V1 << 3;
                }
                else
                {
                    // SLL: V0 = V1, 0x3
                    c.V0 = (uint)c.V1 << 3;
                    c.S0  = (uint)(c.S0 + 1); /* R16 = R16 + 00000001 (R16 + 0x00000001) */
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: V0 = V0, 0x2
                    c.V0 = (uint)c.V0 << 2;
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: V1 = V0, 0x4
                    c.V1 = (uint)c.V0 << 4;
                    c.V1  = (uint)(c.V1 - c.V0); /* V1 = V1 - V0 (V1 - V0) */
                    // SLL: V1 = V1, 0x2
                    c.V1 = (uint)c.V1 << 2;
                    c.V1  = (uint)(c.V1 + c.S3); /* V1 = V1 + R19 (V1 + R19) */
                    // SLL: A0 = R16, 0x1
                    c.A0 = (uint)c.S0 << 1;
                    c.A1  = m.ReadU32((uint)(c.V1 + 52));
                    c.A0  = (uint)(c.S2 + c.A0); /* R4 = R18 + R4 (R18 + R4) */
                    m.WriteU32((uint)(c.V1 + 48), (uint)0);
                    c.RA  = 0x800499C4;
                    func_80072CA0(c, m);
                    // SRA: V0 = V0, 1 (>>)
                    c.V0 = (uint)((int)c.V0 >> 1);
                    c.S0  = (uint)(c.S0 + c.V0); /* R16 = R16 + V0 (R16 + V0) */
                }
                c.V0  = m.ReadU32((uint)(c.GP + 0xE18));
                c.S1  = (uint)(c.S1 + 1); /* R17 = R17 + 00000001 (R17 + 0x00000001) */
                c.V0  = (uint)(((int)c.S1) < ((int)c.V0) ? 1 : 0);
                if(c.V0 == 0)
                {
                    break;
                }
                // SLL: V0 = R16, 0x1
                c.V0 = (uint)c.S0 << 1;
            }while(true);
            // SLL: V0 = R16, 0x1
            c.V0 = (uint)c.S0 << 1;
        }
        c.RA  = m.ReadU32((uint)(c.SP + 32));
        c.S3  = m.ReadU32((uint)(c.SP + 28));
        c.S2  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.SP += 0x28;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800499FC(CpuContext c, IMemory m)
    {
        Enter(0x800499FC); // 0x800499FC
        c.A2  = 0;
        c.A0  = c.A2;
        c.V0  = 0x80100000;
        c.A1  = (uint)(c.V0 - 0x267C);
        do
        {
            c.V1  = m.ReadU32((uint)(c.A1 + 52));
            c.V0  = (uint)(c.A0 + 1721); /* V0 = R4 + 000006B9 (R4 + 0x000006B9) */
            if(c.V1 == c.V0)
            {
                c.A2  = (uint)(c.A2 + 1); /* R6 = R6 + 00000001 (R6 + 0x00000001) */
            }
            c.A0  = (uint)(c.A0 + 1); /* R4 = R4 + 00000001 (R4 + 0x00000001) */
            c.V0  = (uint)(((int)c.A0) < 2 ? 1 : 0);
            if(c.V0 == 0)
            {
                break;
            }
            c.A1  = (uint)(c.A1 + 1620); /* R5 = R5 + 00000654 (R5 + 0x00000654) */
        }while(true);
        c.A1  = (uint)(c.A1 + 1620); /* R5 = R5 + 00000654 (R5 + 0x00000654) */
        c.V0  = (uint)((0u < c.A2) ? 1 : 0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80049A38(CpuContext c, IMemory m)
    {
        Enter(0x80049A38); // 0x80049A38
        c.SP -= 0x20;
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.S0  = 0;
        c.V0  = 0x80100000;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = (uint)(c.V0 - 0x267C);
        m.WriteU32((uint)(c.SP + 0x18), c.RA);
        do
        {
            c.A0  = c.S1;
            c.A1  = c.S0;
            c.RA  = 0x80049A60;
            func_8004EDF4(c, m);
            c.S0  = (uint)(c.S0 + 1); /* R16 = R16 + 00000001 (R16 + 0x00000001) */
            c.V0  = (uint)(((int)c.S0) < 2 ? 1 : 0);
            if(c.V0 == 0)
            {
                break;
            }
            c.S1  = (uint)(c.S1 + 1620); /* R17 = R17 + 00000654 (R17 + 0x00000654) */
        }while(true);
        c.S1  = (uint)(c.S1 + 1620); /* R17 = R17 + 00000654 (R17 + 0x00000654) */
        c.RA  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.SP += 0x20;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80049A84(CpuContext c, IMemory m)
    {
        Enter(0x80049A84); // 0x80049A84
        c.SP -= 0x20;
        m.WriteU32((uint)(c.SP + 0x14), c.S1);
        c.S1  = c.A0;
        m.WriteU32((uint)(c.SP + 0x18), c.RA);
        m.WriteU32((uint)(c.SP + 0x10), c.S0);
        c.A0  = m.ReadU32((uint)(c.S1 + 52));
        c.V0  = 4;
        if(c.A0 == c.V0)
        {
            c.V0  = 7;
            m.WriteU16((uint)(c.S1 + 1392), (ushort)0);
        }
        else
        {
            c.V0  = 7;
            if(c.A0 == c.V0)
            {
                c.V0  = m.ReadU8((uint)(c.S1 + 6));
                if(c.V0 == 0)
                {
                    c.A0  = 0x80100000;
                    // 0x800FD330 + (A1+1)*1620 equals 0x800FD984 + A1*1620, which is record A1 in
                    // the fighter table.
                    c.A0  = (uint)(c.A0 - 0x2CD0); /* R4 = R4 + FFFFD330 (R4 + 0xFFFFD330) */
                    c.V1  = (uint)(c.A1 + 1); /* V1 = R5 + 00000001 (R5 + 0x00000001) */
                    // SLL: V0 = V1, 0x3
                    c.V0 = (uint)c.V1 << 3;
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: V0 = V0, 0x2
                    c.V0 = (uint)c.V0 << 2;
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: S0 = V0, 0x4
                    c.S0 = (uint)c.V0 << 4;
                    c.S0  = (uint)(c.S0 - c.V0); /* R16 = R16 - V0 (R16 - V0) */
                    // SLL: S0 = R16, 0x2
                    c.S0 = (uint)c.S0 << 2;
                    c.S0  = (uint)(c.S0 + c.A0); /* R16 = R16 + R4 (R16 + R4) */
                    c.A0  = (uint)(short)m.ReadU16((uint)(c.S0 + 16));
                    c.RA  = 0x80049B50;
                    rcos(c, m);
                    // SLL: V1 = V0, 0x4
                    c.V1 = (uint)c.V0 << 4;
                    c.V1  = (uint)(c.V1 - c.V0); /* V1 = V1 - V0 (V1 - V0) */
                    // SLL: V1 = V1, 0x2
                    c.V1 = (uint)c.V1 << 2;
                    c.V0  = m.ReadU16((uint)(c.S1 + 8));
                    // SRA: V1 = V1, 12 (>>)
                    c.V1 = (uint)((int)c.V1 >> 12);
                    c.V0  = (uint)(c.V0 + c.V1); /* V0 = V0 + V1 (V0 + V1) */
                    m.WriteU16((uint)(c.S1 + 8), (ushort)c.V0);
                    // A0 is reloaded for rsin because argument registers do not survive a call.
                    c.A0  = (uint)(short)m.ReadU16((uint)(c.S0 + 16));
                }
                else
                {
                    c.A0  = 0x80100000;
                    c.A0  = (uint)(c.A0 - 0x2CD0); /* R4 = R4 + FFFFD330 (R4 + 0xFFFFD330) */
                    c.V1  = (uint)(c.A1 + 1); /* V1 = R5 + 00000001 (R5 + 0x00000001) */
                    // SLL: V0 = V1, 0x3
                    c.V0 = (uint)c.V1 << 3;
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: V0 = V0, 0x2
                    c.V0 = (uint)c.V0 << 2;
                    c.V0  = (uint)(c.V0 - c.V1); /* V0 = V0 - V1 (V0 - V1) */
                    // SLL: S0 = V0, 0x4
                    c.S0 = (uint)c.V0 << 4;
                    c.S0  = (uint)(c.S0 - c.V0); /* R16 = R16 - V0 (R16 - V0) */
                    // SLL: S0 = R16, 0x2
                    c.S0 = (uint)c.S0 << 2;
                    c.S0  = (uint)(c.S0 + c.A0); /* R16 = R16 + R4 (R16 + R4) */
                    c.A0  = (uint)(short)m.ReadU16((uint)(c.S0 + 16));
                    // A nonzero byte +6 adds 0x800, half of the 4096-unit turn that rcos and rsin
                    // take, which reverses the direction.
                    c.A0  = (uint)(c.A0 + 0x800); /* R4 = R4 + 00000800 (R4 + 0x00000800) */
                    c.RA  = 0x80049AF4;
                    rcos(c, m);
                    // SLL: V1 = V0, 0x4
                    c.V1 = (uint)c.V0 << 4;
                    c.V1  = (uint)(c.V1 - c.V0); /* V1 = V1 - V0 (V1 - V0) */
                    // SLL: V1 = V1, 0x2
                    c.V1 = (uint)c.V1 << 2;
                    c.V0  = m.ReadU16((uint)(c.S1 + 8));
                    // SRA: V1 = V1, 12 (>>)
                    c.V1 = (uint)((int)c.V1 >> 12);
                    c.V0  = (uint)(c.V0 + c.V1); /* V0 = V0 + V1 (V0 + V1) */
                    m.WriteU16((uint)(c.S1 + 8), (ushort)c.V0);
                    c.A0  = (uint)(short)m.ReadU16((uint)(c.S0 + 16));
                    c.A0  = (uint)(c.A0 + 0x800); /* R4 = R4 + 00000800 (R4 + 0x00000800) */
                }
                c.RA  = 0x80049B78;
                rsin(c, m);
                // SLL: V1 = V0, 0x4
                c.V1 = (uint)c.V0 << 4;
                c.V1  = (uint)(c.V1 - c.V0); /* V1 = V1 - V0 (V1 - V0) */
                // SLL: V1 = V1, 0x2
                c.V1 = (uint)c.V1 << 2;
                // Y moves by minus the sine term, so angle 0x400 (rsin 4096) subtracts 60.
                c.V1  = (uint)(0-c.V1); /* V1 = R0 - V1 (0 - V1) */
                c.V0  = m.ReadU16((uint)(c.S1 + 12));
                // SRA: V1 = V1, 12 (>>)
                c.V1 = (uint)((int)c.V1 >> 12);
                c.V0  = (uint)(c.V0 + c.V1); /* V0 = V0 + V1 (V0 + V1) */
                m.WriteU16((uint)(c.S1 + 12), (ushort)c.V0);
            }
        }
        c.RA  = m.ReadU32((uint)(c.SP + 24));
        c.S1  = m.ReadU32((uint)(c.SP + 20));
        c.S0  = m.ReadU32((uint)(c.SP + 16));
        c.SP += 0x20;
    }
}
