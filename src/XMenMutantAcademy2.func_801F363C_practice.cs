/*
 * Looks up one CD file with CdSearchFile, using the name pointer stored at 0x8009B8B8. It writes
 * the file's sector span as halfwords: the value func_80087ECC returns for the found CdlFILE goes
 * to 0x8009B8B4, and the last sector of the file goes to 0x8009B8B6.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.N64.Funcs;
using static RecompOne.Runtime.N64.GTE;
using static Recompiled.Bios;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F363C_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F363CU);
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = 0;
        c.V0 = 0x800A0000;
        c.V0 = c.V0 - 18256;
        m.WriteU32(c.SP + 40, c.S0);
        c.S0 = c.V0 + 6;
        m.WriteU32(c.SP + 48, c.RA);
        while (true)
        {
            c.A1 = m.ReadU32(c.S0 + 2);
            c.A0 = c.SP + 16;
            c.RA = 0x801F3668;
            CdSearchFile(c, m);
            if (c.V0 == 0)
            {
                // A zero return means no file was found, and the entry is left untouched.
                break;
            }

            c.A0 = c.SP + 16;
            c.RA = 0x801F3678;
            func_80087ECC(c, m);
            c.V1 = m.ReadU32(c.SP + 20);
            c.S1 = c.S1 + 1;
            m.WriteU16(c.S0 - 2, (ushort)c.V0);
            // The CdlFILE size at SP+20 is in bytes, and shifting by 11 gives 2048-byte sectors.
            // Example: a start of 1000 and a size of 10240 store 1000 and 1004.
            c.V1 = c.V1 >> 11;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 - 1;
            m.WriteU16(c.S0, (ushort)c.V0);
            // S1 becomes 1 after the first success, so each call fills at most one 16-byte entry.
            if ((int)c.S1 > 0)
            {
                c.S0 = c.S0 + 16;
                break;
            }

            c.S0 = c.S0 + 16;
        }

        c.RA = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }
}
