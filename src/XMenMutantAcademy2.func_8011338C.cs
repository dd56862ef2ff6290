/*
 * Clears and sets up one 1580-byte record in a fixed table, then runs a setup step chosen by the
 * second argument. func_80057280's return value, kept whole in S4, picks the record through its
 * low 16 bits. The first argument, kept in S3, picks entries in two tables with 1620-byte entries
 * and in one table with 80-byte entries. The second argument becomes a byte written to three
 * record offsets, and for values -1 through 12 it also indexes a 14-entry jump table. Each local
 * case makes three func_80058DEC calls and twenty func_80113B24 calls. Every local path ends in a
 * shared tail that writes indices into the record and releases the 112-byte frame.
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
    public static void func_8011338C(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011338C);
        // Builds a 112-byte frame. S0–S4 and RA are saved at offsets 88–108, SP+16 and SP+20 are
        // the fifth and sixth argument slots, and SP+24 is a buffer for func_8007FB10.
        c.SP -= 112;
        m.WriteU32((uint)(c.SP + 100), c.S3);
        // S3 keeps the first argument and S2 the second, since the argument registers are reused
        // by every call below.
        c.S3 = c.A0;
        m.WriteU32((uint)(c.SP + 96), c.S2);
        c.S2 = c.A1;
        m.WriteU32((uint)(c.SP + 108), c.RA);
        m.WriteU32((uint)(c.SP + 104), c.S4);
        m.WriteU32((uint)(c.SP + 92), c.S1);
        m.WriteU32((uint)(c.SP + 88), c.S0);
        // Each call is preceded by loading RA with the address just past it, so a callee that
        // saves or reads RA sees the expected return point.
        c.RA = 2148610996u;
        func_80057280(c, m);
        // S4 keeps func_80057280's full return value, but only its low 16 bits, sign-extended,
        // choose the record. A return of 0xFFFF gives index -1 and an address 1580 bytes below the
        // base.
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // Multiplies the index by 1580 using shifts: 3v, 99v, 396v, 395v, 1580v. Index 1 gives the
        // record at base + 1580, and the result stays in S1 for the memset.
        c.V0 = c.S0 << 1;
        c.V0 += c.S0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544u;
        c.V1 += 12936;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 2148611064u;
        // Zeroes all 1580 bytes of the record first, so every field starts at zero before the
        // steps below fill it in.
        memset(c, m);
        // func_80112748 receives the sign-extended record index itself, not the record's address.
        c.A0 = c.S0;
        c.RA = 2148611072u;
        func_80112748(c, m);
        c.A0 = 2148204544u;
        c.A0 -= 11472;
        // Computes (S3 + 1) * 1620 as 7n, 28n, 27n, 432n, 405n, 1620n. With S3 = 0 this reads
        // entry 1, 1620 bytes past the base that sits 11472 below the shared base.
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        c.V0 = (uint)m.ReadU16((uint)(c.V0 + 16));
        
        // Keeps the low 12 bits (0–4095) of the halfword at offset 16 and subtracts 2048. A value
        // of 3000 leaves 952 > 0 and selects 1024, while any value of 2048 or less leaves ≤ 0 and
        // selects 3072.
        c.V0 &= 4095;
        c.V0 -= 2048;
        if ((int)c.V0 <= 0) {
            goto L_80113440;
        }
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 1024;
        goto L_8011344C;
    L_80113440:
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 3072;
    L_8011344C:
        c.A3 = c.A1;
        c.RA = 2148611168u;
        // func_800584E4 gets the record address, 0, the chosen 1024 or 3072, and 0.
        func_800584E4(c, m);
        // Computes S3 * 1620, this time without the +1, for a table based 9852 below the shared
        // base. That entry's address goes to func_8007FB10 as A0.
        c.V0 = c.S3 << 3;
        c.V0 -= c.S3;
        c.V0 = c.V0 << 2;
        c.V0 -= c.S3;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 -= 9852;
        c.A0 = c.V1 + c.A0;
        // func_8007FB10 fills the frame buffer that starts at SP+24. Its fifth argument is -70,
        // its sixth is zero and A3 is zero.
        c.A1 = c.SP + 24;
        c.V0 = 4294967226u;
        c.V1 = 2148335616u;
        c.V1 += 25072;
        m.WriteU32((uint)(c.SP + 16), c.V0);
        // Computes S3 * 80 as (S3 * 5) << 4 to pick an 80-byte entry, whose word at offset 56
        // becomes A2. S3 = 2 reads offset 216 from that table base.
        c.V0 = c.S3 << 2;
        c.V0 += c.S3;
        c.V0 = c.V0 << 4;
        c.V0 += c.V1;
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.A2 = m.ReadU32((uint)(c.V0 + 56));
        
        c.A3 = 0;
        c.RA = 2148611260u;
        func_8007FB10(c, m);
        // S1 takes the second argument as the case selector for the jump table, while S2 supplies
        // the byte stored below.
        c.S1 = c.S2;
        // Selectors -1 and 12 both clear S2, so they store 0 in the three record bytes. Any other
        // selector stores its own low byte, so 5 stores 5.
        c.V0 = 4294967295u;
        if (c.S1 == c.V0) {
            goto L_801134B8;
        }
        c.V0 = 12;
        if (c.S1 != c.V0) {
            c.V1 = c.S4 << 16;
            goto L_801134C0;
        }
        c.V1 = c.S4 << 16;
    L_801134B8:
        c.S2 = 0;
        c.V1 = c.S4 << 16;
    L_801134C0:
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
        // Reads three signed halfwords at SP+32, 34 and 36, which are offsets 8, 10 and 12 of the
        // buffer func_8007FB10 filled. Passes them with the record address to func_800584D4.
        c.A1 = (uint)(short)m.ReadU16((uint)(c.SP + 32));
        c.A2 = (uint)(short)m.ReadU16((uint)(c.SP + 34));
        c.A3 = (uint)(short)m.ReadU16((uint)(c.SP + 36));
        c.A0 = c.S0;
        c.RA = 2148611356u;
        func_800584D4(c, m);
        // Adds 1 to the selector and does an unsigned compare against 14, which admits -1 through
        // 12 because -1 wraps to 0. Selectors such as 13 or -2 fail and jump straight to the tail.
        c.V1 = c.S1 + 1;
        c.V0 = (uint)(c.V1 < 14 ? 1 : 0);
        // These three byte stores come before the range branch, so every selector gets them. Some
        // cases below overwrite them.
        m.WriteU8((uint)(c.S0 + 1216), (byte)c.S2);
        
        m.WriteU8((uint)(c.S0 + 1272), (byte)c.S2);
        
        if (c.V0 == 0) {
            m.WriteU8((uint)(c.S0 + 1328), (byte)c.S2);
            goto L_80113CE4;
        }
        m.WriteU8((uint)(c.S0 + 1328), (byte)c.S2);
        // Loads the 4-byte jump-table word at (S1 + 1) * 4 from a fixed base, so selector 3 reads
        // offset 16.
        c.V0 = 2148597760u;
        c.V0 += 19504;
        c.V1 = c.V1 << 2;
        c.V1 += c.V0;
        c.V0 = m.ReadU32((uint)c.V1);
        
        {
            // Each known target leads to one of the case labels below. Any other value goes to
            // Dispatcher.Call, and this method returns straight after it.
            uint switchVal = c.V0;
            if (switchVal <= 2148611968u) {
                if (switchVal <= 2148611604u) {
                    if (switchVal == 2148611412u) { goto L_80113554; }
                    if (switchVal == 2148611604u) { goto L_801135FC; }
                } else {
                    if (switchVal == 2148611792u) { goto L_801136D0; }
                    if (switchVal == 2148611968u) { goto L_801137B0; }
                }
            } else if (switchVal <= 2148612368u) {
                if (switchVal == 2148612168u) { goto L_80113910; }
                if (switchVal == 2148612368u) { goto L_80113A08; }
            } else {
                if (switchVal == 2148612572u) { goto L_80113B10; }
                if (switchVal == 2148612752u) { goto L_80113CE4; }
            }
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            return;
        }

    // This case calls func_80058DEC three times with A1 = 0, 1, 2 and 2048 in the SP+16 slot. It
    // stores a pointer at record offset 1528, then calls func_80113B24 twenty times with A1 = 18
    // and A2 = -80.
    L_80113554:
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
        // S1 holds 2048 only during the three calls and is then reset to serve as the loop
        // counter.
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

    L_801135FC:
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
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611680u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611708u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611736u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 12152;
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        c.A0 = c.S3;
    L_801136D4:
        c.A1 = 18;
        c.A2 = 4294967216u;
        c.RA = 2148611768u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_801136D4;

    L_801136D0:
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
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611868u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611896u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148611924u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.A0 = c.S3;
    L_801136F4:
        c.A1 = 10;
        c.A2 = 4294967216u;
        c.RA = 2148611944u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_801136F4;

    L_801137B0:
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
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612044u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612072u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612100u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 12908;
        m.WriteU8((uint)(c.S0 + 1216), (byte)0);
        
        m.WriteU8((uint)(c.S0 + 1272), (byte)0);
        
        m.WriteU8((uint)(c.S0 + 1328), (byte)0);
        
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        c.A0 = c.S3;
    L_80113904:
        c.A1 = 22;
        c.A2 = 4294967216u;
        c.RA = 2148612144u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_80113904;

    L_80113910:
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
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612244u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612272u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1024;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612300u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 11904;
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        m.WriteU8((uint)(c.S0 + 1216), (byte)0);
        
        m.WriteU8((uint)(c.S0 + 1272), (byte)0);
        
        m.WriteU8((uint)(c.S0 + 1328), (byte)0);
        
        c.A0 = c.S3;
    L_80113A04:
        c.A1 = 10;
        c.A2 = 4294967216u;
        c.RA = 2148612344u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_80113A04;

    L_80113A08:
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
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612444u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612472u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612500u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 11604;
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        c.V0 = 1;
        m.WriteU8((uint)(c.S0 + 1216), (byte)c.V0);
        
        m.WriteU8((uint)(c.S0 + 1272), (byte)c.V0);
        
        m.WriteU8((uint)(c.S0 + 1328), (byte)c.V0);
        
        c.A0 = c.S3;
    L_80113B0C:
        c.A1 = 23;
        c.A2 = 4294967216u;
        c.RA = 2148612548u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_80113B0C;

    L_80113B10:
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
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612648u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612676u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16), 0u);
        m.WriteU32((uint)(c.SP + 20), 0u);
        c.RA = 2148612704u;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 2148597760u;
        c.V0 += 12152;
        m.WriteU32((uint)(c.S0 + 1528), c.V0);
        c.A0 = c.S3;
    L_80113C10:
        c.A1 = 18;
        c.A2 = 4294967191u;
        c.RA = 2148612736u;
        func_80113B24(c, m);
        c.S1 += 1;
        c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
        if (c.V0 == 0) {
            goto L_801137AC;
        }
        c.A0 = c.S3;
        goto L_80113C10;

    L_801137AC:
        c.A0 = c.S3;
    L_80113CE4:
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
        c.V1 = c.S3 + 1;
        c.A0 = c.V1 << 3;
        c.A0 -= c.V1;
        c.A0 = c.A0 << 2;
        c.A0 -= c.V1;
        c.V1 = c.A0 << 4;
        c.V1 -= c.A0;
        c.V1 = c.V1 << 2;
        c.V1 += c.A2;
        // Writes S3's low 16 bits to offset 1522 and the record index to 1520. Sets byte 1569 to 1
        // and copies the entry's halfword at offset 52 into offset 1532.
        m.WriteU16((uint)(c.A1 + 1522), (ushort)c.S3);
        m.WriteU16((uint)(c.A1 + 1520), (ushort)c.S4);
        c.A0 = (uint)m.ReadU16((uint)(c.V1 + 52));
        
        c.V1 = 1;
        m.WriteU8((uint)(c.A1 + 1569), (byte)c.V1);
        m.WriteU16((uint)(c.A1 + 1532), (ushort)c.A0);
        // Restores RA and S0–S4 from the frame and releases its 112 bytes. V0 is left holding the
        // sign-extended record index computed above.
        c.RA = m.ReadU32((uint)(c.SP + 108));
        c.S4 = m.ReadU32((uint)(c.SP + 104));
        c.S3 = m.ReadU32((uint)(c.SP + 100));
        c.S2 = m.ReadU32((uint)(c.SP + 96));
        c.S1 = m.ReadU32((uint)(c.SP + 92));
        c.S0 = m.ReadU32((uint)(c.SP + 88));
        c.SP += 112;
    }
}
