/*
 * Looks up signed 16-bit values in an array of 1620-byte records that starts at 0x800B0000 minus
 * 11472, where argument A0 selects record A0+1, and falls back to further sources whenever a slot
 * holds zero. Every method follows the MIPS convention carried by the context: arguments in A0 and
 * A1, the result in V0, and the S registers and RA saved in a stack frame and restored before
 * returning. The two-argument lookups get a slot index from a helper applied to A1, double it into
 * a byte offset and read the halfword at a fixed field offset within the record. func_80019264,
 * func_80019524 and func_80019618 end by calling func_800190B4, func_80018FDC and func_8001918C,
 * which read the same field, so one field is searched through four record slots before a shared
 * default table. func_80018F2C instead derives a value clamped to 1..15 when its record's field at
 * +1002 is zero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Mips;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80018F2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80018F2Cu); // func_80018F2C
        // A 24-byte frame holds RA at +20 and S0 at +16, and SP is raised by the same 24 on exit
        // so the caller's stack is unchanged.
        c.SP -= 24;
        c.A1 = 0x800B0000u;
        // A1 becomes the base of the record array that every method here indexes.
        c.A1 = unchecked(c.A1 - 11472u);
        // Multiplies n = A0 + 1 by 1620 with shifts and subtractions: 8n − n = 7n, ×4 = 28n, −n =
        // 27n, then 16·27n − 27n = 405n, ×4 = 1620n. For A0 = 2, n = 3 and the record starts 4860
        // bytes past the base. The addition is unchecked, so A0 = 0xFFFFFFFF wraps to n = 0, the
        // base itself.
        c.A0 = unchecked(c.A0 + 1u);
        c.V0 = c.A0 << 3;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V1 = c.V0 << 4;
        c.V1 = unchecked(c.V1 - c.V0);
        c.V1 = c.V1 << 2;
        c.V1 = unchecked(c.V1 + c.A1);
        // RA must be saved because the nested call overwrites it, and S0 because this method
        // reuses it across that call.
        m.WriteU32(unchecked(c.SP + 20), c.RA);
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        // The field at +1002 is read sign-extended; any nonzero value, negative included, skips
        // the computation and is returned unchanged in V0.
        c.V0 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1002u));
        if(c.V0 == 0)
        {
            // The word at +52 is both the argument to func_8006D644 and, after the call, an index
            // into a table of 4-byte pointers at 0x800C0000 plus 25280; it is kept in S0 because
            // A0 is not preserved across the call.
            c.S0 = m.ReadU32(unchecked(c.V1 + 52u));
            c.A0 = c.S0;
            c.RA = 0x80018F80u;
            func_8006D644(c, m);
            c.V1 = 0x800C0000u;
            c.V1 = unchecked(c.V1 + 25280u);
            c.S0 = c.S0 << 2;
            c.S0 = unchecked(c.S0 + c.V1);
            c.V1 = m.ReadU32(unchecked(c.S0 + 0));
            // From the structure that pointer leads to, byte 27 is read unsigned and byte 33
            // sign-extended, so the second term can lower the total as well as raise it.
            c.A0 = (uint)m.ReadU8(unchecked(c.V1 + 27u));
            c.V1 = (uint)(sbyte)m.ReadU8(unchecked(c.V1 + 33u));
            // Computes call result − byte 27 + byte 33 − 5. Example: result 20, byte 27 = 3, byte
            // 33 = −2 gives 20 − 3 − 2 − 5 = 10.
            c.A0 = unchecked(c.V0 - c.A0);
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 - 5u);
            // The signed tests clamp the value: zero or negative becomes 1, 16 or more becomes 15,
            // and 1..15 passes through. So 10 stays 10, −4 becomes 1 and 22 becomes 15.
            if((int)c.A0 > 0)
            {
                c.V0 = (uint)((int)c.A0 < 16 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.A0 < 16 ? 1 : 0);
                c.A0 = 1u;
                c.V0 = (uint)((int)c.A0 < 16 ? 1 : 0);
            }
            // V0 holds the clamped result on both paths, and A0 ends equal to it.
            if(c.V0 != 0)
            {
                c.V0 = c.A0;
            }
            else
            {
                c.V0 = c.A0;
                c.A0 = 15u;
                c.V0 = c.A0;
            }
        }
        // V0 is left holding the result while RA and S0 are restored for the caller.
        c.RA = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80018FDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80018FDCu); // func_80018FDC
        // Keeps record index A0 in S1 and key A1 in S0 so both survive the helper calls.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.S0 = c.A1;
        m.WriteU32(unchecked(c.SP + 24), c.RA);
        c.A0 = c.S0;
        // func_8001513C maps the key to a slot; a zero slot counts as absent, and the record is
        // not read at all.
        c.RA = 0x80018FFCu;
        func_8001513C(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            // The slot is doubled into a halfword offset, and the address is base + 1620·(S1+1) +
            // 2·slot + 726. Example: S1 = 0, slot 3 gives base + 1620 + 6 + 726 = base + 2352.
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S1 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 726u));
        }
        // Reached when the first slot or the field it selected was zero; the search moves on to
        // the slot from func_8001528C.
        if(c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8001904Cu;
            func_8001528C(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = unchecked(c.A0 - 11472u);
            // A1 keeps the doubled slot so the same offset can index the default table if the
            // record field is also zero.
            c.A1 = c.V0 << 1;
            c.V0 = unchecked(c.S1 + 1u);
            c.V1 = c.V0 << 3;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.A1 + c.V0);
            c.V0 = unchecked(c.V0 + c.A0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 726u));
            if(c.V0 == 0)
            {
                // The default table at 0x800B0000 minus 19216 is not tied to any record; its
                // halfword at +320 is returned even if it is zero.
                c.V0 = 0x800B0000u;
                c.V0 = unchecked(c.V0 - 19216u);
                c.V0 = unchecked(c.A1 + c.V0);
                c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 320u));
            }
        }
        // V0 carries whichever halfword was read last.
        c.RA = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800190B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800190B4u); // func_800190B4
        // Performs the same three-stage lookup as func_80018FDC, with record field +758 and
        // default field +352. Both offsets sit 32 bytes past that method's, so a slot of 16 or
        // more addresses the range of the following field.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.S0 = c.A1;
        m.WriteU32(unchecked(c.SP + 24), c.RA);
        c.A0 = c.S0;
        c.RA = 0x800190D4u;
        func_8001513C(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S1 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 758u));
        }
        if(c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80019124u;
            func_8001528C(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = unchecked(c.A0 - 11472u);
            c.A1 = c.V0 << 1;
            c.V0 = unchecked(c.S1 + 1u);
            c.V1 = c.V0 << 3;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.A1 + c.V0);
            c.V0 = unchecked(c.V0 + c.A0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 758u));
            // Falls back to the shared default table at its +352 field.
            if(c.V0 == 0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = unchecked(c.V0 - 19216u);
                c.V0 = unchecked(c.A1 + c.V0);
                c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 352u));
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001918C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001918Cu); // func_8001918C
        // Performs the same lookup with record field +790 and default field +384.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.S0 = c.A1;
        m.WriteU32(unchecked(c.SP + 24), c.RA);
        c.A0 = c.S0;
        c.RA = 0x800191ACu;
        func_8001513C(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S1 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 790u));
        }
        if(c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x800191FCu;
            func_8001528C(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = unchecked(c.A0 - 11472u);
            c.A1 = c.V0 << 1;
            c.V0 = unchecked(c.S1 + 1u);
            c.V1 = c.V0 << 3;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.A1 + c.V0);
            c.V0 = unchecked(c.V0 + c.A0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 790u));
            if(c.V0 == 0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = unchecked(c.V0 - 19216u);
                c.V0 = unchecked(c.A1 + c.V0);
                c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 384u));
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80019264(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80019264u); // func_80019264
        // Runs a four-stage lookup of field +758 for record A0+1 with key A1, keeping A0 in S2 and
        // A1 in S1.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 24), c.S2);
        c.S2 = c.A0;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A1;
        c.A0 = c.S1;
        m.WriteU32(unchecked(c.SP + 28), c.RA);
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        // The first slot comes from func_800151E4 rather than func_8001513C.
        c.RA = 0x80019288u;
        func_800151E4(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S2 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 758u));
        }
        if(c.V0 == 0)
        {
            // Computes 1620·S1 and adds a second base, 0x800B0000 minus 9852, which lies exactly
            // 1620 above the first. A0 therefore points at record S1+1, so the key also serves as
            // a record index for func_8001534C.
            c.V0 = c.S1 << 3;
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S1);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = unchecked(c.S0 - 9852u);
            c.A0 = unchecked(c.A0 + c.S0);
            c.RA = 0x800192FCu;
            func_8001534C(c, m);
            // The doubled slot plus 1620·(S2+1) is added to the second base. Because that base is
            // 1620 higher, the −862 displacement lands on field +758 of record S2+1 (1620 − 862 =
            // 758), the same field the first stage read.
            c.V0 = c.V0 << 1;
            c.A0 = unchecked(c.S2 + 1u);
            c.V1 = c.A0 << 3;
            c.V1 = unchecked(c.V1 - c.A0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.A0);
            c.A0 = c.V1 << 4;
            c.A0 = unchecked(c.A0 - c.V1);
            c.A0 = c.A0 << 2;
            c.V0 = unchecked(c.V0 + c.A0);
            c.S0 = unchecked(c.S0 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 - 862u));
            // A nonzero halfword is returned as it is. A zero one hands both original arguments to
            // func_800190B4, which tries its own two slots and then the default table.
            if(c.V0 != 0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x80019340u;
                func_800190B4(c, m);
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 28));
        c.S2 = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        // S0 must be restored because it was reused to hold the second base.
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80019358(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80019358u); // func_80019358
        // Runs a two-stage lookup of field +438: first the slot from func_800151E4, then the slot
        // from func_8001534C on record A1+1. There is no further fallback, so a zero from the
        // second stage is returned as zero.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.S0 = c.A1;
        m.WriteU32(unchecked(c.SP + 24), c.RA);
        c.A0 = c.S0;
        c.RA = 0x80019378u;
        func_800151E4(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S1 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 438u));
        }
        if(c.V0 == 0)
        {
            c.V0 = c.S0 << 3;
            c.V0 = unchecked(c.V0 - c.S0);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S0);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = unchecked(c.S0 - 9852u);
            c.A0 = unchecked(c.A0 + c.S0);
            c.RA = 0x800193ECu;
            func_8001534C(c, m);
            c.V0 = c.V0 << 1;
            c.A0 = unchecked(c.S1 + 1u);
            c.V1 = c.A0 << 3;
            c.V1 = unchecked(c.V1 - c.A0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.A0);
            c.A0 = c.V1 << 4;
            c.A0 = unchecked(c.A0 - c.V1);
            c.A0 = c.A0 << 2;
            c.V0 = unchecked(c.V0 + c.A0);
            c.S0 = unchecked(c.S0 + c.V0);
            // Because 1620 − 1182 = 438, this reads field +438 of record S1+1 at the second-stage
            // slot.
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 - 1182u));
        }
        c.RA = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80019430(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80019430u); // func_80019430
        // Follows the pattern of func_80019264 for field +406, where −1214 = 406 − 1620. A zero
        // result calls func_80018918 with the original arguments.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 24), c.S2);
        c.S2 = c.A0;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A1;
        c.A0 = c.S1;
        m.WriteU32(unchecked(c.SP + 28), c.RA);
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.RA = 0x80019454u;
        func_800151E4(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S2 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 406u));
        }
        if(c.V0 == 0)
        {
            c.V0 = c.S1 << 3;
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S1);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = unchecked(c.S0 - 9852u);
            c.A0 = unchecked(c.A0 + c.S0);
            c.RA = 0x800194C8u;
            func_8001534C(c, m);
            c.V0 = c.V0 << 1;
            c.A0 = unchecked(c.S2 + 1u);
            c.V1 = c.A0 << 3;
            c.V1 = unchecked(c.V1 - c.A0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.A0);
            c.A0 = c.V1 << 4;
            c.A0 = unchecked(c.A0 - c.V1);
            c.A0 = c.A0 << 2;
            c.V0 = unchecked(c.V0 + c.A0);
            c.S0 = unchecked(c.S0 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 - 1214u));
            if(c.V0 != 0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x8001950Cu;
                func_80018918(c, m);
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 28));
        c.S2 = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80019524(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80019524u); // func_80019524
        // Follows the same pattern for field +726, where −894 = 726 − 1620, and falls back to
        // func_80018FDC, which reads that same field.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 24), c.S2);
        c.S2 = c.A0;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A1;
        c.A0 = c.S1;
        m.WriteU32(unchecked(c.SP + 28), c.RA);
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.RA = 0x80019548u;
        func_800151E4(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S2 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 726u));
        }
        if(c.V0 == 0)
        {
            c.V0 = c.S1 << 3;
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S1);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = unchecked(c.S0 - 9852u);
            c.A0 = unchecked(c.A0 + c.S0);
            c.RA = 0x800195BCu;
            func_8001534C(c, m);
            c.V0 = c.V0 << 1;
            c.A0 = unchecked(c.S2 + 1u);
            c.V1 = c.A0 << 3;
            c.V1 = unchecked(c.V1 - c.A0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.A0);
            c.A0 = c.V1 << 4;
            c.A0 = unchecked(c.A0 - c.V1);
            c.A0 = c.A0 << 2;
            c.V0 = unchecked(c.V0 + c.A0);
            c.S0 = unchecked(c.S0 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 - 894u));
            if(c.V0 != 0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x80019600u;
                func_80018FDC(c, m);
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 28));
        c.S2 = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80019618(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80019618u); // func_80019618
        // Follows the same pattern for field +790, where −830 = 790 − 1620, and falls back to
        // func_8001918C.
        c.SP -= 32;
        m.WriteU32(unchecked(c.SP + 24), c.S2);
        c.S2 = c.A0;
        m.WriteU32(unchecked(c.SP + 20), c.S1);
        c.S1 = c.A1;
        c.A0 = c.S1;
        m.WriteU32(unchecked(c.SP + 28), c.RA);
        m.WriteU32(unchecked(c.SP + 16), c.S0);
        c.RA = 0x8001963Cu;
        func_800151E4(c, m);
        if(c.V0 == 0)
        {
            c.A1 = 0x800B0000u;
        }
        else
        {
            c.A1 = 0x800B0000u;
            c.A1 = unchecked(c.A1 - 11472u);
            c.A0 = c.V0 << 1;
            c.V1 = unchecked(c.S2 + 1u);
            c.V0 = c.V1 << 3;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = unchecked(c.A0 + c.V1);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.A0 + 790u));
        }
        if(c.V0 == 0)
        {
            c.V0 = c.S1 << 3;
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S1);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = unchecked(c.S0 - 9852u);
            c.A0 = unchecked(c.A0 + c.S0);
            c.RA = 0x800196B0u;
            func_8001534C(c, m);
            c.V0 = c.V0 << 1;
            c.A0 = unchecked(c.S2 + 1u);
            c.V1 = c.A0 << 3;
            c.V1 = unchecked(c.V1 - c.A0);
            c.V1 = c.V1 << 2;
            c.V1 = unchecked(c.V1 - c.A0);
            c.A0 = c.V1 << 4;
            c.A0 = unchecked(c.A0 - c.V1);
            c.A0 = c.A0 << 2;
            c.V0 = unchecked(c.V0 + c.A0);
            c.S0 = unchecked(c.S0 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 - 830u));
            if(c.V0 != 0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x800196F4u;
                func_8001918C(c, m);
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 28));
        c.S2 = m.ReadU32(unchecked(c.SP + 24));
        c.S1 = m.ReadU32(unchecked(c.SP + 20));
        c.S0 = m.ReadU32(unchecked(c.SP + 16));
        c.SP += 32;
    }
}
