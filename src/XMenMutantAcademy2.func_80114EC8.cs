/*
 * Sets up a slot driven by ptr_801150D8, but only while the byte count at 0x800AB268 is not 2 and
 * func_80043984 returns a slot other than -1. A0 is an index into two tables: 1620-byte records
 * from 0x800AD984 and 80-byte rows of words at 0x800D61F0. A1, together with byte 6 of the record,
 * picks column 13 with -75 or column 10 with 75. The table word, the record and a stack buffer go
 * to func_8007FB10, and the buffer's halfwords at offsets 8, 10 and 12 become the slot's 0x8, 0xA
 * and 0xC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80114EC8(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114EC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114EC8);
            c.SP -= 0x70u;
            m.WriteU32((c.SP + 0x64), c.S3);
            c.S3 = c.A0;
            m.WriteU32((c.SP + 0x5C), c.S1);
            c.S1 = c.A1;
            m.WriteU32((c.SP + 0x68), c.S4);
            c.S4 = c.A2;
            c.V0 = 0x800B0000u;
            c.V1 = m.ReadU8((c.V0 - 0x4D98u));
            c.V0 = 0x2u;
            m.WriteU32((c.SP + 0x6C), c.RA);
            m.WriteU32((c.SP + 0x60), c.S2);
            m.WriteU32((c.SP + 0x58), c.S0);
            // When the count equals 2, nothing is claimed and 0x800AB1A8 is left untouched.
            if (c.V1 != c.V0)
            {
                c.RA = 0x80114F08;
                func_80043984(c, m);
                c.V1 = 0x800B0000u;
                c.S0 = c.V0;
                c.V0 = 0xFFFFFFFFu;
                // The slot number is stored before the -1 check, as in func_80114A9C.
                m.WriteU32((c.V1 - 0x4E58u), c.S0);
                if (c.S0 != c.V0)
                {
                    c.A0 = 0x800B0000u;
                    c.A0 -= 0x2CD0u;
                    c.V0 = (c.S3 + 0x1);
                    // The shifts and subtractions multiply by 1620: x*8-x is 7x, times 4 is 28x,
                    // minus x is 27x, times 15 is 405x, times 4 is 1620x.
                    c.V1 = (c.V0 << 3);
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = (c.V1 << 4);
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    // (index+1)*1620 from 0x800AD330 equals index*1620 from 0x800AD984 below, so
                    // byte 6 comes from the record later passed to func_8007FB10; index 2 gives
                    // 0x800AE62C either way.
                    c.V0 += c.A0;
                    c.V1 = m.ReadU8((c.V0 + 0x6));
                    c.V0 = 0x1u;
                    // Column 13 with -75 is taken when A1 is nonzero and the byte is 1, or A1 is
                    // zero and the byte is not 1; the other two cases take column 10 with 75.
                    if ((c.S1 != c.ZERO) == (c.V1 == c.V0))
                    {
                        c.S1 = 0xD;
                        c.S2 = 0xFFFFFFB5;
                    }
                    else
                    {
                        c.S1 = 0xA;
                        c.S2 = 0x4B;
                    }
                    c.V0 = (c.S3 << 3);
                    c.V0 -= c.S3;
                    c.V0 <<= 2;
                    c.V0 -= c.S3;
                    c.V1 = (c.V0 << 4);
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.A0 = 0x800B0000u;
                    c.A0 -= 0x267Cu;
                    c.A0 = (c.V1 + c.A0);
                    c.A1 = (c.SP + 0x18);
                    c.A3 = c.ZERO;
                    c.T0 = 0x800B0000u;
                    c.A2 = 0x800D0000u;
                    c.A2 += 0x61F0u;
                    // The table word is at 0x800D61F0 + index*80 + column*4, so index 1 with
                    // column 10 reads 0x800D6268.
                    c.V1 = (c.S1 << 2);
                    c.V0 = (c.S3 << 2);
                    c.V0 = (c.V0 + c.S3);
                    c.V0 = (c.V0 << 4);
                    c.V1 = (c.V1 + c.V0);
                    c.V0 = m.ReadU8((c.T0 - 0x4D98u));
                    c.V1 = (c.V1 + c.A2);
                    // func_8007FB10 gets two zero words as its fifth and sixth arguments and zero
                    // in A3, while ptr_801150D8 repeats the call with A3 taken from offset 0x20.
                    m.WriteU32((c.SP + 0x10), c.ZERO);
                    m.WriteU32((c.SP + 0x14), c.ZERO);
                    c.A2 = m.ReadU32((c.V1 + 0));
                    c.V0 = (c.V0 + 0x1);
                    // The count rises once per slot set up here, and ptr_801150D8 lowers it again
                    // when that slot ends.
                    m.WriteU8((c.T0 - 0x4D98u), (byte)c.V0);
                    c.RA = 0x80115020;
                    func_8007FB10(c, m);
                    c.A0 = (c.S3 + 0x1);
                    c.A1 = 0x4;
                    c.V0 = 0x800B0000u;
                    c.V0 -= 0xD18u;
                    c.S0 <<= 6;
                    c.S0 += c.V0;
                    c.V0 = 0x80110000u;
                    c.V0 += 0x50D8u;
                    m.WriteU32((c.S0 + 0x38), c.V0);
                    c.RA = 0x80115048;
                    func_80010D3C(c, m);
                    c.A0 = c.S0;
                    c.A1 = 0x80;
                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
                    c.RA = 0x80115060;
                    func_8006D58C(c, m);
                    // ptr_801150D8 reads 0x20 and 0x22 back to rebuild the same func_8007FB10
                    // call, and counts 0x24, set from A2, down to zero.
                    m.WriteU16((c.S0 + 0x20), (ushort)c.S2);
                    m.WriteU16((c.S0 + 0x22), (ushort)c.S1);
                    m.WriteU16((c.S0 + 0x24), (ushort)c.S4);
                    // The buffer passed as A1=SP+0x18 is read back here: SP+0x20, 0x22 and 0x24
                    // are its offsets 8, 10 and 12.
                    c.V0 = m.ReadU16((c.SP + 0x20));
                    c.A0 = c.S0;
                    m.WriteU16((c.A0 + 0x8), (ushort)c.V0);
                    c.V0 = m.ReadU16((c.SP + 0x22));
                    c.A1 = 0x2;
                    m.WriteU16((c.A0 + 0xA), (ushort)c.V0);
                    c.V1 = m.ReadU16((c.SP + 0x24));
                    c.V0 = 0x1C00u;
                    m.WriteU16((c.A0 + 0x14), (ushort)c.V0);
                    m.WriteU16((c.A0 + 0x16), (ushort)c.V0);
                    c.V0 = 0x1F4u;
                    m.WriteU16((c.A0 + 0x18), (ushort)c.ZERO);
                    m.WriteU8((c.A0 + 0x4), (byte)c.ZERO);
                    m.WriteU16((c.A0 + 0xE), (ushort)c.ZERO);
                    m.WriteU16((c.A0 + 0x12), (ushort)c.ZERO);
                    m.WriteU16((c.A0 + 0x1E), (ushort)c.V0);
                    // 0x34 keeps the index so ptr_801150D8 finds the same record and table row.
                    m.WriteU16((c.A0 + 0x34), (ushort)c.S3);
                    m.WriteU16((c.A0 + 0xC), (ushort)c.V1);
                    c.RA = 0x801150B8;
                    func_8006D400(c, m);
                }
            }
            c.RA = m.ReadU32((c.SP + 0x6C));
            c.S4 = m.ReadU32((c.SP + 0x68));
            c.S3 = m.ReadU32((c.SP + 0x64));
            c.S2 = m.ReadU32((c.SP + 0x60));
            c.S1 = m.ReadU32((c.SP + 0x5C));
            c.S0 = m.ReadU32((c.SP + 0x58));
            c.SP += 0x70;
        }
    }
}
