/*
 * With A0 equal to 1, reads 585 words into a stack buffer with CdGetSector and gets a value for it
 * from func_80087ECC. That value is compared with halfword 6 of the structure returned by
 * func_800684BC, minus 5. Once the value reaches that limit, it issues CdControlF command 9,
 * clears 0x800AAA84 and calls func_80068D90 with 4. Any other A0 passes the string at 0x801EFB7C
 * to FntPrint.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801F30CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F30CCu);
        c.SP = c.SP - 2368u;
        c.V0 = 1u;
        m.WriteU32(c.SP + 2364u, c.RA);
        m.WriteU32(c.SP + 2360u, c.S0);
        if (c.A0 != c.V0) goto L_801F315C;
        // 585 words are 2340 bytes, which fit between SP+16 and the saved S0 at SP+2360.
        c.A0 = c.SP + 16u;
        c.A1 = 585u;
        c.RA = 0x801F30ECu;
        CdGetSector(c, m);
        c.A0 = c.SP + 16u;
        c.RA = 0x801F30F4u;
        func_80087ECC(c, m);
        c.S0 = c.V0;
        c.RA = 0x801F30FCu;
        func_800684BC(c, m);
        c.V0 = (uint)m.ReadU16(c.V0 + 6u);
        c.V0 = c.V0 - 5u;
        // The comparison is signed. With a halfword of 20, values of 15 or more take the
        // CdControlF branch.
        c.S0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
        if (c.S0 != 0) goto L_801F31A0;
        c.A0 = 9u;
        c.A1 = 0u;
        c.RA = 0x801F3120u;
        CdControlF(c, m);
        c.V0 = 0x800B0000u;
        m.WriteU32(c.V0 - 21884u, 0u);
        c.A0 = 4u;
        c.RA = 0x801F3130u;
        func_80068D90(c, m);
        goto L_801F31A0;
    L_801F315C:
        c.A0 = 0x801F0000u;
        c.A0 = c.A0 - 1156u;
        c.RA = 0x801F3144u;
        FntPrint(c, m);
    L_801F31A0:
        c.RA = m.ReadU32(c.SP + 2364u);
        c.S0 = m.ReadU32(c.SP + 2360u);
        c.SP = c.SP + 2368u;
    }
}
