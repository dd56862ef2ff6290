/*
 * Four entry points run one shared sequence on a 1580-byte record chosen by the signed low
 * halfword of S3 in the table at 0x800B0000 + 12936. They differ only in the value written at
 * SP+20 before both func_80058DEC calls, which is also the default angle in S2: 0, -400, -600 or
 * -800. After those calls each method stores S5 and S3 into the record and works out a point 250
 * units from the record's values at offsets 1492 and 1494, along angle S2; S7 replaces S2 unless
 * S7 is -1, and the 1492 part is mirrored when S6 is not positive. That point goes to
 * func_80112774, then func_8005E630 gets fixed constants and the 1492 value shifted by 200 toward
 * the same side. Finally a halfword from a 1620-byte table indexed by S5 + 1 is copied into the
 * record and its byte at 1569 is set to 1. Callers must set S3, S5, S6 and S7 and leave a 144-byte
 * stack frame, whose saved registers each method restores before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Thunking;
using static RecompOne.Runtime.HintIntrinsics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Uses 0 both as the SP+20 argument and as the default for S2. Inputs are S3 (only its low 16
    /// bits, sign-extended, select the record), S5 (stored at 1522, used as a table index and as
    /// the first argument of both later calls), S6 (its sign picks the side) and S7 (angle
    /// override, where -1 means none). On return V0 holds the sign-extended index, and SP and the S
    /// registers are restored from the frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111E94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111e94u);
        // Shifting left 16 and then arithmetic right 16 keeps only the low halfword of S3 as a
        // signed value, so 0x0001FFFF gives -1.
        c.V1 = w(w(c.S3) << 16);
        c.V1 = w(sw(c.V1) >> 16);
        // These shifts and adds compute 1580 times the index: 3v, 99v, 396v, 395v, then 1580v.
        // Index 2 gives 3160 bytes; a negative index lands below the table base.
        c.S0 = w(w(c.V1) << 1);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.V1));
        c.S0 = w(w(c.S0) << 2);
        // Record address = 0x800B0000 + 12936 + 1580 * index, kept in S0 for both calls below.
        c.V0 = (uint)((0x800B0000u));
        c.V0 = w(w(c.V0) + 12936);
        c.S0 = w(w(c.S0) + w(c.V0));
        // First func_80058DEC call: A0 is the record, A1 = 0, A2 = A3 = 0, and the fifth and sixth
        // arguments sit in the stack slots at SP+16 and SP+20, both 0 here.
        c.A0 = w(c.S0);
        c.A1 = w(0);
        c.A2 = w(c.A1);
        c.A3 = w(c.A1);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(0));
        // RA is loaded with the address execution would continue from, as a MIPS jal does, before
        // the callee runs.
        c.RA = (uint)(0x80111ee0u);
        func_80058DEC(c, m);
        // The second call repeats the first with A1 = 1. A0 and the stack slots are set again
        // because the first call may have changed them.
        c.A0 = w(c.S0);
        c.A1 = w(1);
        c.A2 = w(0);
        c.A3 = w(c.A2);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(0));
        c.RA = (uint)(0x80111efcu);
        func_80058DEC(c, m);
        // S2 is the angle fed to rcos and rsin and stored at SP+16 for func_80112774; it stays 0
        // here unless S7 replaces it.
        c.S2 = w(0);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) + 12936);
        // Recomputes the same record address into S0, with A1 holding the table base.
        c.A0 = w(w(c.S3) << 16);
        c.A0 = w(sw(c.A0) >> 16);
        c.V0 = w(w(c.A0) << 1);
        c.V0 = w(w(c.V0) + w(c.A0));
        c.V1 = w(w(c.V0) << 5);
        c.V0 = w(w(c.V0) + w(c.V1));
        c.V0 = w(w(c.V0) << 2);
        c.V0 = w(w(c.V0) - w(c.A0));
        c.V0 = w(w(c.V0) << 2);
        c.S0 = w(w(c.V0) + w(c.A1));
        c.V0 = w(4294967295u);
        m.WriteU16(w(w(c.S0) + 1522), (ushort)((ushort)(c.S5)));
        // A value of -1 in S7 keeps the default angle. Both branches store the low halfword of S3
        // at offset 1520, so only the S2 update differs.
        if (w(c.S7) == w(c.V0))
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
        }
        else
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
            c.S2 = w(c.S7);
        }
        // This is a signed test, so an S6 of 0 or below takes the mirrored branch, where the 1492
        // term and the shift in S4 are negated.
        if (sw(c.S6) > sw(0))
        {
            // A0 is set again after rcos, because the call may change it.
            c.A0 = w(c.S2);
            c.RA = (uint)(0x8011211cu);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(200);
            // Multiplies the rcos result in V0 by 250 (31v, 124v, 125v, 250v). After the
            // arithmetic shift right by 12, a result of 4096 gives 250 and 2048 gives 125.
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            // S1 = signed halfword at offset 1492 plus the scaled cosine term; it becomes A1 for
            // func_80112774.
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112148u);
            rsin(c, m);
            // Applies the same 250 scaling to the rsin result. The shift by 12 and the add of
            // offset 1494 happen after the branches join.
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
        }
        else
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x80112168u);
            rcos(c, m);
            c.A0 = w(c.S2);
            // On this side S4 is -200 (4294967096 as a 32-bit value), so func_8005E630 later gets
            // the 1492 value minus 200.
            c.S4 = w(4294967096u);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            // The product is negated before the arithmetic shift, which rounds toward negative
            // infinity. For 250 * 4095 = 1023750 the other branch gives 249, but here the result
            // is -250.
            c.V1 = w(0u - w(c.V1));
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112198u);
            rsin(c, m);
            // Negating the rsin result here and the product again below cancels out, so the 1494
            // term equals the one on the positive branch.
            c.V0 = w(0u - w(c.V0));
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
        }
        // A2 = signed halfword at offset 1494 plus the scaled sine term.
        c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1494))));
        c.V1 = w(sw(c.V1) >> 12);
        c.A2 = w(w(c.V1) + w(c.V0));
        c.A1 = w(c.S1);
        c.V1 = (uint)((0x800B0000u));
        c.V1 = w(w(c.V1) + 12936);
        // S1 now holds the sign-extended index and S0 the record address again; S1 ends up in V0
        // at return.
        c.S1 = w(w(c.S3) << 16);
        c.S1 = w(sw(c.S1) >> 16);
        c.S0 = w(w(c.S1) << 1);
        c.S0 = w(w(c.S0) + w(c.S1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.S1));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) + w(c.V1));
        // func_80112774 gets A0 = S5, A1 and A2 the offset point, A3 the signed halfword at 1496,
        // and S2 at SP+16.
        c.A3 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.A0 = w(c.S5);
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.S2));
        c.RA = (uint)(0x80112204u);
        func_80112774(c, m);
        // func_8005E630 gets A0 = S5, A1 = the 1492 value plus S4, A2 = the 1496 value and A3 =
        // 6000. Six stack words follow at SP+16 to SP+36: 6000, 255, 64, 210, 5 and -50
        // (4294967246 as a 32-bit value).
        c.A0 = w(c.S5);
        c.A3 = w(6000);
        c.A1 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
        c.A2 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.V0 = w(c.A3);
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.V0));
        c.V0 = w(255);
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.V0));
        c.V0 = w(64);
        m.WriteU32(w(w(c.SP) + 24), (uint)(c.V0));
        c.V0 = w(210);
        m.WriteU32(w(w(c.SP) + 28), (uint)(c.V0));
        c.V0 = w(5);
        m.WriteU32(w(w(c.SP) + 32), (uint)(c.V0));
        c.V0 = w(4294967246u);
        m.WriteU32(w(w(c.SP) + 36), (uint)(c.V0));
        c.A1 = w(w(c.A1) + w(c.S4));
        c.RA = (uint)(0x8011224Cu);
        func_8005E630(c, m);
        c.V0 = w(c.S1);
        // This second table at 0x800B0000 - 11472 has 1620-byte entries indexed by S5 + 1, built
        // as 27v and then 1620v. S5 = 0 reads the halfword at base + 1620 + 52; S5 = -1 reads
        // entry 0.
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) - 11472);
        c.V1 = w(w(c.S5) + 1);
        c.A0 = w(w(c.V1) << 3);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.A0 = w(w(c.A0) << 2);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.V1 = w(w(c.A0) << 4);
        c.V1 = w(w(c.V1) - w(c.A0));
        c.V1 = w(w(c.V1) << 2);
        c.V1 = w(w(c.V1) + w(c.A1));
        c.A0 = w(m.ReadU16(w(w(c.V1) + 52)));
        c.V1 = w(1);
        // Sets the byte at 1569 to 1 and stores the zero-extended table halfword at 1532.
        m.WriteU8(w(w(c.S0) + 1569), (byte)(c.V1));
        m.WriteU16(w(w(c.S0) + 1532), (ushort)((ushort)(c.A0)));
        // Restores RA and S0 to S7 from SP+104 to SP+136 and releases 144 bytes. SP must already
        // point at that frame on entry, since nothing here reserves it.
        c.RA = w(m.ReadU32(w(w(c.SP) + 136)));
        c.S7 = w(m.ReadU32(w(w(c.SP) + 132)));
        c.S6 = w(m.ReadU32(w(w(c.SP) + 128)));
        c.S5 = w(m.ReadU32(w(w(c.SP) + 124)));
        c.S4 = w(m.ReadU32(w(w(c.SP) + 120)));
        c.S3 = w(m.ReadU32(w(w(c.SP) + 116)));
        c.S2 = w(m.ReadU32(w(w(c.SP) + 112)));
        c.S1 = w(m.ReadU32(w(w(c.SP) + 108)));
        c.S0 = w(m.ReadU32(w(w(c.SP) + 104)));
        c.SP = w(w(c.SP) + 144);
        return;
    }
    /// <summary>
    /// Same sequence as call_80111E94, but passes -400 (4294966896) in both SP+20 slots and uses
    /// -400 as the default S2 angle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111F04(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111f04u);
        c.V1 = w(w(c.S3) << 16);
        c.V1 = w(sw(c.V1) >> 16);
        c.S0 = w(w(c.V1) << 1);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.V1));
        c.S0 = w(w(c.S0) << 2);
        c.V0 = (uint)((0x800B0000u));
        c.V0 = w(w(c.V0) + 12936);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.A0 = w(c.S0);
        c.A1 = w(0);
        c.A2 = w(c.A1);
        c.A3 = w(c.A1);
        // S1 carries -400 through both func_80058DEC calls and is read again afterwards. This
        // relies on the callees keeping S1, since S registers are callee-saved under the MIPS
        // convention.
        c.S1 = w(4294966896u);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x8011202cu);
        func_80058DEC(c, m);
        c.A0 = w(c.S0);
        c.A1 = w(1);
        c.A2 = w(0);
        c.A3 = w(c.A2);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x80112048u);
        func_80058DEC(c, m);
        // The default angle is -400 rather than 0, and an S7 other than -1 still overrides it.
        c.S2 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) + 12936);
        c.A0 = w(w(c.S3) << 16);
        c.A0 = w(sw(c.A0) >> 16);
        c.V0 = w(w(c.A0) << 1);
        c.V0 = w(w(c.V0) + w(c.A0));
        c.V1 = w(w(c.V0) << 5);
        c.V0 = w(w(c.V0) + w(c.V1));
        c.V0 = w(w(c.V0) << 2);
        c.V0 = w(w(c.V0) - w(c.A0));
        c.V0 = w(w(c.V0) << 2);
        c.S0 = w(w(c.V0) + w(c.A1));
        c.V0 = w(4294967295u);
        m.WriteU16(w(w(c.S0) + 1522), (ushort)((ushort)(c.S5)));
        // The S7 test and the store at 1520 behave as in call_80111E94.
        if (w(c.S7) == w(c.V0))
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
        }
        else
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
            c.S2 = w(c.S7);
        }
        // With S2 = -400, the rcos and rsin results scaled by 250 and shifted by 12 place the
        // point off the record's 1492 and 1494 values.
        if (sw(c.S6) > sw(0))
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x8011211cu);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(200);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112148u);
            rsin(c, m);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
        }
        else
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x80112168u);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(4294967096u);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112198u);
            rsin(c, m);
            c.V0 = w(0u - w(c.V0));
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
        }
        // The sine term is added to offset 1494 after the branches join, the same on both sides.
        c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1494))));
        c.V1 = w(sw(c.V1) >> 12);
        c.A2 = w(w(c.V1) + w(c.V0));
        c.A1 = w(c.S1);
        c.V1 = (uint)((0x800B0000u));
        c.V1 = w(w(c.V1) + 12936);
        c.S1 = w(w(c.S3) << 16);
        c.S1 = w(sw(c.S1) >> 16);
        c.S0 = w(w(c.S1) << 1);
        c.S0 = w(w(c.S0) + w(c.S1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.S1));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.A3 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.A0 = w(c.S5);
        // The SP+16 slot holds the angle actually used, -400 or S7.
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.S2));
        c.RA = (uint)(0x80112204u);
        func_80112774(c, m);
        c.A0 = w(c.S5);
        c.A3 = w(6000);
        c.A1 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
        c.A2 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.V0 = w(c.A3);
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.V0));
        c.V0 = w(255);
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.V0));
        c.V0 = w(64);
        m.WriteU32(w(w(c.SP) + 24), (uint)(c.V0));
        c.V0 = w(210);
        m.WriteU32(w(w(c.SP) + 28), (uint)(c.V0));
        c.V0 = w(5);
        m.WriteU32(w(w(c.SP) + 32), (uint)(c.V0));
        c.V0 = w(4294967246u);
        m.WriteU32(w(w(c.SP) + 36), (uint)(c.V0));
        // The 1492 value is shifted by +200 or -200 depending on the S6 branch taken earlier.
        c.A1 = w(w(c.A1) + w(c.S4));
        c.RA = (uint)(0x8011224Cu);
        func_8005E630(c, m);
        c.V0 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) - 11472);
        c.V1 = w(w(c.S5) + 1);
        c.A0 = w(w(c.V1) << 3);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.A0 = w(w(c.A0) << 2);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.V1 = w(w(c.A0) << 4);
        c.V1 = w(w(c.V1) - w(c.A0));
        c.V1 = w(w(c.V1) << 2);
        c.V1 = w(w(c.V1) + w(c.A1));
        // Reads the unsigned halfword at offset 52 of the S5 + 1 entry, as in call_80111E94.
        c.A0 = w(m.ReadU16(w(w(c.V1) + 52)));
        c.V1 = w(1);
        m.WriteU8(w(w(c.S0) + 1569), (byte)(c.V1));
        m.WriteU16(w(w(c.S0) + 1532), (ushort)((ushort)(c.A0)));
        // Same 144-byte frame release as the other entry points.
        c.RA = w(m.ReadU32(w(w(c.SP) + 136)));
        c.S7 = w(m.ReadU32(w(w(c.SP) + 132)));
        c.S6 = w(m.ReadU32(w(w(c.SP) + 128)));
        c.S5 = w(m.ReadU32(w(w(c.SP) + 124)));
        c.S4 = w(m.ReadU32(w(w(c.SP) + 120)));
        c.S3 = w(m.ReadU32(w(w(c.SP) + 116)));
        c.S2 = w(m.ReadU32(w(w(c.SP) + 112)));
        c.S1 = w(m.ReadU32(w(w(c.SP) + 108)));
        c.S0 = w(m.ReadU32(w(w(c.SP) + 104)));
        c.SP = w(w(c.SP) + 144);
        return;
    }
    /// <summary>
    /// Same sequence again, with -600 (4294966696) at SP+20 for both calls and as the default angle
    /// in S2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111F4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111f4cu);
        c.V1 = w(w(c.S3) << 16);
        c.V1 = w(sw(c.V1) >> 16);
        c.S0 = w(w(c.V1) << 1);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.V1));
        c.S0 = w(w(c.S0) << 2);
        c.V0 = (uint)((0x800B0000u));
        c.V0 = w(w(c.V0) + 12936);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.A0 = w(c.S0);
        c.A1 = w(0);
        c.A2 = w(c.A1);
        c.A3 = w(c.A1);
        // S1 = -600 is reused after the calls as the default S2, so the callees must keep S1.
        c.S1 = w(4294966696u);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x8011202cu);
        func_80058DEC(c, m);
        c.A0 = w(c.S0);
        c.A1 = w(1);
        c.A2 = w(0);
        c.A3 = w(c.A2);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x80112048u);
        func_80058DEC(c, m);
        // Default angle -600 unless S7 holds a value other than -1.
        c.S2 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) + 12936);
        c.A0 = w(w(c.S3) << 16);
        c.A0 = w(sw(c.A0) >> 16);
        c.V0 = w(w(c.A0) << 1);
        c.V0 = w(w(c.V0) + w(c.A0));
        c.V1 = w(w(c.V0) << 5);
        c.V0 = w(w(c.V0) + w(c.V1));
        c.V0 = w(w(c.V0) << 2);
        c.V0 = w(w(c.V0) - w(c.A0));
        c.V0 = w(w(c.V0) << 2);
        c.S0 = w(w(c.V0) + w(c.A1));
        c.V0 = w(4294967295u);
        m.WriteU16(w(w(c.S0) + 1522), (ushort)((ushort)(c.S5)));
        if (w(c.S7) == w(c.V0))
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
        }
        else
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
            c.S2 = w(c.S7);
        }
        // An S6 of 0 or below mirrors the cosine term and sets S4 to -200.
        if (sw(c.S6) > sw(0))
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x8011211cu);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(200);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112148u);
            rsin(c, m);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
        }
        else
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x80112168u);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(4294967096u);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112198u);
            rsin(c, m);
            c.V0 = w(0u - w(c.V0));
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
        }
        c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1494))));
        c.V1 = w(sw(c.V1) >> 12);
        c.A2 = w(w(c.V1) + w(c.V0));
        c.A1 = w(c.S1);
        c.V1 = (uint)((0x800B0000u));
        c.V1 = w(w(c.V1) + 12936);
        c.S1 = w(w(c.S3) << 16);
        c.S1 = w(sw(c.S1) >> 16);
        c.S0 = w(w(c.S1) << 1);
        c.S0 = w(w(c.S0) + w(c.S1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.S1));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.A3 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.A0 = w(c.S5);
        // The SP+16 slot for func_80112774 holds -600 or the S7 override.
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.S2));
        c.RA = (uint)(0x80112204u);
        func_80112774(c, m);
        c.A0 = w(c.S5);
        c.A3 = w(6000);
        c.A1 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
        c.A2 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.V0 = w(c.A3);
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.V0));
        c.V0 = w(255);
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.V0));
        c.V0 = w(64);
        m.WriteU32(w(w(c.SP) + 24), (uint)(c.V0));
        c.V0 = w(210);
        m.WriteU32(w(w(c.SP) + 28), (uint)(c.V0));
        c.V0 = w(5);
        m.WriteU32(w(w(c.SP) + 32), (uint)(c.V0));
        c.V0 = w(4294967246u);
        m.WriteU32(w(w(c.SP) + 36), (uint)(c.V0));
        // A1 = 1492 value ± 200 for func_80058DEC's sibling call func_8005E630, matching the side
        // chosen by S6.
        c.A1 = w(w(c.A1) + w(c.S4));
        c.RA = (uint)(0x8011224Cu);
        func_8005E630(c, m);
        c.V0 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) - 11472);
        c.V1 = w(w(c.S5) + 1);
        c.A0 = w(w(c.V1) << 3);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.A0 = w(w(c.A0) << 2);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.V1 = w(w(c.A0) << 4);
        c.V1 = w(w(c.V1) - w(c.A0));
        c.V1 = w(w(c.V1) << 2);
        c.V1 = w(w(c.V1) + w(c.A1));
        c.A0 = w(m.ReadU16(w(w(c.V1) + 52)));
        c.V1 = w(1);
        // The record byte at 1569 is set to 1 after the table halfword is fetched from the S5 + 1
        // entry.
        m.WriteU8(w(w(c.S0) + 1569), (byte)(c.V1));
        m.WriteU16(w(w(c.S0) + 1532), (ushort)((ushort)(c.A0)));
        c.RA = w(m.ReadU32(w(w(c.SP) + 136)));
        c.S7 = w(m.ReadU32(w(w(c.SP) + 132)));
        c.S6 = w(m.ReadU32(w(w(c.SP) + 128)));
        c.S5 = w(m.ReadU32(w(w(c.SP) + 124)));
        c.S4 = w(m.ReadU32(w(w(c.SP) + 120)));
        c.S3 = w(m.ReadU32(w(w(c.SP) + 116)));
        c.S2 = w(m.ReadU32(w(w(c.SP) + 112)));
        c.S1 = w(m.ReadU32(w(w(c.SP) + 108)));
        c.S0 = w(m.ReadU32(w(w(c.SP) + 104)));
        c.SP = w(w(c.SP) + 144);
        return;
    }
    /// <summary>
    /// Same sequence again, with -800 (4294966496) at SP+20 for both calls and as the default angle
    /// in S2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111F94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111f94u);
        c.V1 = w(w(c.S3) << 16);
        c.V1 = w(sw(c.V1) >> 16);
        c.S0 = w(w(c.V1) << 1);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.V1));
        c.S0 = w(w(c.S0) << 2);
        c.V0 = (uint)((0x800B0000u));
        c.V0 = w(w(c.V0) + 12936);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.A0 = w(c.S0);
        c.A1 = w(0);
        c.A2 = w(c.A1);
        c.A3 = w(c.A1);
        // S1 = -800 feeds both SP+20 slots and the default S2, so all three uses share one value.
        c.S1 = w(4294966496u);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x8011202cu);
        func_80058DEC(c, m);
        c.A0 = w(c.S0);
        c.A1 = w(1);
        c.A2 = w(0);
        c.A3 = w(c.A2);
        m.WriteU32(w(w(c.SP) + 16), (uint)(0));
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.S1));
        c.RA = (uint)(0x80112048u);
        func_80058DEC(c, m);
        // Default angle -800, replaced by S7 whenever S7 is not -1.
        c.S2 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) + 12936);
        c.A0 = w(w(c.S3) << 16);
        c.A0 = w(sw(c.A0) >> 16);
        c.V0 = w(w(c.A0) << 1);
        c.V0 = w(w(c.V0) + w(c.A0));
        c.V1 = w(w(c.V0) << 5);
        c.V0 = w(w(c.V0) + w(c.V1));
        c.V0 = w(w(c.V0) << 2);
        c.V0 = w(w(c.V0) - w(c.A0));
        c.V0 = w(w(c.V0) << 2);
        c.S0 = w(w(c.V0) + w(c.A1));
        c.V0 = w(4294967295u);
        m.WriteU16(w(w(c.S0) + 1522), (ushort)((ushort)(c.S5)));
        if (w(c.S7) == w(c.V0))
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
        }
        else
        {
            m.WriteU16(w(w(c.S0) + 1520), (ushort)((ushort)(c.S3)));
            c.S2 = w(c.S7);
        }
        // As in the other entry points, only the cosine term and the S4 sign flip with S6.
        if (sw(c.S6) > sw(0))
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x8011211cu);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(200);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112148u);
            rsin(c, m);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
        }
        else
        {
            c.A0 = w(c.S2);
            c.RA = (uint)(0x80112168u);
            rcos(c, m);
            c.A0 = w(c.S2);
            c.S4 = w(4294967096u);
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
            c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
            c.V1 = w(sw(c.V1) >> 12);
            c.S1 = w(w(c.V1) + w(c.V0));
            c.RA = (uint)(0x80112198u);
            rsin(c, m);
            c.V0 = w(0u - w(c.V0));
            c.V1 = w(w(c.V0) << 5);
            c.V1 = w(w(c.V1) - w(c.V0));
            c.V1 = w(w(c.V1) << 2);
            c.V1 = w(w(c.V1) + w(c.V0));
            c.V1 = w(w(c.V1) << 1);
            c.V1 = w(0u - w(c.V1));
        }
        c.V0 = w(sh(m.ReadU16(w(w(c.S0) + 1494))));
        c.V1 = w(sw(c.V1) >> 12);
        c.A2 = w(w(c.V1) + w(c.V0));
        c.A1 = w(c.S1);
        c.V1 = (uint)((0x800B0000u));
        c.V1 = w(w(c.V1) + 12936);
        c.S1 = w(w(c.S3) << 16);
        c.S1 = w(sw(c.S1) >> 16);
        c.S0 = w(w(c.S1) << 1);
        c.S0 = w(w(c.S0) + w(c.S1));
        c.V0 = w(w(c.S0) << 5);
        c.S0 = w(w(c.S0) + w(c.V0));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) - w(c.S1));
        c.S0 = w(w(c.S0) << 2);
        c.S0 = w(w(c.S0) + w(c.V1));
        c.A3 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.A0 = w(c.S5);
        // func_80112774 receives -800 or the S7 override in the SP+16 slot.
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.S2));
        c.RA = (uint)(0x80112204u);
        func_80112774(c, m);
        c.A0 = w(c.S5);
        c.A3 = w(6000);
        c.A1 = w(sh(m.ReadU16(w(w(c.S0) + 1492))));
        c.A2 = w(sh(m.ReadU16(w(w(c.S0) + 1496))));
        c.V0 = w(c.A3);
        m.WriteU32(w(w(c.SP) + 16), (uint)(c.V0));
        c.V0 = w(255);
        m.WriteU32(w(w(c.SP) + 20), (uint)(c.V0));
        c.V0 = w(64);
        m.WriteU32(w(w(c.SP) + 24), (uint)(c.V0));
        c.V0 = w(210);
        m.WriteU32(w(w(c.SP) + 28), (uint)(c.V0));
        c.V0 = w(5);
        m.WriteU32(w(w(c.SP) + 32), (uint)(c.V0));
        c.V0 = w(4294967246u);
        m.WriteU32(w(w(c.SP) + 36), (uint)(c.V0));
        c.A1 = w(w(c.A1) + w(c.S4));
        c.RA = (uint)(0x8011224Cu);
        func_8005E630(c, m);
        c.V0 = w(c.S1);
        c.A1 = (uint)((0x800B0000u));
        c.A1 = w(w(c.A1) - 11472);
        c.V1 = w(w(c.S5) + 1);
        c.A0 = w(w(c.V1) << 3);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.A0 = w(w(c.A0) << 2);
        c.A0 = w(w(c.A0) - w(c.V1));
        c.V1 = w(w(c.A0) << 4);
        c.V1 = w(w(c.V1) - w(c.A0));
        c.V1 = w(w(c.V1) << 2);
        c.V1 = w(w(c.V1) + w(c.A1));
        // The table halfword at offset 52 is read unsigned and stored at record offset 1532 below.
        c.A0 = w(m.ReadU16(w(w(c.V1) + 52)));
        c.V1 = w(1);
        m.WriteU8(w(w(c.S0) + 1569), (byte)(c.V1));
        m.WriteU16(w(w(c.S0) + 1532), (ushort)((ushort)(c.A0)));
        // Restores the same registers from the same frame offsets and adds 144 to SP.
        c.RA = w(m.ReadU32(w(w(c.SP) + 136)));
        c.S7 = w(m.ReadU32(w(w(c.SP) + 132)));
        c.S6 = w(m.ReadU32(w(w(c.SP) + 128)));
        c.S5 = w(m.ReadU32(w(w(c.SP) + 124)));
        c.S4 = w(m.ReadU32(w(w(c.SP) + 120)));
        c.S3 = w(m.ReadU32(w(w(c.SP) + 116)));
        c.S2 = w(m.ReadU32(w(w(c.SP) + 112)));
        c.S1 = w(m.ReadU32(w(w(c.SP) + 108)));
        c.S0 = w(m.ReadU32(w(w(c.SP) + 104)));
        c.SP = w(w(c.SP) + 144);
        return;
    }
}
