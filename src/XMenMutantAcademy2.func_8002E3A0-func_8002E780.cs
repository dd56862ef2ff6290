/*
 * Two routines create entries by calling func_80048D68 with a code, an X/Y position and a value
 * passed on the stack. Just before each call they copy the halfword found at the pointer stored at
 * GP+0xD2C into a slot of the shared block at 0x800D8308. Each slot value then selects a 64-byte
 * record in the table at 0x800AF2E8, which is passed to func_8006D400 or func_8006D58C or written
 * directly. func_8002E3A0 makes seven fixed entries offset from a base position it stores at block
 * +0x14/+0x16, then fills a second block at 0x800D8430 from two of them. func_8002E780 makes a row
 * of paired entries whose length comes from the word at 0x800AA954. Both save RA, FP and S0–S7 in
 * their own stack frame and reload them before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// func_8002E3A0 makes seven func_80048D68 calls. Each time A0, A2 and A3 point at the
        /// stack words SP+0x18, +0x1C and +0x20 (code, X, Y), A1 holds the pointer read from
        /// GP+0xD2C, SP+0x10 points at SP+0x24 and SP+0x14 carries a small value. The halfword
        /// captured before each call is kept in the block at 0x800D8308 and later selects a 64-byte
        /// record in the table at 0x800AF2E8 for further calls and field writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002E3A0(CpuContext c, IMemory m)
        {
            // CallRing.Enter receives this method's entry address before any register or memory is
            // changed.
            CallRing.Enter(0x8002E3A0);
            // Opens a 0x60-byte frame: adding 0xFFFFFFA0 in 64 bits and truncating to uint is the
            // same as subtracting 96 modulo 2^32.
            c.SP = (uint)(((ulong)(uint)c.SP + 0xFFFFFFA0uL));
            // RA, FP and S0–S7 are stored at SP+0x38..0x5C and reloaded at the end, so the
            // caller's values survive all seven calls even though FP and the S registers are
            // reused as scratch here.
            m.WriteU32((uint)((uint)c.SP + 0x00000058u), c.FP);
            // FP serves as a plain value holder, not a frame pointer. It supplies the word written
            // to SP+0x14 for each call, which goes 9, 11, 10, 10, 8, 8 and finally 0 across the
            // seven calls.
            c.FP = (uint)0x00000009u;
            m.WriteU32((uint)((uint)c.SP + 0x0000004Cu), c.S5);
            // S5, S3 and S4 keep SP+0x18, +0x1C and +0x20 so that A0, A2 and A3 can be reloaded
            // after each callee returns, because the argument registers are not preserved across
            // calls.
            c.S5 = (uint)((uint)c.SP + 0x00000018u);
            c.A0 = c.S5;
            m.WriteU32((uint)((uint)c.SP + 0x00000044u), c.S3);
            c.S3 = (uint)((uint)c.SP + 0x0000001Cu);
            c.A2 = c.S3;
            m.WriteU32((uint)((uint)c.SP + 0x00000048u), c.S4);
            c.S4 = (uint)((uint)c.SP + 0x00000020u);
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x0000003Cu), c.S1);
            // S1 = 0x800E0000 - 31992 = 0x800D8308. This is the shared block: its halfwords at
            // +0x14/+0x16 hold the base position, and +0x76..+0x82 hold the captured slot values.
            c.S1 = (uint)((uint)2148401152u);
            c.S1 = (uint)((uint)c.S1 - (uint)31992u);
            c.V0 = (uint)0xFFFFFF8Fu;
            m.WriteU32((uint)((uint)c.SP + 0x0000005Cu), c.RA);
            m.WriteU32((uint)((uint)c.SP + 0x00000054u), c.S7);
            m.WriteU32((uint)((uint)c.SP + 0x00000050u), c.S6);
            m.WriteU32((uint)((uint)c.SP + 0x00000040u), c.S2);
            m.WriteU32((uint)((uint)c.SP + 0x00000038u), c.S0);
            // Stores 0xFF8F (-113 as a signed halfword) at +0x14 and 99 at +0x16. Later calls read
            // these back and add small offsets to them.
            m.WriteU16((uint)((uint)c.S1 + 0x00000014u), (ushort)c.V0);
            c.V0 = (uint)0x00000063u;
            m.WriteU16((uint)((uint)c.S1 + 0x00000016u), (ushort)c.V0);
            c.V0 = (uint)0xFFFFFF8Fu;
            // A1 is the word at GP+0xD2C. It is passed as the second argument and is also the
            // address of the halfword captured before each call.
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.S7 = (uint)0x00000063u;
            // The first call takes the literal values -113 and 99 as X and Y instead of reading
            // them back from the block, with code 0x5B at SP+0x18.
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            c.V0 = (uint)0x0000005Bu;
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.S7);
            // SP+0x24 is cleared before every call and its address is passed through SP+0x10, so
            // each callee starts with that word at zero.
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            // The halfword at *A1 is read before the call and saved to +0x76. The method later
            // uses this saved value, not anything the callee leaves in V0.
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.S0 = (uint)((uint)c.SP + 0x00000024u);
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            c.FP = (uint)0x0000000Bu;
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU16((uint)((uint)c.S1 + 0x00000076u), (ushort)c.V1);
            // RA is set to the address just after the call site before each callee runs; this is
            // the value the callee saves and restores in its own frame.
            c.RA = (uint)0x8002E43Cu;
            func_80048D68(c, m);
            c.A0 = c.S5;
            c.A2 = c.S3;
            // S2 = 0x800B0000 - 3352 = 0x800AF2E8, the base of a table of 64-byte records. A slot
            // value n is sign-extended from 16 bits and shifted left by 6, so n = 3 selects
            // 0x800AF2E8 + 192.
            c.S2 = (uint)((uint)2148204544u);
            c.S2 = (uint)((uint)c.S2 - (uint)3352u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000076u));
            c.S6 = (uint)0x00000001u;
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            // Byte +4 of the selected record is set to 1 from S6. The same store follows the
            // entries saved at +0x78, +0x7E, +0x80 and +0x82, but not those at +0x7A or +0x7C.
            m.WriteU8((uint)((uint)c.V0 + 4u), (byte)c.S6);
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            // Second entry: X = base X + 2 and Y = base Y + 1. With the stored -113 and 99
            // unchanged this gives -111 and 100, with code 0x5C.
            c.V0 = (uint)((uint)c.V0 + 2u);
            c.V1 = (uint)((uint)c.V1 + 1u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V1);
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.V0 = (uint)0x0000005Cu;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            c.FP = (uint)0x0000000Au;
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU16((uint)((uint)c.S1 + 0x00000078u), (ushort)c.V1);
            c.RA = (uint)0x8002E4A4u;
            func_80048D68(c, m);
            c.A1 = (uint)0x0000004Bu;
            c.A2 = (uint)((uint)c.A1);
            // func_8006D58C receives the record of the +0x78 entry in A0 and 0x4B in each of A1,
            // A2 and A3.
            c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000078u));
            c.A3 = (uint)((uint)c.A1);
            c.A0 = (uint)((uint)c.A0 << 6);
            c.A0 = (uint)((uint)c.A0 + (uint)c.S2);
            c.RA = (uint)0x8002E4C0u;
            func_8006D58C(c, m);
            c.A0 = c.S5;
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000078u));
            c.A2 = c.S3;
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            m.WriteU8((uint)((uint)c.V0 + 4u), (byte)c.S6);
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            // The third entry repeats the second entry's offsets (+2, +1) with code 0x5D and 10 at
            // SP+0x14; its slot is saved at +0x7E.
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            c.V0 = (uint)((uint)c.V0 + 2u);
            c.V1 = (uint)((uint)c.V1 + 1u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V1);
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.V0 = (uint)0x0000005Du;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            m.WriteU16((uint)((uint)c.S1 + 0x0000007Eu), (ushort)c.V1);
            c.RA = (uint)0x8002E518u;
            func_80048D68(c, m);
            // The +0x7E and +0x80 records both get func_8006D58C with A1 = 0xFF, A2 = 0xC8 and A3
            // = 0.
            c.A1 = (uint)0x000000FFu;
            c.A2 = (uint)0x000000C8u;
            c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x0000007Eu));
            c.A3 = (uint)0x00000000u;
            c.A0 = (uint)((uint)c.A0 << 6);
            c.A0 = (uint)((uint)c.A0 + (uint)c.S2);
            c.RA = (uint)0x8002E534u;
            func_8006D58C(c, m);
            c.A0 = c.S5;
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x0000007Eu));
            c.A2 = c.S3;
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            m.WriteU8((uint)((uint)c.V0 + 4u), (byte)c.S6);
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            // Fourth entry: X + 42 and Y + 1 (for example -71 and 100), code 0x5E. Its slot is
            // saved at +0x80 and also feeds the block at 0x800D8430 below.
            c.V0 = (uint)((uint)c.V0 + 42u);
            c.V1 = (uint)((uint)c.V1 + 1u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V1);
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.V0 = (uint)0x0000005Eu;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            c.FP = (uint)0x00000008u;
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU16((uint)((uint)c.S1 + 0x00000080u), (ushort)c.V1);
            c.RA = (uint)0x8002E590u;
            func_80048D68(c, m);
            c.A1 = (uint)0x000000FFu;
            c.A2 = (uint)0x000000C8u;
            c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000080u));
            c.A3 = (uint)0x00000000u;
            c.A0 = (uint)((uint)c.A0 << 6);
            c.A0 = (uint)((uint)c.A0 + (uint)c.S2);
            c.RA = (uint)0x8002E5ACu;
            func_8006D58C(c, m);
            c.A0 = c.S5;
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000080u));
            c.A2 = c.S3;
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            m.WriteU8((uint)((uint)c.V0 + 4u), (byte)c.S6);
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            // The fifth and sixth entries sit one unit below base Y. The fifth uses X + 33 and
            // code 0x62 and is saved at +0x7A; the sixth uses X + 42 and code 0x61 and is saved at
            // +0x7C. Neither record is touched afterwards in this method.
            c.V0 = (uint)((uint)c.V0 + 33u);
            c.V1 = (uint)((uint)c.V1 - 1u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V1);
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.V0 = (uint)0x00000062u;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            m.WriteU16((uint)((uint)c.S1 + 0x0000007Au), (ushort)c.V1);
            c.RA = (uint)0x8002E604u;
            func_80048D68(c, m);
            c.A0 = c.S5;
            c.A2 = c.S3;
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            c.V0 = (uint)((uint)c.V0 + 42u);
            c.V1 = (uint)((uint)c.V1 - 1u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V1);
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.V0 = (uint)0x00000061u;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), c.FP);
            m.WriteU16((uint)((uint)c.S1 + 0x0000007Cu), (ushort)c.V1);
            c.RA = (uint)0x8002E64Cu;
            func_80048D68(c, m);
            c.A0 = c.S5;
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000014u));
            c.A2 = c.S3;
            m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
            // Seventh entry: X + 33 and Y - 2 (for example -80 and 97), code 0x63 reused from S7,
            // and 0 at SP+0x14. Its slot is saved at +0x82.
            c.V0 = (uint)((uint)c.V0 + 33u);
            m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000016u));
            c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
            c.V0 = (uint)((uint)c.V0 - 2u);
            m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V0);
            c.V0 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
            c.A3 = c.S4;
            m.WriteU32((uint)((uint)c.SP + 0x00000018), c.S7);
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S0);
            m.WriteU32((uint)((uint)c.SP + 0x00000014), 0x00000000u);
            m.WriteU16((uint)((uint)c.S1 + 0x00000082u), (ushort)c.V0);
            c.RA = (uint)0x8002E690u;
            func_80048D68(c, m);
            // func_8006D400 is called with the +0x82 record and A1 = 2 before that record's +4
            // byte is set.
            c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000082u));
            c.A1 = (uint)0x00000002u;
            c.A0 = (uint)((uint)c.A0 << 6);
            c.A0 = (uint)((uint)c.A0 + (uint)c.S2);
            c.RA = (uint)0x8002E6A4u;
            func_8006D400(c, m);
            // A1, A2, A3 and the stack slot at SP+0x10 point at four scratch words, SP+0x28..0x34,
            // for func_8006D528. Only the low halfword of SP+0x28 is read back afterwards.
            c.A1 = (uint)((uint)c.SP + 0x00000028u);
            c.A2 = (uint)((uint)c.SP + 0x0000002Cu);
            c.A3 = (uint)((uint)c.SP + 0x00000030u);
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000082u));
            c.S0 = (uint)((uint)2148401152u);
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            m.WriteU8((uint)((uint)c.V0 + 4u), (byte)c.S6);
            c.V0 = (uint)0x00000001u;
            // S0 = 0x800E0000 - 31696 = 0x800D8430. Before the call this block gets +0 = 1, +4 =
            // 0x1388 (5000) and +0xC = 0; more fields are filled after it.
            m.WriteU16((uint)((uint)c.S0 - (uint)31696u), (ushort)c.V0);
            c.S0 = (uint)((uint)c.S0 - (uint)31696u);
            c.V0 = (uint)0x00001388u;
            m.WriteU16((uint)((uint)c.S0 + 0x00000004u), (ushort)c.V0);
            c.V0 = (uint)((uint)c.SP + 0x00000034u);
            m.WriteU16((uint)((uint)c.S0 + 0x0000000Cu), (ushort)0);
            m.WriteU32((uint)((uint)c.SP + 0x00000010), c.V0);
            c.V0 = (uint)((uint)2148335616u);
            c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000080u));
            // Field +2 takes the halfword at 0x800D0000 + 0x6F16 = 0x800D6F16.
            c.V0 = (uint)(ushort)m.ReadU16((uint)((uint)c.V0 + 0x00006F16u));
            c.A0 = (uint)((uint)c.A0 << 6);
            c.A0 = (uint)((uint)c.A0 + (uint)c.S2);
            m.WriteU16((uint)((uint)c.S0 + 0x00000002u), (ushort)c.V0);
            c.RA = (uint)0x8002E700u;
            func_8006D528(c, m);
            // After func_8006D528 returns, field +6 gets the halfword at GP+0x3E8 and field +0xA
            // gets the halfword left at SP+0x28.
            c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.GP + 0x000003E8u));
            c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000080u));
            c.A0 = (uint)(ushort)m.ReadU16((uint)((uint)c.SP + 0x00000028u));
            c.V0 = (uint)((uint)c.V0 << 6);
            c.V0 = (uint)((uint)c.V0 + (uint)c.S2);
            m.WriteU16((uint)((uint)c.S0 + 0x00000006u), (ushort)c.V1);
            m.WriteU16((uint)((uint)c.S0 + 0x0000000Au), (ushort)c.A0);
            // Field +8 gets halfword +0x1A of the +0x80 record. Fields +0x10 and +0x12 get
            // halfwords +0x1A and +0x1C of the +0x82 record, and +0xE gets 0xFE0C, which is -500
            // as a signed halfword.
            c.A0 = (uint)(ushort)m.ReadU16((uint)((uint)c.V0 + 0x0000001Au));
            c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S1 + 0x00000082u));
            c.V0 = (uint)0xFFFFFE0Cu;
            m.WriteU16((uint)((uint)c.S0 + 0x0000000Eu), (ushort)c.V0);
            c.V1 = (uint)((uint)c.V1 << 6);
            c.V1 = (uint)((uint)c.V1 + (uint)c.S2);
            m.WriteU16((uint)((uint)c.S0 + 0x00000008u), (ushort)c.A0);
            c.V0 = (uint)(ushort)m.ReadU16((uint)((uint)c.V1 + 0x0000001Au));
            m.WriteU16((uint)((uint)c.S0 + 0x00000010u), (ushort)c.V0);
            c.V0 = (uint)(ushort)m.ReadU16((uint)((uint)c.V1 + 0x0000001Cu));
            m.WriteU16((uint)((uint)c.S0 + 0x00000012u), (ushort)c.V0);
            // Reloads every register saved in the prologue from the same offsets, then releases
            // the 0x60-byte frame.
            c.RA = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000005Cu));
            c.FP = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000058u));
            c.S7 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000054u));
            c.S6 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000050u));
            c.S5 = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000004Cu));
            c.S4 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000048u));
            c.S3 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000044u));
            c.S2 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000040u));
            c.S1 = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000003Cu));
            c.S0 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000038u));
            c.SP = (uint)((uint)c.SP + 0x00000060u);
        }
        /// <summary>
        /// func_8002E780 reads a signed count n from the word at 0x800AA954 and runs (n &gt;&gt; 1)
        /// + 1 iterations when n is nonzero, or none when n is zero. Each iteration makes two
        /// func_80048D68 calls: one at a position stepped 32 units further right per iteration, and
        /// one at the position held in the first entry's record. It then adjusts both records in
        /// the 64-byte table at 0x800AF2E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002E780(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002E780);
            c.V1 = (uint)((uint)2148204544u);
            // V1 = the word at 0x800B0000 - 22188 = 0x800AA954.
            c.V1 = (uint)m.ReadU32((uint)((uint)c.V1 - (uint)22188u));
            c.SP = (uint)((uint)c.SP + 0xFFFFFFB0u);
            m.WriteU32((uint)((uint)c.SP + 0x0000004Cu), c.RA);
            m.WriteU32((uint)((uint)c.SP + 0x00000048u), c.FP);
            m.WriteU32((uint)((uint)c.SP + 0x00000044u), c.S7);
            m.WriteU32((uint)((uint)c.SP + 0x00000040u), c.S6);
            m.WriteU32((uint)((uint)c.SP + 0x0000003Cu), c.S5);
            m.WriteU32((uint)((uint)c.SP + 0x00000038u), c.S4);
            m.WriteU32((uint)((uint)c.SP + 0x00000034u), c.S3);
            m.WriteU32((uint)((uint)c.SP + 0x00000030u), c.S2);
            m.WriteU32((uint)((uint)c.SP + 0x0000002Cu), c.S1);
            m.WriteU32((uint)((uint)c.SP + 0x00000028u), c.S0);
            // The arithmetic shift keeps the sign. n = 5 gives 2, so S7 = 3, and n = 4 also gives
            // 3. n = -3 gives -2 + 1 = -1, which fails the S7 > 0 test and skips the loop, and n =
            // -1 gives 0.
            c.V0 = (uint)((int)c.V1 >> 1);
            if (c.V1 != 0)
            {
                c.S7 = (uint)((uint)c.V0 + (uint)0x00000001u);
            }
            else
            {
                c.S7 = (uint)((uint)c.V0 + (uint)0x00000001u);
                // When n is zero, S7 is forced to 0 after the add, so no entries are made.
                c.S7 = (uint)0x00000000u;
            }
            c.S2 = (uint)0x00000000u;
            c.V0 = (uint)((uint)2148401152u);
            // V1 = 0x800D8308, the same block the other method uses. Its +0x18 gets 0xFF33 (-205),
            // the starting X for this row.
            c.V1 = (uint)((uint)c.V0 - (uint)31992u);
            c.V0 = (uint)0xFFFFFF33u;
            m.WriteU16((uint)((uint)c.V1 + 0x00000018u), (ushort)c.V0);
            // 0xFFAF (-81) is stored at +0x1A in both branches, so the row's Y value is set even
            // when the loop does not run.
            c.V0 = (uint)0xFFFFFFAFu;
            if ((int)c.S7 > (int)(0))
            {
                m.WriteU16((uint)((uint)c.V1 + 0x0000001Au), (ushort)c.V0);
                // S6, S5, S4 and S3 hold SP+0x18..0x24 for A0, A2, A3 and the SP+0x10 argument. S1
                // = 0x800AF2E8 is the record table, and FP stays on the block base while S0
                // advances.
                c.S6 = (uint)((uint)c.SP + 0x00000018u);
                c.S5 = (uint)((uint)c.SP + 0x0000001Cu);
                c.S4 = (uint)((uint)c.SP + 0x00000020u);
                c.S3 = (uint)((uint)c.SP + 0x00000024u);
                c.V0 = (uint)((uint)2148204544u);
                c.S1 = (uint)((uint)c.V0 - (uint)3352u);
                c.FP = (uint)c.V1;
                c.S0 = (uint)c.FP;
            do
            {
                // T1 (0x7D0, 2000) is written to SP+0x14 for the first call of each iteration; the
                // second call uses 0x7D4.
                c.T1 = (uint)0x000007D0u;
                c.A0 = c.S6;
                c.A2 = c.S5;
                c.A3 = c.S4;
                c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
                // X = (block +0x18) + i * 32, where i is S2. For i = 2 this gives -205 + 64 = -141
                // if +0x18 still holds -205; Y is block +0x1A with no offset.
                c.V1 = (uint)((uint)c.S2 << 5);
                m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.FP + 0x00000018u));
                c.T0 = (uint)(short)m.ReadU16((uint)((uint)c.FP + 0x0000001Au));
                c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V0);
                m.WriteU32((uint)((uint)c.SP + 0x00000020), c.T0);
                c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
                c.V0 = (uint)0x00000037u;
                m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
                // S0 advances 2 bytes per iteration, so the first captured halfword of iteration i
                // lands at block + 0x86 + 2i and the second at block + 0x90 + 2i.
                m.WriteU16((uint)((uint)c.S0 + 0x00000086u), (ushort)c.V1);
                m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S3);
                m.WriteU32((uint)((uint)c.SP + 0x00000014), c.T1);
                c.RA = (uint)0x8002E850u;
                func_80048D68(c, m);
                c.T1 = (uint)0x000007D4u;
                c.A0 = c.S6;
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000086u));
                // Halfwords +0x14 and +0x16 of the first entry's record are both set to 0x1000.
                c.V1 = (uint)0x00001000u;
                c.V0 = (uint)((uint)c.V0 << 6);
                c.V0 = (uint)((uint)c.V0 + (uint)c.S1);
                m.WriteU16((uint)((uint)c.V0 + 0x00000014u), (ushort)c.V1);
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000086u));
                c.A1 = m.ReadU32((uint)((uint)c.GP + 0x00000D2Cu));
                c.V0 = (uint)((uint)c.V0 << 6);
                c.V0 = (uint)((uint)c.V0 + (uint)c.S1);
                m.WriteU16((uint)((uint)c.V0 + 0x00000016u), (ushort)c.V1);
                c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000086u));
                c.A2 = c.S5;
                m.WriteU32((uint)((uint)c.SP + 0x00000024), 0x00000000u);
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000086u));
                c.V1 = (uint)((uint)c.V1 << 6);
                c.V1 = (uint)((uint)c.V1 + (uint)c.S1);
                c.V0 = (uint)((uint)c.V0 << 6);
                c.V0 = (uint)((uint)c.V0 + (uint)c.S1);
                // The second call's X and Y come from halfwords +0x1A and +0x1C of the first
                // entry's record, read after the 0x1000 writes, with code 0x49.
                c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.V1 + 0x0000001Au));
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.V0 + 0x0000001Cu));
                c.A3 = c.S4;
                m.WriteU32((uint)((uint)c.SP + 0x0000001C), c.V1);
                m.WriteU32((uint)((uint)c.SP + 0x00000020), c.V0);
                c.V1 = (uint)(ushort)m.ReadU16((uint)((uint)c.A1 + 0x00000000));
                c.V0 = (uint)0x00000049u;
                m.WriteU32((uint)((uint)c.SP + 0x00000018), c.V0);
                m.WriteU16((uint)((uint)c.S0 + 0x00000090u), (ushort)c.V1);
                m.WriteU32((uint)((uint)c.SP + 0x00000010), c.S3);
                m.WriteU32((uint)((uint)c.SP + 0x00000014), c.T1);
                c.RA = (uint)0x8002E8D0u;
                func_80048D68(c, m);
                c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000090u));
                // The second entry's record gets func_8006D400 with A1 = 0, then func_8006D58C
                // with 0x80 in each of A1, A2 and A3.
                c.A1 = (uint)0x00000000u;
                c.A0 = (uint)((uint)c.A0 << 6);
                c.A0 = (uint)((uint)c.A0 + (uint)c.S1);
                c.RA = (uint)0x8002E8E4u;
                func_8006D400(c, m);
                c.A1 = (uint)0x00000080u;
                c.A2 = (uint)((uint)c.A1);
                c.A0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000090u));
                c.A3 = (uint)((uint)c.A1);
                c.A0 = (uint)((uint)c.A0 << 6);
                c.A0 = (uint)((uint)c.A0 + (uint)c.S1);
                c.RA = (uint)0x8002E900u;
                func_8006D58C(c, m);
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000090u));
                // Next, that record's +0x14 and +0x16 are set to 0x1068, and its +4 byte is set to
                // 1.
                c.V1 = (uint)0x00001068u;
                c.V0 = (uint)((uint)c.V0 << 6);
                c.V0 = (uint)((uint)c.V0 + (uint)c.S1);
                m.WriteU16((uint)((uint)c.V0 + 0x00000014u), (ushort)c.V1);
                c.V0 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000090u));
                // S2 is incremented before the exit test. The signed comparison with S7, which is
                // at least 1 inside this branch, ends the loop after exactly S7 iterations.
                c.S2 = (uint)((uint)c.S2 + (uint)0x00000001u);
                c.V0 = (uint)((uint)c.V0 << 6);
                c.V0 = (uint)((uint)c.V0 + (uint)c.S1);
                m.WriteU16((uint)((uint)c.V0 + 0x00000016u), (ushort)c.V1);
                c.V1 = (uint)(short)m.ReadU16((uint)((uint)c.S0 + 0x00000090u));
                c.V0 = (uint)0x00000001u;
                c.V1 = (uint)((uint)c.V1 << 6);
                c.V1 = (uint)((uint)c.V1 + (uint)c.S1);
                m.WriteU8((uint)((uint)c.V1 + 4u), (byte)c.V0);
                c.V0 = (uint)((int)c.S2 < (int)c.S7 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.S0 = (uint)((uint)c.S0 + (uint)0x00000002u);
            }
            while(true);
                c.S0 = (uint)((uint)c.S0 + (uint)0x00000002u);
            }
            else
            {
                m.WriteU16((uint)((uint)c.V1 + 0x0000001Au), (ushort)c.V0);
            }
            // Reloads RA, FP and S0–S7 from the frame in the same layout used by the prologue,
            // then releases the 0x50 bytes.
            c.RA = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000004Cu));
            c.FP = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000048u));
            c.S7 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000044u));
            c.S6 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000040u));
            c.S5 = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000003Cu));
            c.S4 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000038u));
            c.S3 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000034u));
            c.S2 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000030u));
            c.S1 = (uint)m.ReadU32((uint)((uint)c.SP + 0x0000002Cu));
            c.S0 = (uint)m.ReadU32((uint)((uint)c.SP + 0x00000028u));
            c.SP = (uint)((uint)c.SP + 0x00000050u);
        }
    }
}
