/*
 * Runs one setup case on its own. It picks a 1580-byte record using the low 16 bits of S4. It then
 * calls func_80058DEC three times with A1 set to 0, 1 and 2, stores a fixed pointer at record
 * offset 1528, and calls func_80113B24 twenty times for S3. Last, it writes index fields into the
 * record. It has no prologue, yet it reloads S0–S4 and RA from SP+88..108 and pops 112 bytes, so
 * SP must point at a frame laid out like the one func_8011338C builds.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using static RecompOne.Runtime.Context.CpuContextExt;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_80113554(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113554);
        // Multiplies the sign-extended index by 1580 using shifts: 3v, then 99v, 396v, 395v and
        // 1580v. Index 2 lands 3160 bytes past the table base.
        c.V1 = c.S4 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 += c.V1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 = c.S0 << 2;
        c.S0 -= c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 += 12936;
        c.S0 += c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // All three calls get 2048 in the fifth-argument stack slot at SP+16, while the sixth slot
        // stays zero.
        c.S1 = 2048;
        m.WriteU32((uint)(c.SP + 16), c.S1);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611492u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), c.S1);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611520u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), c.S1);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611548u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 12512;
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        c.A0 = c.S3;
    L_801135B8:
        c.A1 = 18;
        c.A2 = 4294967216u;
        c.RA = 2148611580u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_801135B8;

    L_801137AC:
        c.A0 = c.S3;
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 2148204544u;
        c.A0 += 12936;
        c.A1 = c.V0 << 1;
        c.A1 += c.V0;
        c.V1 = c.A1 << 5;
        c.A1 += c.V1;
        c.A1 = c.A1 << 2;
        c.A1 -= c.V0;
        c.A1 = c.A1 << 2;
        c.A1 += c.A0;
        c.A2 = 2148204544u;
        c.A2 -= 11472;
        // Computes (S3 + 1) * 1620 through 7n, 28n, 27n, 432n, 405n and 1620n.
        c.V1 = c.S3 + 1;
        c.A0 = c.V1 << 3;
        c.A0 -= c.V1;
        c.A0 = c.A0 << 2;
        c.A0 -= c.V1;
        c.V1 = c.A0 << 4;
        c.V1 -= c.A0;
        c.V1 = c.V1 << 2;
        c.V1 += c.A2;
        m.WriteU16((uint)(c.A1 + 1522), (ushort)c.S3);
        m.WriteU16((uint)(c.A1 + 1520), (ushort)c.S4);
        c.A0 = (uint)m.ReadU16((uint)(c.V1 + 52));
        
        c.V1 = 1;
        m.WriteU8((uint)(c.A1 + 1569), (byte)c.V1);
        m.WriteU16((uint)(c.A1 + 1532), (ushort)c.A0);
        c.RA = m.ReadU32((uint)(c.SP + 108));
        c.S4 = m.ReadU32((uint)(c.SP + 104));
        c.S3 = m.ReadU32((uint)(c.SP + 100));
        c.S2 = m.ReadU32((uint)(c.SP + 96));
        c.S1 = m.ReadU32((uint)(c.SP + 92));
        c.S0 = m.ReadU32((uint)(c.SP + 88));
        c.SP += 112;
    }
}
