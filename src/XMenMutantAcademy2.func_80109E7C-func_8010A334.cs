/*
 * Takes an entry index in A0 and finds that entry in a table of 1620-byte records based at
 * 0x8023D330. From whether the 12-bit field at record offset 0x10 is above or below 0x800, it
 * picks a sign and a matching ±300 offset. It then calls func_8007FB10 to fill a stack buffer, and
 * reads two signed halfwords from that buffer as a base point. Next it tests the record's words at
 * 0x34 and 0x30 against five fixed code and range pairs; for each match it calls func_8003246C and
 * then passes the shifted base point to func_8005E164. func_8010A334 only passes its own address
 * to CallRing.Enter.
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
        /// The entry index arrives in A0 and is kept in S3 for the whole routine. RA and S0 through
        /// S4 are saved in the frame and restored before returning, so the caller gets those
        /// registers back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109E7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109E7C);
            // Reserves a 0x70-byte frame. SP+0x10 and SP+0x14 are outgoing stack-argument slots,
            // SP+0x18 onward is the buffer that func_8007FB10 fills, and 0x58 to 0x6C hold the
            // saved registers.
            c.SP  = c.SP - 0x70;
            // S3 has to be saved here, before the next line overwrites it with the index. The
            // other saved registers are not touched until after their own saves further down.
            m.WriteU32(c.SP + 0x64, c.S3);
            c.S3  = c.A0;
            c.A0  = 0x80240000;
            c.A0  = c.A0 - 0x2CD0;
            // The shift and subtract chain multiplies n = index+1 by 1620 through the steps 7n,
            // 28n, 27n, 432n, 405n, 1620n. For index 0 this gives 0x8023D330 + 1620 = 0x8023D984.
            c.V0  = c.S3 + 0x1;
            c.V1  = c.V0 << 3;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.V1  = c.V1 - c.V0;
            c.V0  = c.V1 << 4;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 + c.A0;
            m.WriteU32(c.SP + 0x6C, c.RA);
            m.WriteU32(c.SP + 0x68, c.S4);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x5C, c.S1);
            m.WriteU32(c.SP + 0x58, c.S0);
            // Only the low 12 bits are compared with 0x800. A field of 0x900 is positive and gives
            // S4 = 300 and S2 = 1. A field of 0x700 is negative and gives S4 = 0xFFFFFED4 (-300)
            // and S2 = -1.
            c.V0  = (uint) m.ReadU16(c.V0 + 0x10);
            c.V0  = c.V0 & 0xFFF;
            c.V0  = c.V0 - 0x800;
            if ((int)(c.V0) > 0)
            {
                c.S4  = 0x12C;
                c.S2  = 1;
                c.V0  = c.S3 << 3;
            }
            else if ((int)(c.V0) >= 0)
            {
                c.V0  = c.S3 << 3;
            }
            else
            {
                c.V0  = c.S3 << 3;
                c.S4  = 0xFFFFFED4;
                c.S2  = 0xFFFFFFFF;
            }
            // This applies the same 1620 stride to the bare index. Adding it to 0x8023D984, which
            // is one stride above 0x8023D330, produces the same record address as the check above.
            c.V0  = c.V0 - c.S3;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.S3;
            c.A0  = c.V0 << 4;
            c.A0  = c.A0 - c.V0;
            c.A0  = c.A0 << 2;
            c.S0  = 0x80240000;
            c.S0  = c.S0 - 0x267C;
            c.A0  = c.A0 + c.S0;
            // Sets up the arguments for func_8007FB10. A0 is the record, A1 is the stack buffer at
            // SP+0x18, A3 and both stack slots are zero, and A2 is the word at +0x1C of an 80-byte
            // entry in the table at 0x802661F0.
            c.A1  = c.SP + 0x18;
            c.V1  = 0x80260000;
            c.V1  = c.V1 + 0x61F0;
            // The index times 5, shifted left by 4, is the index times 80. This is the stride of
            // the second table.
            c.V0  = c.S3 << 2;
            c.V0  = c.V0 + c.S3;
            c.V0  = c.V0 << 4;
            c.V0  = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.A2  = m.ReadU32(c.V0 + 0x1C);
            c.A3  = 0;
            c.RA  = 0x80109F54;
            func_8007FB10(c, m);
            // S0 drops back to 0x8023D330. Each later block recomputes the record address from
            // there and reads the words at 0x34 and 0x30 again, so any change a callee makes to
            // them is picked up.
            c.S0  = c.S0 - 0x654;
            c.V1  = c.S3 + 0x1;
            c.V0  = c.V1 << 3;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.V1;
            c.V1  = c.V0 << 4;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.A0  = c.V1 + c.S0;
            c.V1  = m.ReadU32(c.A0 + 0x34);
            c.V0  = 0xAE;
            if (c.V1 == c.V0)
            {
                c.V0  = m.ReadU32(c.A0 + 0x30);
                c.V0  = c.V0 - 0x5;
                // Subtracting first and then comparing unsigned tests a whole range at once. Word
                // minus 5 below 7 accepts 5 to 11; a word of 3 wraps to a huge value and fails.
                c.V0  = (uint)((c.V0 < 0x7u) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0  = 0x80240000;
                    c.RA  = 0x80109FAC;
                    // Only the low six bits of this call's V0 result are used after it returns.
                    func_8003246C(c, m);
                    // Sets up func_8005E164's arguments. A1 is -50 and A3 is the sign from S2. A0
                    // is the first halfword plus the ±300 offset. A2 is the second halfword plus
                    // (result & 0x3F) minus 32, which lies between -32 and 31. For example, a
                    // result of 0x47 gives 7 - 32 = -25.
                    c.A1  = 0xFFFFFFCE;
                    c.A3  = c.S2;
                    c.V0  = c.V0 & 0x3F;
                    // These halfwords at SP+0x20 and SP+0x24 lie inside the buffer that
                    // func_8007FB10 was given. They are sign-extended before the offsets are
                    // added.
                    c.A0  = (uint)(short) m.ReadU16(c.SP + 0x20);
                    c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                    c.A0  = c.A0 + c.S4;
                    c.A2  = c.A2 + c.V0;
                    c.A2  = c.A2 - 0x20;
                    c.RA  = 0x80109FD0;
                    func_8005E164(c, m);
                }
            }
            c.A0  = 0x80240000;
            c.A0  = c.A0 - 0x2CD0;
            c.V1  = c.S3 + 0x1;
            c.V0  = c.V1 << 3;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.V1;
            c.V1  = c.V0 << 4;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.A0  = c.V1 + c.A0;
            c.V1  = m.ReadU32(c.A0 + 0x34);
            c.V0  = 0xDC;
            // This is the second pair: code 0xDC with the word at 0x30 between 4 and 9.
            if (c.V1 == c.V0)
            {
                c.V0  = m.ReadU32(c.A0 + 0x30);
                c.V0  = c.V0 - 0x4;
                c.V0  = (uint)((c.V0 < 0x6u) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0  = 0x80240000;
                    c.RA  = 0x8010A02C;
                    func_8003246C(c, m);
                    c.A1  = 0xFFFFFFCE;
                    c.A3  = c.S2;
                    c.V0  = c.V0 & 0x3F;
                    c.A0  = (uint)(short) m.ReadU16(c.SP + 0x20);
                    c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                    c.A0  = c.A0 + c.S4;
                    c.A2  = c.A2 + c.V0;
                    c.A2  = c.A2 - 0x20;
                    c.RA  = 0x8010A050;
                    func_8005E164(c, m);
                }
            }
            c.A0  = 0x80240000;
            c.A0  = c.A0 - 0x2CD0;
            c.V1  = c.S3 + 0x1;
            c.V0  = c.V1 << 3;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.V1;
            c.V1  = c.V0 << 4;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.S0  = c.V1 + c.A0;
            c.S1  = m.ReadU32(c.S0 + 0x34);
            c.V0  = 0xD0;
            // Code 0xD0 allows two checks: a word at 0x30 of 0 to 2, and, further down, a word of
            // 15 to 18.
            if (c.S1 != c.V0)
            {
                // A0 is reloaded with 0x80240000 on every path out of this block, so the
                // subtraction after it gives 0x8023D330 again.
                c.A0  = 0x80240000;
            }
            else
            {
                c.A0  = 0x80240000;
                c.V0  = m.ReadU32(c.S0 + 0x30);
                c.V0  = (uint)((c.V0 < 0x3u) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.RA  = 0x8010A0A8;
                    func_8003246C(c, m);
                    c.A1  = 0xFFFFFFCE;
                    c.A3  = c.S2;
                    c.V0  = c.V0 & 0x3F;
                    c.A0  = (uint)(short) m.ReadU16(c.SP + 0x20);
                    c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                    c.A0  = c.A0 + c.S4;
                    c.A2  = c.A2 + c.V0;
                    c.A2  = c.A2 - 0x20;
                    c.RA  = 0x8010A0CC;
                    func_8005E164(c, m);
                }
                // The code is read again after the possible calls, so the second range applies
                // only if offset 0x34 still holds 0xD0.
                c.V0  = m.ReadU32(c.S0 + 0x34);
                if (c.V0 != c.S1)
                {
                    c.A0  = 0x80240000;
                }
                else
                {
                    c.A0  = 0x80240000;
                    c.V0  = m.ReadU32(c.S0 + 0x30);
                    c.V0  = c.V0 - 0xF;
                    c.V0  = (uint)((c.V0 < 0x4u) ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.RA  = 0x8010A0FC;
                        func_8003246C(c, m);
                        c.A1  = 0xFFFFFFCE;
                        c.A3  = c.S2;
                        c.V0  = c.V0 & 0x3F;
                        c.V1  = m.ReadU32(c.S0 + 0x30);
                        c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                        // Here the x offset is 50 times (word - 14) and replaces the ±300 offset.
                        // A word of 15 adds 50 and a word of 18 adds 200. The sign in S2 is still
                        // passed in A3.
                        c.V1  = c.V1 - 0xE;
                        c.A0  = c.V1 << 1;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 3;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 1;
                        c.A2  = c.A2 + c.V0;
                        c.V1  = (uint)(short) m.ReadU16(c.SP + 0x20);
                        c.A2  = c.A2 - 0x20;
                        c.A0  = c.V1 + c.A0;
                        c.RA  = 0x8010A13C;
                        func_8005E164(c, m);
                        c.A0  = 0x80240000;
                    }
                }
            }
            c.A0  = c.A0 - 0x2CD0;
            c.V1  = c.S3 + 0x1;
            c.V0  = c.V1 << 3;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.V1;
            c.V1  = c.V0 << 4;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.S0  = c.V1 + c.A0;
            c.S1  = m.ReadU32(c.S0 + 0x34);
            c.V0  = 0xD1;
            // Code 0xD1 works the same way as 0xD0, with ranges 0 to 2 and then 17 to 20.
            if (c.S1 != c.V0)
            {
                c.A0  = 0x80240000;
            }
            else
            {
                c.A0  = 0x80240000;
                c.V0  = m.ReadU32(c.S0 + 0x30);
                c.V0  = (uint)((c.V0 < 0x3u) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.RA  = 0x8010A194;
                    func_8003246C(c, m);
                    c.A1  = 0xFFFFFFCE;
                    c.A3  = c.S2;
                    c.V0  = c.V0 & 0x3F;
                    c.A0  = (uint)(short) m.ReadU16(c.SP + 0x20);
                    c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                    c.A0  = c.A0 + c.S4;
                    c.A2  = c.A2 + c.V0;
                    c.A2  = c.A2 - 0x20;
                    c.RA  = 0x8010A1B8;
                    func_8005E164(c, m);
                }
                c.V0  = m.ReadU32(c.S0 + 0x34);
                if (c.V0 != c.S1)
                {
                    c.A0  = 0x80240000;
                }
                else
                {
                    c.A0  = 0x80240000;
                    c.V0  = m.ReadU32(c.S0 + 0x30);
                    c.V0  = c.V0 - 0x11;
                    c.V0  = (uint)((c.V0 < 0x4u) ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.RA  = 0x8010A1E8;
                        func_8003246C(c, m);
                        c.A1  = 0xFFFFFFCE;
                        c.A3  = c.S2;
                        c.V0  = c.V0 & 0x3F;
                        c.V1  = m.ReadU32(c.S0 + 0x30);
                        c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                        // Word 17 gives an offset of 50 and word 20 gives 200.
                        c.V1  = c.V1 - 0x10;
                        c.A0  = c.V1 << 1;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 3;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 1;
                        c.A2  = c.A2 + c.V0;
                        c.V1  = (uint)(short) m.ReadU16(c.SP + 0x20);
                        c.A2  = c.A2 - 0x20;
                        c.A0  = c.V1 + c.A0;
                        c.RA  = 0x8010A228;
                        func_8005E164(c, m);
                        c.A0  = 0x80240000;
                    }
                }
            }
            c.A0  = c.A0 - 0x2CD0;
            c.V1  = c.S3 + 0x1;
            c.V0  = c.V1 << 3;
            c.V0  = c.V0 - c.V1;
            c.V0  = c.V0 << 2;
            c.V0  = c.V0 - c.V1;
            c.V1  = c.V0 << 4;
            c.V1  = c.V1 - c.V0;
            c.V1  = c.V1 << 2;
            c.S0  = c.V1 + c.A0;
            c.S1  = m.ReadU32(c.S0 + 0x34);
            c.V0  = 0xD2;
            // Code 0xD2 has ranges 0 to 2 and then 19 to 22. The x offset is 50 times (word - 18),
            // so word 19 gives 50 and word 22 gives 200.
            if (c.S1 == c.V0)
            {
                c.V0  = m.ReadU32(c.S0 + 0x30);
                c.V0  = (uint)((c.V0 < 0x3u) ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.RA  = 0x8010A280;
                    func_8003246C(c, m);
                    c.A1  = 0xFFFFFFCE;
                    c.A3  = c.S2;
                    c.V0  = c.V0 & 0x3F;
                    c.A0  = (uint)(short) m.ReadU16(c.SP + 0x20);
                    c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                    c.A0  = c.A0 + c.S4;
                    c.A2  = c.A2 + c.V0;
                    c.A2  = c.A2 - 0x20;
                    c.RA  = 0x8010A2A4;
                    func_8005E164(c, m);
                }
                c.V0  = m.ReadU32(c.S0 + 0x34);
                // This code check repeats the 0x34 re-read as in the earlier blocks. As the last
                // block, it does not reload A0.
                if (c.V0 == c.S1)
                {
                    c.V0  = m.ReadU32(c.S0 + 0x30);
                    c.V0  = c.V0 - 0x13;
                    c.V0  = (uint)((c.V0 < 0x4u) ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.RA  = 0x8010A2D4;
                        func_8003246C(c, m);
                        c.A1  = 0xFFFFFFCE;
                        c.A3  = c.S2;
                        c.V0  = c.V0 & 0x3F;
                        c.V1  = m.ReadU32(c.S0 + 0x30);
                        c.A2  = (uint)(short) m.ReadU16(c.SP + 0x24);
                        c.V1  = c.V1 - 0x12;
                        c.A0  = c.V1 << 1;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 3;
                        c.A0  = c.A0 + c.V1;
                        c.A0  = c.A0 << 1;
                        c.A2  = c.A2 + c.V0;
                        c.V1  = (uint)(short) m.ReadU16(c.SP + 0x20);
                        c.A2  = c.A2 - 0x20;
                        c.A0  = c.V1 + c.A0;
                        c.RA  = 0x8010A314;
                        func_8005E164(c, m);
                    }
                }
            }
            // Restores the saved registers from the frame slots they were written to, then
            // releases the 0x70 bytes.
            c.RA  = m.ReadU32(c.SP + 0x6C);
            c.S4  = m.ReadU32(c.SP + 0x68);
            c.S3  = m.ReadU32(c.SP + 0x64);
            c.S2  = m.ReadU32(c.SP + 0x60);
            c.S1  = m.ReadU32(c.SP + 0x5C);
            c.S0  = m.ReadU32(c.SP + 0x58);
            c.SP  = c.SP + 0x70;
        }

        /// <summary>
        /// func_8010A334 only passes its address to CallRing.Enter. It changes no register in the
        /// context and no memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A334(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A334);
        }
    }
}
