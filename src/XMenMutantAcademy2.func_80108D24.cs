/*
 * Gets a slot from func_80043984 as func_80108AA4 does and records it at 2148204544 minus 20056.
 * For any slot other than -1 it fills the 64-byte record, with the word at +56 set to 0x80108F34,
 * the number ptr_80108F34 passes to CallRing.Enter. The first argument goes with the slot to
 * func_80013E14. The second argument, an index n, selects entry n of the 1620-stride table at
 * 2148204544 minus 9852 and entry n of an 80-byte-stride table at 2148335616 plus 25072.
 * func_8007FB10 fills a stack buffer from those entries, its halfwords become the record's +8, +10
 * and +12, and func_8006D400 then gets the record and 2.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108d24
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108D24(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108D24u);
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        c.RA = 2148568392u;
        func_80043984(c, m);
        c.V1 = 2148204544;
        c.S2 = c.V0;
        c.V0 = 4294967295;
        // A result of -1 leaves the record untouched; only the global copy of the slot is written.
        if (c.S2 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S2);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S2);
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.RA = 2148568424u;
            func_80013E14(c, m);
            // func_80010D3C receives n+1 and 4, as in func_80108AA4, and its result becomes the
            // halfword at +2.
            c.S1 = c.S3 + 1u;
            c.A0 = c.S1;
            c.A1 = 4u;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 3352;
            c.S0 = c.S2 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760;
            c.V0 = c.V0 - 28876;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 2148568468u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            // Unlike func_80108AA4, the three values passed to func_8006D58C are fixed at 128.
            c.A1 = 128u;
            c.A2 = 128u;
            c.A3 = 128u;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 2148568492u;
            func_8006D58C(c, m);
            // 11472 minus 9852 is exactly 1620, so entry n+1 of the table at minus 11472 is the
            // same memory as entry n of the table at minus 9852. Its byte +6 picks the branch
            // below.
            c.A0 = 2148204544;
            c.A0 = c.A0 - 11472;
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            // A zero byte selects the word at +24 of the 80-byte entry, and a nonzero byte selects
            // +12. n*80 is built as ((n<<2)+n)<<4, so n = 2 gives offset 160.
            if (c.V0 == 0u)
            {
                c.V1 = 2148335616;
            }
            else
            {
                c.V1 = 2148335616;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 12);
                c.V0 = c.S3 << 3;
                goto L_80108E50;
            }
            c.V1 = c.V1 + 25072;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 24);
            c.V0 = c.S3 << 3;
            // Both branches arrive here with V0 = 8n. The lines below finish 1620n to address the
            // table entry passed to func_8007FB10.
            L_80108E50:
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 2148204544;
            c.S0 = c.S0 - 9852;
            c.A0 = c.A0 + c.S0;
            // A1 points func_8007FB10 at a buffer at SP+24, whose halfwords at SP+32, +34 and +36
            // are read afterwards. A3 and the argument slots at SP+16 and SP+20 are zero.
            c.A1 = c.SP + 24;
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 2148568664u;
            func_8007FB10(c, m);
            c.V0 = 2148204544;
            c.V0 = c.V0 - 3352;
            // The record address is rebuilt because S1 was reused for n+1 above.
            c.V1 = c.S2 << 6;
            c.S1 = c.V1 + c.V0;
            c.V0 = 65;
            c.RA = 2148568692u;
            m.WriteU16(c.S1 + 32, (ushort)c.V0);
            func_8003246C(c, m);
            c.V0 = c.V0 & 255u;
            c.A0 = c.S3 + 1u;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A0;
            c.A0 = c.V1 << 4;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.S0 = c.S0 + c.A0;
            // S0 holds the minus-9852 base plus (n+1)*1620. Subtracting 1604 lands 16 bytes into
            // entry n, the same +16 halfword that func_80108AA4 reads from entry n+1 of the
            // minus-11472 table.
            c.V1 = (uint)m.ReadU16(c.S0 - 1604);
            c.V1 = c.V1 & 4095u;
            c.V1 = c.V1 - 2048u;
            // A 12-bit value above 2048 keeps A2 = -(r+1). Otherwise A2 becomes r+1 and the 65 at
            // +32 becomes -65.
            if ((int)c.V1 > 0)
            {
                c.A2 = ~(0u | c.V0);
            }
            else
            {
                c.A2 = ~(0u | c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
                c.A2 = 0u - c.A2;
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32, (ushort)c.V0);
            }
            m.WriteU16(c.S1 + 34, (ushort)0);
            m.WriteU16(c.S1 + 36, (ushort)0);
            // The record's +8, +10 and +12 take the buffer's halfwords at offsets 8, 10 and 12.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            c.A0 = c.S1;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            c.A1 = 2u;
            m.WriteU16(c.A0 + 10, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            // Both +20 and +22 get 2000 here, where func_80108AA4 puts 3000 in +22.
            c.V0 = 2000;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 4294967196;
            m.WriteU16(c.A0 + 24, (ushort)0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, (ushort)0);
            m.WriteU16(c.A0 + 18, (ushort)c.A2);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            m.WriteU16(c.A0 + 52, (ushort)c.S3);
            c.RA = 2148568856u;
            // The +12 store is made before the call, so every field is written when func_8006D400
            // runs.
            m.WriteU16(c.A0 + 12, (ushort)c.V1);
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
        return;
    }
}
