/*
 * Runs a fixed sequence of fourteen calls to func_80048D68, each with an id and an x/y position
 * offset from a base of (-245, 100). Before each call, the halfword at the address held in GP+3372
 * is copied into a slot of the halfword table at 0x800D8308. Some of those slots are then turned
 * into 64-byte record addresses at 0x800AF2E8 and passed to func_8006D58C with three constant
 * values. A final loop reads three of those records through func_8006D528 into the table at
 * 0x800D8488, and the last filled slot selects a record whose field is cached at GP+3384. The
 * later steps read slots that only the earlier blocks fill, so the block order matters.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Uses a 96-byte frame. S0–S7 and RA are saved at SP+56..SP+88 and restored before SP is
    /// released. SP+16 and SP+20 are the stack argument words for each call. SP+24, SP+28, SP+32
    /// and SP+36 hold the id, x, y and zero word that A0, A2, A3 and the SP+16 pointer refer to.
    /// SP+40..SP+52 receive the outputs of func_8006D528.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002E978(CpuContext c, IMemory m)
    {
        // Records this function's address with CallRing before anything else runs.
        CallRing.Enter(0x8002E978);
        c.SP -= 96u;
        m.WriteU32(c.SP + 76u, c.S5);
        // S5 holds the per-item value stored at SP+20. Each block stores the current S5 and then
        // loads the next one, so calls one to eleven pass 8, 10, 11, 7 in turn, and calls twelve
        // to fourteen all pass 7.
        c.S5 = 8u;
        m.WriteU32(c.SP + 68u, c.S3);
        // S3, S1 and S2 fix the stack addresses of the id, x and y words. They are reloaded into
        // A0, A2 and A3 before every call because the callees may overwrite argument registers.
        c.S3 = c.SP + 24u;
        c.A0 = c.S3;
        m.WriteU32(c.SP + 60u, c.S1);
        c.S1 = c.SP + 28u;
        c.A2 = c.S1;
        m.WriteU32(c.SP + 64u, c.S2);
        c.S2 = c.SP + 32u;
        c.A3 = c.S2;
        m.WriteU32(c.SP + 84u, c.S7);
        // S7 starts at zero and has two uses: it is the zero argument for func_8006D58C, and it
        // later becomes the loop counter.
        c.S7 = 0u;
        // S4 is the base of the halfword table at 0x800D8308. Its offsets 28 and 30 hold the base
        // x and y, and offsets 154 through 180 receive one slot per call.
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 31992u; // 0x800D8308
        m.WriteU32(c.SP + 72u, c.S4);
        c.S4 = c.V0;
        // A1 is loaded from GP+3372 fresh in every block, so each slot captures whatever halfword
        // that address holds after the previous call returns.
        c.A1 = m.ReadU32(c.GP + 3372u);
        // 4294967051 is 2^32 − 245. It is stored as the halfword 0xFF0B and reads back signed as
        // -245.
        c.V0 = 4294967051u;
        m.WriteU32(c.SP + 88u, c.RA);
        m.WriteU32(c.SP + 80u, c.S6);
        m.WriteU32(c.SP + 56u, c.S0);
        m.WriteU16(c.S4 + 28u, (ushort)(c.V0));
        c.V0 = 100u;
        m.WriteU16(c.S4 + 30u, (ushort)(c.V0));
        c.V0 = 4294967051u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 100u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 74u;
        // The word at SP+36 is zeroed before every call, and SP+16 points to it as the fifth
        // argument.
        m.WriteU32(c.SP + 36u, 0u);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.S0 = c.SP + 36u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 10u;
        m.WriteU32(c.SP + 16u, c.S0);
        // The slots are filled in the order 154, 160, 166, 172, then 156, 162, 168, 174, then 158,
        // 164, 170, 176, and finally 178 and 180. Within each run the step is 6 bytes, so
        // consecutive calls land three halfwords apart.
        m.WriteU16(c.S4 + 154u, (ushort)(c.V1));
        c.RA = 0x8002EA18u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        // Every block rereads the base position from S4+28 and S4+30 as signed values and adds its
        // own offset. For example, -245 + 3 = -242 and 100 + 2 = 102 here. A call that changed
        // those halfwords would therefore shift all later items.
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 3u;
        c.V1 = c.V1 + 2u;
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 75u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 11u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 160u, (ushort)(c.V1));
        c.RA = 0x8002EA64u;
        XMenMutantAcademy2.func_80048D68(c, m);
        // Slots 160, 162 and 164 are given 150, 0, 0. Slots 166, 168 and 170 are given 255, 255,
        // 255, and slot 180 is given 200, 200, 0.
        c.A1 = 150u;
        c.A2 = c.S7;
        c.A3 = c.S7;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u; // 0x800AF2E8
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 160u);
        c.S6 = c.V0;
        // The slot value is sign-extended and multiplied by 64 to index 64-byte records at
        // 0x800AF2E8. For example, a slot value of 3 gives 0x800AF2E8 + 192 = 0x800AF3A8.
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EA8Cu;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = (uint)((int)c.V0 - (int)1u);
        c.V1 = (uint)((int)c.V1 - (int)1u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 77u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 7u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 166u, (ushort)(c.V1));
        c.RA = 0x8002EAD8u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 255u;
        c.A2 = c.A1;
        // Reads the slot just filled by the preceding call, so this call must stay after it.
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 166u);
        c.A3 = c.A1;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EAF4u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 20u;
        c.V1 = (uint)((int)c.V1 - (int)8u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 78u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 8u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 172u, (ushort)(c.V1));
        c.RA = 0x8002EB40u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 70u;
        c.V1 = (uint)((int)c.V1 - (int)3u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 79u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 10u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 156u, (ushort)(c.V1));
        c.RA = 0x8002EB8Cu;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 73u;
        c.V1 = (uint)((int)c.V1 - (int)1u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 80u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 11u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 162u, (ushort)(c.V1));
        c.RA = 0x8002EBD8u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 150u;
        c.A2 = c.S7;
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 162u);
        c.A3 = c.S7;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EBF4u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 68u;
        c.V1 = (uint)((int)c.V1 - (int)4u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 82u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 7u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 168u, (ushort)(c.V1));
        c.RA = 0x8002EC40u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 255u;
        c.A2 = c.A1;
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 168u);
        c.A3 = c.A1;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EC5Cu;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 89u;
        // The base y is lowered by 8 here, as in the fourth and twelfth blocks, which are the ones
        // passing 7.
        c.V1 = (uint)((int)c.V1 - (int)8u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 83u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 8u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 174u, (ushort)(c.V1));
        c.RA = 0x8002ECA8u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 139u;
        c.V1 = (uint)((int)c.V1 - (int)3u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 84u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 10u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 158u, (ushort)(c.V1));
        c.RA = 0x8002ECF4u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 142u;
        c.V1 = (uint)((int)c.V1 - (int)1u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 85u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 11u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 164u, (ushort)(c.V1));
        c.RA = 0x8002ED40u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 150u;
        c.A2 = c.S7;
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 164u);
        c.A3 = c.S7;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002ED5Cu;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 138u;
        c.V1 = (uint)((int)c.V1 - (int)4u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 87u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = 7u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU16(c.S4 + 170u, (ushort)(c.V1));
        c.RA = 0x8002EDA8u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 255u;
        c.A2 = c.A1;
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 170u);
        c.A3 = c.A1;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EDC4u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 159u;
        c.V1 = (uint)((int)c.V1 - (int)8u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 88u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.S5);
        m.WriteU16(c.S4 + 176u, (ushort)(c.V1));
        c.RA = 0x8002EE0Cu;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 210u;
        c.V1 = (uint)((int)c.V1 - (int)7u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 89u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.S5);
        m.WriteU16(c.S4 + 178u, (ushort)(c.V1));
        c.RA = 0x8002EE54u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A0 = c.S3;
        c.A2 = c.S1;
        c.A1 = m.ReadU32(c.GP + 3372u);
        c.A3 = c.S2;
        m.WriteU32(c.SP + 36u, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 28u);
        c.V1 = (uint)(short)m.ReadU16(c.S4 + 30u);
        c.V0 = c.V0 + 206u;
        // This block uses id 34 and the largest offset, (+206, -35). Its slot at S4+180 is the one
        // the epilogue reads back.
        c.V1 = (uint)((int)c.V1 - (int)35u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 34u;
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.S5);
        m.WriteU16(c.S4 + 180u, (ushort)(c.V1));
        c.RA = 0x8002EE9Cu;
        XMenMutantAcademy2.func_80048D68(c, m);
        // A3 still uses S7, which is zero at this point; the loop below changes S7 afterwards.
        c.A1 = 200u;
        c.A2 = c.A1;
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 180u);
        c.A3 = c.S7;
        c.A0 = (uint)((int)c.A0 << (int)6);
        c.A0 = c.A0 + c.S6;
        c.RA = 0x8002EEB8u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.V0 = 0x800E0000u;
        // S0 points to 0x800D8488, which is base + 384. Each pass writes one 10-byte record, at
        // 0x800D8488, 0x800D8492 and 0x800D849C.
        c.S0 = c.V0 - 31608u; // 0x800D8488
        while (true)
        {
            c.A1 = c.SP + 40u;
            c.A2 = c.SP + 44u;
            c.A3 = c.SP + 48u;
            // S4 advances by 2 each pass, so S4+160 reads slots 160, 162 and 164: the three items
            // given 150, 0, 0.
            c.A0 = (uint)(short)m.ReadU16(c.S4 + 160u);
            c.V0 = c.SP + 52u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.A0 = (uint)((int)c.A0 << (int)6);
            c.A0 = c.A0 + c.S6;
            c.RA = 0x8002EEE4u;
            // func_8006D528 receives the record address in A0 and four output addresses: SP+40,
            // SP+44 and SP+48 in A1–A3, and SP+52 through the stack argument word.
            XMenMutantAcademy2.func_8006D528(c, m);
            // Only a halfword is read from the word at SP+48. It goes to offset 0 of the output
            // record, and the source record's halfword at +26 goes to offset 2.
            c.V0 = (uint)m.ReadU16(c.SP + 48u);
            m.WriteU16(c.S0, (ushort)(c.V0));
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 160u);
            c.S7 = c.S7 + 1u;
            c.V0 = (uint)((int)c.V0 << (int)6);
            c.V0 = c.V0 + c.S6;
            c.V0 = (uint)m.ReadU16(c.V0 + 26u);
            c.S4 = c.S4 + 2u;
            m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
            // S7 runs 0, 1, 2, so the loop makes exactly three passes. The break comes before S0
            // advances, so the third write lands at 0x800D849C.
            c.V0 = (uint)(((int)c.S7 < (int)3u) ? 1 : 0);
            if (c.V0 == 0u) { break; }
            c.S0 = c.S0 + 10u;
        }
        c.S0 = c.S0 + 10u;
        c.V1 = 0x800B0000u;
        c.V0 = 0x800E0000u;
        c.V1 = c.V1 - 3352u; // 0x800AF2E8
        // 0x800D83BC is 0x800D8308 + 180, the slot filled by the last call. The address is
        // absolute because S4 has been moved by 6 in the loop and is being restored.
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 31812u); // 0x800D83BC
        // The register restores are interleaved with this computation but do not affect it,
        // because V0 and V1 are not among the restored registers.
        c.RA = m.ReadU32(c.SP + 88u);
        c.S7 = m.ReadU32(c.SP + 84u);
        c.S6 = m.ReadU32(c.SP + 80u);
        c.S5 = m.ReadU32(c.SP + 76u);
        c.S4 = m.ReadU32(c.SP + 72u);
        c.S3 = m.ReadU32(c.SP + 68u);
        c.S2 = m.ReadU32(c.SP + 64u);
        c.S1 = m.ReadU32(c.SP + 60u);
        c.S0 = m.ReadU32(c.SP + 56u);
        c.V0 = (uint)((int)c.V0 << (int)6);
        c.V0 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 28u);
        // The signed halfword at offset 28 of the selected record is stored as a full word at
        // GP+3384, so a negative value is sign-extended to 32 bits.
        m.WriteU32(c.GP + 3384u, c.V0);
        // SP is released only after every saved register has been read back from the frame.
        c.SP += 96u;
    }
}
