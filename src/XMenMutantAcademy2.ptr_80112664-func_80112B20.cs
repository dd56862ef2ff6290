/*
 * Routines that read and write fixed tables in emulated memory, working through a register context
 * and a memory interface; each takes arguments in A0–A3 and saves RA and any S registers it uses
 * in a frame below SP before making calls. ptr_8011281C and func_80112978 share the 0x654-byte
 * record array at 0x800AD330, whose record for index k starts at 0x800AD330 + 0x654*(k+1).
 * ptr_8011281C writes one such record and a 160-byte block at 0x800D57A0, and func_80112978 reads
 * two records to fill three-halfword entries through a jump table. func_80112A5C stores two
 * counter values at 0x800DDA24 and 0x800DDA28, and func_80112B20 later reads the first of them to
 * set up a 1580-byte record through a fixed chain of calls. ptr_80112A34 runs func_80112A5C and
 * then func_80112978, in that order.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Chooses a callee from the signed halfword at A0+1032. When it equals 5, func_80047960 gets
    /// A1=0x1C and A2=0; otherwise func_801111D0 gets A2=0 and A3=0x1C. A0 and A1 pass through
    /// unchanged from the caller. The 24-byte frame holds only RA, because RA is overwritten with
    /// the return point before either call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112664(CpuContext c, IMemory m)
    {
        // Records this entry address in the diagnostics call ring before any register or memory
        // changes.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112664u);
        c.SP = (uint)(c.SP - 24u);
        m.WriteU32((uint)(c.SP + 16u), c.RA);
	// The halfword is sign-extended, so a stored 0xFFFF reads as -1 and takes the func_801111D0
	// branch; only exactly 5 takes the other.
	c.V1 = (uint)(short)(m.ReadU16((uint)(c.A0 + 1032u)));
	c.V0 = 0x00000005;
	if (c.V1 != c.V0)
	{
		c.A2 = 0;
		c.A3 = 0x0000001Cu;
		c.RA = 0x80112694u;
		func_801111D0(c, m);
	}
	else 
	{
	c.A2 = 0;
	c.A1 = 0x0000001Cu;
	c.RA = 0x80112684u;
	func_80047960(c, m);
	}
	// Both branches rejoin here to restore the RA saved on entry and release the frame.
	c.RA = m.ReadU32((uint)(c.SP + 16u));
	c.SP = (uint)(c.SP + 24u);
    }
    /// <summary>
    /// Fills one 244-byte record in the array at 0x800D6B48, indexed by A0, with fixed word values;
    /// it makes no calls and uses no stack frame. Words at +4, +12, +24, +32, +36, +44, +48, +120,
    /// +144, +148, +152 and +184 are not written and keep whatever they held. On return V0 still
    /// holds the record address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801126A4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801126A4u);
        c.V1 = 0x800D0000u;
	c.V1 = (uint)((int)(c.V1) + (int)(0x00006B48u));
	// The address is 0x800D6B48 + ((A0*16 - A0)*4 + A0)*4 = 0x800D6B48 + 244*A0; for A0 = 2 that
	// is 0x800D6B48 + 488 = 0x800D6D30.
	c.V0 = (uint)((int)(c.A0) << 4);
	c.V0 = (uint)((int)(c.V0) - (int)(c.A0));
	c.V0 = (uint)((int)(c.V0) << 2);
	c.V0 = (uint)((int)(c.V0) + (int)(c.A0));
	c.V0 = (uint)((int)(c.V0) << 2);
	c.V0 = (uint)((int)(c.V0) + (int)(c.V1));
	c.V1 = 0x0000010F;
	c.A2 = 0x000000FE;
	m.WriteU32((uint)(c.V0 + 224), c.V1);
	c.V1 = 0x000000FF;
	m.WriteU32((uint)(c.V0 + 20), c.V1);
	c.V1 = 0x00000003;
	m.WriteU32((uint)(c.V0 + 28), c.V1);
	c.V1 = 0x00000105;
	// A0, A1 and A2 are reused as value holders, so the caller's index is gone from here on. A0 =
	// 0x106 goes to +16, +204 and +216, A1 = 0x107 to +192 and +196, and A2 = 0xFE to +0, +168,
	// +172 and +188.
	c.A0 = 0x00000106;
	c.A1 = 0x00000107;
	m.WriteU32((uint)(c.V0 + 160), c.V1);
	c.V1 = 0x00000108;
	m.WriteU32((uint)(c.V0 + 200), c.V1);
	c.V1 = 0x0000010A;
	m.WriteU32((uint)(c.V0 + 208), c.V1);
	c.V1 = 0x0000010B;
	m.WriteU32((uint)(c.V0 + 212), c.V1);
	c.V1 = 0x0000010D;
	m.WriteU32((uint)(c.V0 + 220), c.V1);
	c.V1 = 0x0000010E;
	m.WriteU32((uint)(c.V0 + 40), c.V1);
	c.V1 = 0x00000104;
	m.WriteU32((uint)(c.V0 + 8), c.V1);
	c.V1 = 0x00000126;
	m.WriteU32((uint)(c.V0 + 52), c.V1);
	c.V1 = 0x00000127;
	m.WriteU32((uint)(c.V0 + 56), c.V1);
	c.V1 = 0x0000012C;
	m.WriteU32((uint)(c.V0 + 60), c.V1);
	c.V1 = 0x0000012D;
	m.WriteU32((uint)(c.V0 + 64), c.V1);
	c.V1 = 0x0000012A;
	m.WriteU32((uint)(c.V0 + 68), c.V1);
	c.V1 = 0x0000012B;
	m.WriteU32((uint)(c.V0 + 72), c.V1);
	c.V1 = 0x00000128;
	m.WriteU32((uint)(c.V0 + 76), c.V1);
	c.V1 = 0x00000129;
	m.WriteU32((uint)(c.V0 + 80), c.V1);
	c.V1 = 0x00000122;
	m.WriteU32((uint)(c.V0 + 84), c.V1);
	c.V1 = 0x00000123;
	m.WriteU32((uint)(c.V0 + 88), c.V1);
	c.V1 = 0x00000124;
	m.WriteU32((uint)(c.V0 + 92), c.V1);
	c.V1 = 0x00000125;
	m.WriteU32((uint)(c.V0 + 96), c.V1);
	c.V1 = 0x00000120;
	m.WriteU32((uint)(c.V0 + 100), c.V1);
	c.V1 = 0x00000121;
	m.WriteU32((uint)(c.V0 + 104), c.V1);
	c.V1 = 0x000000F0;
	m.WriteU32((uint)(c.V0 + 16), c.A0);
	m.WriteU32((uint)(c.V0 + 204), c.A0);
	m.WriteU32((uint)(c.V0 + 216), c.A0);
	// A0 and A1 are loaded a second time: 0xF4 ends up in +116, +132 and +176, and 0xF2 in +112
	// and +124.
	c.A0 = 0x000000F4;
	m.WriteU32((uint)(c.V0 + 108), c.V1);
	c.V1 = 0x000000F1;
	m.WriteU32((uint)(c.V0 + 196), c.A1);
	m.WriteU32((uint)(c.V0 + 192), c.A1);
	c.A1 = 0x000000F2;
	m.WriteU32((uint)(c.V0 + 128), c.V1);
	c.V1 = 0x000000F3;
	m.WriteU32((uint)(c.V0 + 0), c.A2);
	m.WriteU32((uint)(c.V0 + 176), c.A0);
	m.WriteU32((uint)(c.V0 + 124), c.A1);
	m.WriteU32((uint)(c.V0 + 136), c.V1);
	c.V1 = 0x000000F5;
	m.WriteU32((uint)(c.V0 + 140), c.V1);
	c.V1 = 0x00000150;
	m.WriteU32((uint)(c.V0 + 156), c.V1);
	c.V1 = 0x00000146;
	m.WriteU32((uint)(c.V0 + 164), c.V1);
	c.V1 = 0x00000144;
	m.WriteU32((uint)(c.V0 + 132), c.A0);
	m.WriteU32((uint)(c.V0 + 112), c.A1);
	m.WriteU32((uint)(c.V0 + 116), c.A0);
	m.WriteU32((uint)(c.V0 + 168), c.A2);
	m.WriteU32((uint)(c.V0 + 172), c.A2);
	// Offsets +180, +228, +232 and +236 are cleared to zero, and +240, the last word of the
	// 244-byte record, gets 0x144.
	m.WriteU32((uint)(c.V0 + 180), 0);
	m.WriteU32((uint)(c.V0 + 188), c.A2);
	m.WriteU32((uint)(c.V0 + 228), 0);
	m.WriteU32((uint)(c.V0 + 232), 0);
	m.WriteU32((uint)(c.V0 + 236), 0);
	m.WriteU32((uint)(c.V0 + 240), c.V1);
    }
    /// <summary>
    /// Prepares the record for index A0 in the 0x654-byte array at 0x800AD330, along with the
    /// 160-byte block at 0x800D57A0 + 160*A0. It stores A0+1 at the record start and passes the
    /// record to func_80047960 twice, with A1 = 0x14 and then 0x0E. It then sets the halfword at
    /// +0x440 to 30, fills 30 block words with 0xFFFFFFFF and overwrites some of them with small
    /// constants. S0, S1, S2 and RA are saved in a 32-byte frame so the addresses survive the
    /// calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011281C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011281Cu);
        c.SP = (uint)(c.SP - 32u);
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = (uint)((int)(c.A3) - (int)(0x00002CD0u));
        // S1 = 0x800AD330 + 0x654 + 1620*A0, built as 27*A0 and then times 60 (1620 = 0x654); for
        // A0 = 0 that is 0x800AD984.
        c.V0 = (uint)((int)(c.A2) << 3);
        c.V0 = (uint)((int)(c.V0) - (int)(c.A2));
        c.V0 = (uint)((int)(c.V0) << 2);
        c.V0 = (uint)((int)(c.V0) - (int)(c.A2));
        m.WriteU32((uint)(c.SP + 20u), c.S1);
        c.S1 = (uint)((int)(c.V0) << 4);
        c.S1 = (uint)((int)(c.S1) - (int)(c.V0));
        c.S1 = (uint)((int)(c.S1) << 2);
        c.V0 = (uint)((int)(c.A3) + 0x00000654);
        c.S1 = (uint)((int)(c.S1) + (int)(c.V0));
        c.A0 = c.S1;
        c.A1 = 0x00000014;
        // S0 is computed from A0+1 with the same multiplier, giving 0x800AD330 + 1620*(A0+1),
        // which is the same address as S1.
        c.V1 = (uint)((int)(c.A2) + 0x00000001);
        c.V0 = (uint)((int)(c.V1) << 3);
        c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
        c.V0 = (uint)((int)(c.V0) << 2);
        c.V0 = (uint)((int)(c.V0) - (int)(c.V1));
        m.WriteU32((uint)(c.SP + 16u), c.S0);
        c.S0 = (uint)((int)(c.V0) << 4);
        c.S0 = (uint)((int)(c.S0) - (int)(c.V0));
        c.S0 = (uint)((int)(c.S0) << 2);
        c.S0 = (uint)((int)(c.S0) + (int)(c.A3));
        m.WriteU32((uint)(c.SP + 28u), c.RA);
        m.WriteU32((uint)(c.SP + 24u), c.S2);
        // Only the low 16 bits of A0+1 are stored; with A0 = 0 the halfword becomes 1.
        m.WriteU16((uint)(c.S0), (ushort)((c.V1 & 0xFFFF)));
        // S2 = 0x800D57A0 + (A0*4 + A0)*32 = 0x800D57A0 + 160*A0. It is kept in a saved register
        // because the two calls below may change temporaries.
        c.V1 = (uint)((int)(c.A2) << 2);
        c.V1 = (uint)((int)(c.V1) + (int)(c.A2));
        c.V1 = (uint)((int)(c.V1) << 5);
        c.V0 = 0x800D0000u;
        c.V0 = (uint)((int)(c.V0) + (int)(0x000057A0u));
        c.S2 = (uint)((int)(c.V1) + (int)(c.V0));
        // A0 is the record in S1; A2 and A3 are not reset, so at this call they still hold the
        // index and 0x800AD330.
        c.RA = 0x801128ACu;
        func_80047960(c, m);
        // S1 is reloaded into A0 because the previous callee may have changed A0.
        c.A0 = c.S1;
        c.A1 = 0x0000000E;
        c.RA = 0x801128B8u;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFF;
        c.V1 = c.S2;
        // The loop bound is stored first and re-read as a signed halfword on every pass, so the
        // loop runs 30 times and writes 0xFFFFFFFF to block words +0 through +116. The body runs
        // once before the test, so at least one word is always written.
        c.V0 = 0x0000001E;
        m.WriteU16((uint)(c.S0 + 0x00000440u), (ushort)((c.V0 & 0xFFFF)));
        while (true)
        {
            m.WriteU32((uint)(c.V1), c.A1);
            c.V0 = (uint)(short)(m.ReadU16((uint)(c.S0 + 0x00000440u)));
            c.A0 = (uint)((int)(c.A0) + 0x00000001);
            c.V0 = (uint)(((int)(c.A0) < (int)(c.V0)) ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = (uint)((int)(c.V1) + 0x00000004);
        }
        // This step leaves V1 one word past the last filled word; V1 is next overwritten without
        // being read.
        c.V1 = (uint)((int)(c.V1) + 0x00000004);
        // The stores below replace part of the fill. +0 becomes 0, +4..+12 get 1..3, +24..+32 get
        // 4..6, +44..+52 get 7..9, and +56 and +60 get 10. +72 and +76 get 11 and 12, +80 and +84
        // get 13, and +100 gets 14. +16, +20, +36, +40, +64, +68, +88..+96 and +104..+116 stay
        // 0xFFFFFFFF.
        c.V0 = 0x00000001;
        m.WriteU32((uint)(c.S2 + 4), c.V0);
        c.V0 = 0x00000002;
        m.WriteU32((uint)(c.S2 + 8), c.V0);
        c.V0 = 0x00000003;
        m.WriteU32((uint)(c.S2 + 12), c.V0);
        c.V0 = 0x00000004;
        m.WriteU32((uint)(c.S2 + 24), c.V0);
        c.V0 = 0x00000005;
        m.WriteU32((uint)(c.S2 + 28), c.V0);
        c.V0 = 0x00000006;
        m.WriteU32((uint)(c.S2 + 32), c.V0);
        c.V0 = 0x00000007;
        m.WriteU32((uint)(c.S2 + 44), c.V0);
        c.V0 = 0x00000008;
        m.WriteU32((uint)(c.S2 + 48), c.V0);
        c.V0 = 0x00000009;
        c.A0 = 0x0000000A;
        m.WriteU32((uint)(c.S2 + 52), c.V0);
        c.V0 = 0x0000000B;
        m.WriteU32((uint)(c.S2 + 72), c.V0);
        c.V0 = 0x0000000C;
        c.V1 = 0x0000000D;
        m.WriteU32((uint)(c.S2 + 76), c.V0);
        c.V0 = 0x0000000E;
        m.WriteU32((uint)(c.S2 + 0), 0);
        m.WriteU32((uint)(c.S2 + 60), c.A0);
        m.WriteU32((uint)(c.S2 + 84), c.V1);
        m.WriteU32((uint)(c.S2 + 100), c.V0);
        m.WriteU32((uint)(c.S2 + 80), c.V1);
        m.WriteU32((uint)(c.S2 + 56), c.A0);
        // Restores S0–S2 and RA and pops the 32-byte frame.
        c.RA = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = (uint)(c.SP + 32u);
    }
    /// <summary>
    /// Walks the records for indices 0 and 1 of the 0x654-byte array at 0x800AD330, the same
    /// addresses ptr_8011281C writes. For each it may write a three-halfword entry at 0x800DF168 +
    /// 6*index. Only a record whose signed halfword at +0x406 equals 4 and whose halfword at +0x408
    /// is below 6 reaches the jump table; any other record leaves its entry untouched. Uses
    /// temporaries only and no frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112978(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112978u);
        c.T0 = 0;
        c.V0 = 0x800B0000u;
        c.T3 = (uint)((int)(c.V0) - (int)(0x00002CD0u));
        c.V0 = 0x80110000u;
        c.T2 = (uint)((int)(c.V0) + (int)(0x000060B0u));
        c.A3 = 0x00000096;
        c.T1 = 0x00000050;
        c.V0 = 0x800E0000u;
        // A0 starts at 0x800DF168 and advances by 6 per record; A3 = 0x96 and T1 = 0x50 stay in
        // registers for the first table case.
        c.A0 = (uint)((int)(c.V0) - (int)(0x00000E98u));
        c.A2 = 0x00000654;
        while (true)
        {
            c.A1 = (uint)((int)(c.A2) + (int)(c.T3));
            c.V1 = (uint)(short)(m.ReadU16((uint)(c.A1 + 0x00000406u)));
            c.V0 = 0x00000004;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)(m.ReadU16((uint)(c.A1 + 0x00000408u)));
                // The compare is unsigned, so a negative halfword, sign-extended to a large value,
                // fails it just as values 6 and above do.
                c.V0 = (uint)((c.V1 < 0x00000006) ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)(c.V1) << 2);
                }
                else
                {
                    // Loads the word at 0x801160B0 + 4*value and switches on it; for example,
                    // value 2 reads the word at 0x801160B8. Three targets write the entry in place
                    // and continue the loop, and 0x80112A18 writes nothing. Every other target is
                    // called and the method returns at once, so the second record is not examined
                    // on those paths.
                    c.V0 = (uint)((int)(c.V1) << 2);
                    c.V0 = (uint)((int)(c.V0) + (int)(c.T2));
                    c.V0 = m.ReadU32((uint)(c.V0));
                    uint __swv = (uint)(c.V0);
                    switch (__swv)
                    {
                        case 0x801129DCu:
                            // The entry becomes 0x96, 0, 0x50 in the halfwords at +0, +2 and +4.
                            m.WriteU16((uint)(c.A0), (ushort)((c.A3 & 0xFFFF)));
                            m.WriteU16((uint)(c.A0 + 2u), (ushort)((0x00000000 & 0xFFFF)));
                            m.WriteU16((uint)(c.A0 + 4u), (ushort)((c.T1 & 0xFFFF)));
                            break;
                        case 0x801129ECu:
                            c.V0 = 0x0000006A;
                            m.WriteU16((uint)(c.A0 + 2u), (ushort)((c.V0 & 0xFFFF)));
                            c.V0 = 0x00000032;
                            m.WriteU16((uint)(c.A0), (ushort)((c.A3 & 0xFFFF)));
                            m.WriteU16((uint)(c.A0 + 4u), (ushort)((c.V0 & 0xFFFF)));
                            break;
                        case 0x80112A00u:
                            c.V0 = 0x000000DA;
                            m.WriteU16((uint)(c.A0), (ushort)((c.V0 & 0xFFFF)));
                            c.V0 = 0x000000A5;
                            m.WriteU16((uint)(c.A0 + 2u), (ushort)((c.V0 & 0xFFFF)));
                            c.V0 = 0x0000007C;
                            m.WriteU16((uint)(c.A0 + 4u), (ushort)((c.V0 & 0xFFFF)));
                            break;
                        case 0x80112A18u:
                            break;
                        case 0x80113514u:
                            call_80113514(c, m);
                            return;
                        case 0x80113538u:
                            call_80113538(c, m);
                            return;
                        case 0x8011355Cu:
                            call_8011355C(c, m);
                            return;
                        case 0x801134A8u:
                            call_801134A8(c, m);
                            return;
                        case 0x801134CCu:
                            call_801134CC(c, m);
                            return;
                        case 0x801134F0u:
                            call_801134F0(c, m);
                            return;
                        case 0x80113580u:
                            call_80113580(c, m);
                            return;
                        case 0x801135A4u:
                            call_801135A4(c, m);
                            return;
                        case 0x801135C8u:
                            ptr_801135C8(c, m);
                            return;
                        case 0x801135ECu:
                            call_801135EC(c, m);
                            return;
                        case 0x80113618u:
                            call_80113618(c, m);
                            return;
                        // Any table word not listed is handed to the runtime dispatcher by its
                        // address.
                        default:
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            c.A0 = (uint)((int)(c.A0) + 0x00000006);
            c.T0 = (uint)((int)(c.T0) + 0x00000001);
            // The loop stops once T0 reaches 2, so two records are processed when no handler
            // returns early.
            c.V0 = (uint)(((int)(c.T0) < 0x00000002) ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.A2 = (uint)((int)(c.A2) + 0x00000654);
        }
        c.A2 = (uint)((int)(c.A2) + 0x00000654);
    }
    /// <summary>
    /// Runs func_80112A5C with the caller's A0 and then func_80112978, inside a 24-byte frame that
    /// holds only RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112A34(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112A34u);
        c.SP = (uint)(c.SP - 24u);
        m.WriteU32((uint)(c.SP + 16u), c.RA);
        c.RA = 0x80112A44u;
        func_80112A5C(c, m);
        c.RA = 0x80112A4Cu;
        func_80112978(c, m);
        c.RA = m.ReadU32((uint)(c.SP + 16u));
        c.SP = (uint)(c.SP + 24u);
    }
    /// <summary>
    /// Takes in A0 the address of a counter word. For each of two entries in the word table at
    /// 0x8011616C, it calls func_80058018 with the entry in A0, 0x800AB2A0 in A1 and 0x800B2BA8 +
    /// 44*counter in A2, then records the counter and increments it. Counter values n and n+1 end
    /// up at 0x800DDA24 and 0x800DDA28, leaving the counter at n+2. S0–S5 and RA are saved in a
    /// 48-byte frame so they survive the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112A5C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112A5Cu);
        c.SP = (uint)(c.SP - 48u);
        m.WriteU32((uint)(c.SP + 28u), c.S3);
        c.S3 = c.A0;
        m.WriteU32((uint)(c.SP + 24u), c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000u;
        m.WriteU32((uint)(c.SP + 36u), c.S5);
        c.S5 = (uint)((int)(c.V0) + 0x00002BA8u);
        c.V0 = 0x800E0000u;
        m.WriteU32((uint)(c.SP + 32u), c.S4);
        c.S4 = (uint)((int)(c.V0) - (int)(0x00002678u));
        m.WriteU32((uint)(c.SP + 20u), c.S1);
        c.S1 = 0x0000009C;
        c.V0 = 0x80110000u;
        m.WriteU32((uint)(c.SP + 16u), c.S0);
        c.S0 = (uint)((int)(c.V0) + 0x0000616Cu);
        m.WriteU32((uint)(c.SP + 40u), c.RA);
        while (true)
        {
            c.A0 = m.ReadU32((uint)(c.S0));
            c.S0 = (uint)((int)(c.S0) + 0x00000004);
            c.S2 = (uint)((int)(c.S2) + 0x00000001);
            c.A1 = 0x800B0000u;
            c.A1 = (uint)((int)(c.A1) - (int)(0x00004D60u));
            c.V0 = m.ReadU32((uint)(c.S3));
            // A2 = ((c*2 + c)*4 - c)*4 = 44*c; with a counter of 3 it is 0x800B2BA8 + 132 =
            // 0x800B2C2C.
            c.A2 = (uint)((int)(c.V0) << 1);
            c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
            c.A2 = (uint)((int)(c.A2) << 2);
            c.A2 = (uint)((int)(c.A2) - (int)(c.V0));
            c.A2 = (uint)((int)(c.A2) << 2);
            c.A2 = (uint)((int)(c.A2) + (int)(c.S5));
            c.RA = 0x80112AD4u;
            func_80058018(c, m);
            // The counter is read again after the call, so any change func_80058018 made to it is
            // what gets stored and incremented.
            c.V1 = m.ReadU32((uint)(c.S3));
            // S4 + S1 starts at 0x800DD988 + 0x9C = 0x800DDA24, and S1 grows by 4 per pass.
            c.V0 = (uint)((int)(c.S1) + (int)(c.S4));
            m.WriteU32((uint)(c.V0), c.V1);
            c.V0 = m.ReadU32((uint)(c.S3));
            c.V0 = (uint)((int)(c.V0) + 0x00000001);
            m.WriteU32((uint)(c.S3), c.V0);
            // S2 counts completed passes; the loop ends once it reaches 2.
            c.V0 = (uint)(((int)(c.S2) < 0x00000002) ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = (uint)((int)(c.S1) + 0x00000004);
        }
        c.S1 = (uint)((int)(c.S1) + 0x00000004);
        c.RA = m.ReadU32((uint)(c.SP + 40u));
        c.S5 = m.ReadU32((uint)(c.SP + 36u));
        c.S4 = m.ReadU32((uint)(c.SP + 32u));
        c.S3 = m.ReadU32((uint)(c.SP + 28u));
        c.S2 = m.ReadU32((uint)(c.SP + 24u));
        c.S1 = m.ReadU32((uint)(c.SP + 20u));
        c.S0 = m.ReadU32((uint)(c.SP + 16u));
        c.SP = (uint)(c.SP + 48u);
    }
    /// <summary>
    /// Sets up the 1580-byte record at 0x800B3288 + 1580*A0; A0 = 1 gives 0x800B38B4. It writes a
    /// byte flag, clears a halfword and stores the word 0x80112EA4 in the record, then passes the
    /// record as A0 to a fixed chain of calls. Five record-wide calls come first. Then the same
    /// fourteen-call sequence, func_80058504 through func_800596EC, runs twice with A1 = 0 and A1 =
    /// 1. Values needed across calls stay in S0–S4, which are saved with RA in a 48-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112B20(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112B20u);
        c.SP = (uint)(c.SP - 48u);
        m.WriteU32((uint)(c.SP + 24u), c.S0);
        // S0 = 1580*A0: 3*A0 plus 3*A0*32 gives 99*A0, then (99*A0*4 - A0)*4 = 1580*A0.
        c.S0 = (uint)((int)(c.A0) << 1);
        c.S0 = (uint)((int)(c.S0) + (int)(c.A0));
        c.V0 = (uint)((int)(c.S0) << 5);
        c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
        c.S0 = (uint)((int)(c.S0) << 2);
        c.S0 = (uint)((int)(c.S0) - (int)(c.A0));
        c.S0 = (uint)((int)(c.S0) << 2);
        c.V0 = 0x800B0000u;
        c.V0 = (uint)((int)(c.V0) + (int)(0x00003288u));
        c.S0 = (uint)((int)(c.S0) + (int)(c.V0));
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.V0 = c.A1;
        m.WriteU32((uint)(c.SP + 44u), c.RA);
        m.WriteU32((uint)(c.SP + 40u), c.S4);
        m.WriteU32((uint)(c.SP + 36u), c.S3);
        m.WriteU32((uint)(c.SP + 32u), c.S2);
        m.WriteU32((uint)(c.SP + 28u), c.S1);
        // V0 was set equal to A1, so the byte at +0x5EC becomes 1; that A1 = 1 is also the second
        // argument of the next call.
        m.WriteU8((uint)(c.S0 + 0x000005ECu), (byte)((c.V0 & 0xFF)));
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)(c.V0) + (int)(0x00002EA4u));
        m.WriteU16((uint)(c.S0 + 0x000005EEu), (ushort)((0x00000000 & 0xFFFF)));
        m.WriteU32((uint)(c.S0 + 0x000005F8u), c.V0);
        c.RA = 0x80112B88u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000002;
        c.RA = 0x80112B94u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112BA8u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112BBCu;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00001000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112BD0u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        c.S4 = 0x800E0000u;
        c.S4 = (uint)((int)(c.S4) - (int)(0x00002678u));
        c.A1 = 0;
        c.S2 = 0x800B0000u;
        // The word at 0x800DDA24, stored by func_80112A5C, selects A2 = 0x800B2BA8 + 44*value for
        // the first pass; A3 is not set before this call.
        c.V0 = m.ReadU32((uint)(c.S4 + 0x0000009Cu));
        c.S2 = (uint)((int)(c.S2) + 0x00002BA8u);
        c.A2 = (uint)((int)(c.V0) << 1);
        c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
        c.A2 = (uint)((int)(c.A2) << 2);
        c.A2 = (uint)((int)(c.A2) - (int)(c.V0));
        c.A2 = (uint)((int)(c.A2) << 2);
        c.A2 = (uint)((int)(c.A2) + (int)(c.S2));
        c.RA = 0x80112C08u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112C1Cu;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112C30u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112C44u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112C58u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112C6Cu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The stack words at SP+16 and SP+20 carry two arguments beyond A0–A3, so they are
        // rewritten before each call that takes them.
        m.WriteU32((uint)(c.SP + 16u), 0);
        m.WriteU32((uint)(c.SP + 20u), 0);
        c.RA = 0x80112C88u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x00000400;
        m.WriteU32((uint)(c.SP + 16u), 0);
        m.WriteU32((uint)(c.SP + 20u), 0);
        c.RA = 0x80112CA4u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x00002000;
        // 0x1000 and 0xFF are held in S3 and S1 so the second pass can reuse them after the calls
        // in between.
        c.S3 = 0x00001000;
        m.WriteU32((uint)(c.SP + 16u), c.S3);
        m.WriteU32((uint)(c.SP + 20u), c.S3);
        c.RA = 0x80112CC4u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x00000002;
        c.RA = 0x80112CD8u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x000000FF;
        c.S1 = c.A3;
        m.WriteU32((uint)(c.SP + 16u), c.S1);
        m.WriteU32((uint)(c.SP + 20u), c.S1);
        c.RA = 0x80112CF8u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x00000001;
        c.RA = 0x80112D0Cu;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112D20u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112D34u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // The second pass reads the word at 0x800DDA24 again, so both passes get the same A2
        // unless a call in between changed that word.
        c.V0 = m.ReadU32((uint)(c.S4 + 0x0000009Cu));
        c.A1 = 0x00000001;
        // Shifting by A1 & 0x1F with A1 = 1 doubles V0, matching the 44*value formula of the first
        // pass.
        c.A2 = c.V0 << ((int)(c.A1 & 0x1F));
        c.A2 = (uint)((int)(c.A2) + (int)(c.V0));
        c.A2 = (uint)((int)(c.A2) << 2);
        c.A2 = (uint)((int)(c.A2) - (int)(c.V0));
        c.A2 = (uint)((int)(c.A2) << 2);
        c.A2 = (uint)((int)(c.A2) + (int)(c.S2));
        c.RA = 0x80112D5Cu;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112D70u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112D84u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112D98u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112DACu;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112DC0u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32((uint)(c.SP + 16u), 0);
        m.WriteU32((uint)(c.SP + 20u), 0);
        c.RA = 0x80112DDCu;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = 0x00000400;
        c.V0 = c.A3;
        // Unlike the first pass, the fifth argument of func_80058DEC here is 0x400 rather than 0.
        m.WriteU32((uint)(c.SP + 16u), c.V0);
        m.WriteU32((uint)(c.SP + 20u), 0);
        c.RA = 0x80112DFCu;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = 0x00002000;
        m.WriteU32((uint)(c.SP + 16u), c.S3);
        m.WriteU32((uint)(c.SP + 20u), c.S3);
        c.RA = 0x80112E18u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = 0x00000002;
        c.RA = 0x80112E2Cu;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = 0x000000FF;
        m.WriteU32((uint)(c.SP + 16u), c.S1);
        m.WriteU32((uint)(c.SP + 20u), c.S1);
        c.RA = 0x80112E48u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80112E5Cu;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112E70u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0x00000001;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80112E84u;
        func_800596EC(c, m);
        // Restores S0–S4 and RA and pops the 48-byte frame.
        c.RA = m.ReadU32((uint)(c.SP + 44u));
        c.S4 = m.ReadU32((uint)(c.SP + 40u));
        c.S3 = m.ReadU32((uint)(c.SP + 36u));
        c.S2 = m.ReadU32((uint)(c.SP + 32u));
        c.S1 = m.ReadU32((uint)(c.SP + 28u));
        c.S0 = m.ReadU32((uint)(c.SP + 24u));
        c.SP = (uint)(c.SP + 48u);
    }
}
