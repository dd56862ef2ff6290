/*
 * Sets up and steps two kinds of records: 64-byte slots in a table at 0x800AF2E8 (0x800B0000 −
 * 3352) and 1580-byte records at 0x800B3288. func_8010A3A8 claims a slot through func_80043984,
 * writes that index to the global word at 0x800AB1A8, fills the slot and stores the address of
 * ptr_8010A4C8 in its +56 word. ptr_8010A4C8 takes the slot in A0, moves its +8 value by 100
 * according to bits in a 1620-byte-stride table, and counts +24; at a count of 8 it swaps +56 to
 * ptr_8010A484's address and calls func_80109FB0, which fills a 1580-byte record whose +1528 word
 * holds ptr_8010A144's address. ptr_8010A144 recomputes that record's positions from sine and
 * cosine of its +1234 angle and lowers its +1576 distance by 225 per call; once +1226 turns
 * non-negative it runs a spread loop and three closing calls. func_8010A5D0 fills a 1580-byte
 * record much like func_80109FB0, with different values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills one 1580-byte record from its arguments: A0 goes to +1522, A1 plus 2048 to the +1234
    /// angle, A2 to both +1242 and +1224, A3 to +1572, and the fifth argument to +1510. The record
    /// is the one indexed by the value func_80057280 returns, used as returned after sign extension
    /// from 16 bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109FB0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109FB0u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36u, c.S5);
        // After SP drops by 48, SP+64 is the caller's SP+16, which is where ptr_8010A4C8 writes
        // the fifth argument.
        c.S5 = m.ReadU32(c.SP + 64u);
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A3;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // Arguments were moved into callee-saved S registers so they survive this call and the
        // four calls below.
        c.RA = 0x80109FE8u;
        func_80057280(c, m);
        // Sign-extends the low 16 bits of the returned index; the shifts and adds then multiply it
        // by 1580 (3a, 99a, 396a, 395a, 1580a). Index 2 gives 0x800B3288 + 3160.
        c.A0 = c.V0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V1 = c.S0 << 5;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 1u;
        // V1 and A1 both hold 1 here; A1 = 1 is also the second argument for func_80058478 below.
        c.V1 = c.A1;
        m.WriteU8(c.S0 + 1516u, (byte)c.V1);
        c.V1 = c.A1;
        m.WriteU16(c.S0 + 1520u, (ushort)c.V0);
        // 0x80110000 − 24252 is 0x8010A144, the entry address of ptr_8010A144, stored in the
        // record's +1528 word.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 24252u;
        m.WriteU32(c.S0 + 1528u, c.V0);
        // +1576 starts at 2000; ptr_8010A144 reads it as the distance and subtracts 225 per call.
        c.V0 = 2000u;
        m.WriteU16(c.S0 + 1518u, (ushort)0);
        m.WriteU16(c.S0, (ushort)c.V1);
        m.WriteU8(c.S0 + 1568u, (byte)0);
        m.WriteU16(c.S0 + 1522u, (ushort)c.S3);
        m.WriteU32(c.S0 + 1572u, c.S2);
        m.WriteU32(c.S0 + 1576u, c.V0);
        // All four calls take the record in A0; func_800584D4 and func_800584E4 get zeros,
        // func_800584F4 gets 4096 three times.
        c.RA = 0x8010A05Cu;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A070u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A084u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A098u;
        func_800584F4(c, m);
        c.V0 = 0x800E0000u;
        // A1 was kept in S1; adding 2048 gives the +1234 value that ptr_8010A144 passes to rsin
        // and rcos.
        c.S1 = c.S1 + 2048u;
        m.WriteU16(c.S0 + 1510u, (ushort)c.S5);
        // Reads the word at 0x800DDAF4 (0x800E0000 − 9484), used below as an index into a
        // 44-byte-stride table.
        c.V1 = m.ReadU32(c.V0 - 9484u);
        c.V0 = 8192u;
        m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
        c.V0 = 128u;
        m.WriteU8(c.S0 + 1217u, (byte)0);
        m.WriteU8(c.S0 + 1216u, (byte)0);
        m.WriteU16(c.S0 + 1242u, (ushort)c.S4);
        m.WriteU16(c.S0 + 1224u, (ushort)c.S4);
        m.WriteU16(c.S0 + 1226u, (ushort)0);
        m.WriteU16(c.S0 + 1228u, (ushort)0);
        m.WriteU16(c.S0 + 1230u, (ushort)0);
        m.WriteU16(c.S0 + 1232u, (ushort)0);
        m.WriteU16(c.S0 + 1234u, (ushort)c.S1);
        m.WriteU8(c.S0 + 1248u, (byte)0);
        m.WriteU16(c.S0 + 1250u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1252u, (ushort)c.V0);
        m.WriteU16(c.S0 + 1254u, (ushort)c.V0);
        m.WriteU8(c.S0 + 1256u, (byte)0);
        m.WriteU8(c.S0 + 1257u, (byte)0);
        m.WriteU16(c.S0 + 1258u, (ushort)0);
        // Multiplies that word by 44 (3x, 12x, 11x, 44x) and adds 0x800B2BA8, so +1212 points at
        // that entry; a word of 3 gives 0x800B2BA8 + 132.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 11176u;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S0 + 1212u, c.V0);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }
    /// <summary>
    /// Steps a record set up by func_80109FB0, taking its address in A0. Each call writes 0xFFFF to
    /// +0 and 1 to +1517, recomputes +1224 and +1226 from the +1576 distance and the +1234 angle,
    /// then stores the distance less 225.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A144(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A144u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        // +1518 is read before the +0 and +1517 writes; both branches set +1517 to 1, and only a
        // non-zero +1518 adds the two extra passes.
        c.V1 = (uint)m.ReadU16(c.S2 + 1518u);
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S2, (ushort)c.V0);
        c.V0 = 1u;
        if (c.V1 == 0u)
        {
            m.WriteU8(c.S2 + 1517u, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S2 + 1517u, (byte)c.V0);
            // First extra pass uses distance + 300: +1242 minus the sine product becomes the first
            // argument, the cosine product the second, +1228 the third, and the stack words at
            // SP+16 and SP+20 are zeroed as further arguments.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
            // S1 and S0 are callee-saved, so the 0x800B0000-based values set here survive the
            // calls and are reused in the second pass.
            c.S1 = 0x800B0000u;
            c.RA = 0x8010A18Cu;
            rsin(c, m);
            c.V1 = m.ReadU32(c.S2 + 1576u);
            c.V1 = c.V1 + 300u;
            // The multiply is signed 64-bit; LO and HI hold its 32-bit halves, and only LO shifted
            // right by 12 is used, as with each product below.
            long outerSin = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)outerSin;
            c.HI = (uint)(outerSin >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1242u);
            c.T0 = c.LO;
            c.V0 = (uint)((int)c.T0 >> 12);
            c.S3 = c.V1 - c.V0;
            c.RA = 0x8010A1B4u;
            rcos(c, m);
            c.V1 = m.ReadU32(c.S2 + 1576u);
            c.V1 = c.V1 + 300u;
            long outerCos = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)outerCos;
            c.HI = (uint)(outerCos >> 32);
            c.A0 = c.S3;
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.T0 = c.LO;
            c.A1 = (uint)((int)c.T0 >> 12);
            c.RA = 0x8010A1E4u;
            func_8004431C(c, m);
            c.A1 = 3u;
            c.S0 = 0x800B0000u;
            // The slot index is read after func_8004431C returns, from the same global word at
            // 0x800AB1A8 that func_8010A3A8 writes; shifting by 6 picks a 64-byte slot at
            // 0x800AF2E8.
            c.A0 = m.ReadU32(c.S1 - 20056u);
            c.S0 = c.S0 - 3352u;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 0x8010A200u;
            func_8006D400(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
            c.RA = 0x8010A20Cu;
            rsin(c, m);
            // Second extra pass repeats the first with distance + 190 instead of + 300.
            c.V1 = m.ReadU32(c.S2 + 1576u);
            c.V1 = c.V1 + 190u;
            long innerSin = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)innerSin;
            c.HI = (uint)(innerSin >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 1242u);
            c.T0 = c.LO;
            c.V0 = (uint)((int)c.T0 >> 12);
            c.S3 = c.V1 - c.V0;
            c.RA = 0x8010A234u;
            rcos(c, m);
            c.V1 = m.ReadU32(c.S2 + 1576u);
            c.V1 = c.V1 + 190u;
            long innerCos = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)innerCos;
            c.HI = (uint)(innerCos >> 32);
            c.A0 = c.S3;
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.T0 = c.LO;
            c.A1 = (uint)((int)c.T0 >> 12);
            c.RA = 0x8010A264u;
            func_8004431C(c, m);
            c.A0 = m.ReadU32(c.S1 - 20056u);
            c.A1 = 3u;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 0x8010A278u;
            func_8006D400(c, m);
        }
        // Main pass uses the bare distance: +1224 becomes +1242 minus distance×sin >> 12, so a
        // distance of 2000 with rsin returning 2048 gives +1242 − 1000.
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
        c.RA = 0x8010A284u;
        rsin(c, m);
        c.V1 = m.ReadU32(c.S2 + 1576u);
        long sinProduct = (long)(int)c.V1 * (long)(int)c.V0;
        c.LO = (uint)sinProduct;
        c.HI = (uint)(sinProduct >> 32);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u);
        // +1242 is read zero-extended here, unlike in the extra passes, but only the low 16 bits
        // are stored, so +1224 gets the same value.
        c.V0 = (uint)m.ReadU16(c.S2 + 1242u);
        c.T0 = c.LO;
        c.V1 = (uint)((int)c.T0 >> 12);
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.S2 + 1224u, (ushort)c.V0);
        c.RA = 0x8010A2ACu;
        rcos(c, m);
        c.V1 = m.ReadU32(c.S2 + 1576u);
        long cosProduct = (long)(int)c.V1 * (long)(int)c.V0;
        c.LO = (uint)cosProduct;
        c.HI = (uint)(cosProduct >> 32);
        // +1228 is cleared, so the closing func_8005C6A0 call and every func_8010C7A4 call in the
        // loop receive 0 for it.
        m.WriteU16(c.S2 + 1228u, (ushort)0);
        c.T0 = c.LO;
        c.V0 = (uint)((int)c.T0 >> 12);
        m.WriteU16(c.S2 + 1226u, (ushort)c.V0);
        // V1 still holds the distance read before rcos; the new distance (old − 225) is stored on
        // both sides of the branch.
        c.V0 = c.V1;
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1226u);
        c.V0 = c.V0 - 225u;
        // The test uses the new +1226. A positive cosine passes it on the first call at distance
        // 2000; with a negative cosine the product stays negative until the distance read is −25
        // on the tenth call (2000 − 9×225).
        if ((int)c.V1 < 0)
        {
            m.WriteU32(c.S2 + 1576u, c.V0);
        }
        else
        {
            m.WriteU32(c.S2 + 1576u, c.V0);
            // +1510 is the loop count; when it is zero or negative the loop is skipped, but the
            // closing calls still run.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1510u);
            c.S1 = 0u;
            if ((int)c.V0 <= 0)
            {
                c.S3 = c.V0 << 6;
            }
            else
            {
                // S3 = count×64 serves as an AND mask, S4 is half of it and S5 is S4 + 200. With
                // count 2 the mask is 128, so each masked value is 0 or 128: the first offset is
                // −64 or +64 around +1224, the second −264 or −136.
                c.S3 = c.V0 << 6;
                c.S4 = (uint)((int)c.S3 >> 1);
                c.S5 = c.S4 + 200u;
                do
                {
                    c.S1 = c.S1 + 1u;
                    c.RA = 0x8010A2FCu;
                    // Each iteration makes two func_8003246C calls and masks each V0 result, then
                    // passes +1522 as both A0 and A1, with +1228 at SP+16, to func_8010C7A4.
                    func_8003246C(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.S2 + 1224u);
                    c.V0 = c.V0 & c.S3;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - c.S4;
                    c.RA = 0x8010A310u;
                    func_8003246C(c, m);
                    c.A2 = c.S0;
                    c.V0 = c.V0 & c.S3;
                    c.A3 = c.V0 - c.S5;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1228u);
                    c.A1 = c.A0;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.RA = 0x8010A330u;
                    func_8010C7A4(c, m);
                    // The count is re-read from +1510 each iteration, so the loop runs while the
                    // iteration number is below its current value.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1510u);
                    c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.A1 = 0u;
            c.V1 = 0x800B0000u;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1224u);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u);
            c.V0 = 30u;
            // Writes 30 to the global word at 0x800AAD90 before func_8005C6A0 receives +1224, 0
            // and +1228.
            m.WriteU32(c.V1 - 21104u, c.V0);
            c.RA = 0x8010A360u;
            func_8005C6A0(c, m);
            c.A0 = 0x800B0000u;
            // +1572, set from func_80109FB0's A3, picks the 64-byte slot passed to func_80043B50.
            c.V0 = m.ReadU32(c.S2 + 1572u);
            c.A0 = c.A0 - 3352u;
            c.V0 = c.V0 << 6;
            c.A0 = c.V0 + c.A0;
            c.RA = 0x8010A378u;
            func_80043B50(c, m);
            // Last, func_800573E8 gets the index func_80057280 returned when the record was set
            // up.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
            c.RA = 0x8010A384u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
    /// <summary>
    /// Claims a slot and fills it: A0 goes to +52 and, plus one, to func_80010D3C along with 5; A1
    /// goes to +8 and A2 to +32. The index from func_80043984 is written to the global word at
    /// 0x800AB1A8 even when it is 0xFFFFFFFF, and in that case nothing else happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A3A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A3A8u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8010A3D0u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, c.S0);
            c.A0 = c.S1 + 1u;
            c.A1 = 5u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Slot address = 0x800AF2E8 + index×64; its +56 word gets 0x80110000 − 23352, which is
            // 0x8010A4C8, the entry address of ptr_8010A4C8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 23352u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 0x8010A40Cu;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // func_80010D3C's result is kept in +2 before the argument registers are reused for
            // func_8006D58C with 128 three times.
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 0x8010A424u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.V0 = 2048u;
            m.WriteU16(c.A0 + 8u, (ushort)c.S2);
            m.WriteU16(c.A0 + 10u, (ushort)0);
            m.WriteU16(c.A0 + 12u, (ushort)0);
            // +24 starts at 0; ptr_8010A4C8 and then ptr_8010A484 count it up.
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 16u, (ushort)0);
            m.WriteU16(c.A0 + 18u, (ushort)0);
            m.WriteU16(c.A0 + 30u, (ushort)0);
            // +52 holds A0, which ptr_8010A4C8 uses to pick a 1620-byte record and passes on to
            // func_80109FB0; +32 holds A2, which becomes that new record's +1510 loop count.
            m.WriteU16(c.A0 + 52u, (ushort)c.S1);
            m.WriteU16(c.A0 + 32u, (ushort)c.S3);
            // func_8006D400 gets the slot in A0 and the 0 set in A1 before the field stores.
            c.RA = 0x8010A468u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Counts the slot's +24 word up by one per call, compared as signed 16 bits; from 50 on, every
    /// call passes the slot, still in A0, to func_80043B50. Coming from ptr_8010A4C8 with the
    /// counter at 8, that happens on the 42nd call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A484(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A484u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = (uint)m.ReadU16(c.A0 + 24u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A0 + 24u, (ushort)c.V0);
        // The shifts sign-extend the stored 16 bits, so past 32767 the counter reads as −32768 and
        // compares below 50 again.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 50 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.RA = 0x8010A4B8u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Steps a slot made by func_8010A3A8, with its address in A0 and then T0. Each call moves +8
    /// by 100 according to bits in a table word and counts +24; once the count reaches 8 it swaps
    /// +56 and calls func_80109FB0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A4C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A4C8u);
        c.SP = c.SP - 32u;
        c.T0 = c.A0;
        c.A0 = 0x800B0000u;
        m.WriteU32(c.SP + 24u, c.RA);
        c.T1 = (uint)(short)m.ReadU16(c.T0 + 52u);
        c.A0 = c.A0 - 11472u;
        // Record address = 0x800AD330 + (+52 + 1)×1620: the steps give 7v, 28v, 27v, 405v and
        // 1620v, so +52 = 0 selects 0x800AD330 + 1620.
        c.V0 = c.T1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 216u);
        // Bit 0x8000 of the record's +216 word lowers +8 by 100; bit 0x2000 raises it, but only
        // when 0x8000 is clear.
        c.V0 = c.V1 & 0x8000u;
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU16(c.T0 + 8u);
            c.V0 = c.V0 - 100u;
            m.WriteU16(c.T0 + 8u, (ushort)c.V0);
        }
        else
        {
            c.V0 = c.V1 & 0x2000u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.T0 + 8u);
                c.V0 = c.V0 + 100u;
                m.WriteU16(c.T0 + 8u, (ushort)c.V0);
            }
        }
        c.V0 = (uint)m.ReadU16(c.T0 + 24u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.T0 + 24u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // With the count still below 8 the call ends after the increment.
        c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V1 = 0x800B0000u;
        }
        else
        {
            c.V1 = 0x800B0000u;
            // +1628 and +3248 are +8 of the 1620-byte records for indexes 0 and 1 (1620 + 8, 3240
            // + 8). The sign bit is added before the shift, so the average rounds toward zero: 301
            // + 400 gives 350, −301 + 0 gives −150.
            c.V1 = c.V1 - 11472u;
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 1628u);
            c.V1 = (uint)(short)m.ReadU16(c.V1 + 3248u);
            c.V0 = c.V0 + c.V1;
            c.V1 = c.V0 >> 31;
            c.V0 = c.V0 + c.V1;
            c.V1 = (uint)(short)m.ReadU16(c.T0 + 8u);
            c.V0 = (uint)((int)c.V0 >> 1);
            // A1 becomes 200 when this slot's +8 is below that average, otherwise −200
            // (0xFFFFFF38); func_80109FB0 adds 2048, giving an angle of 2248 or 1848.
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 == 0u)
            {
                c.A1 = 0xFFFFFF38u;
            }
            else
            {
                c.A1 = 0xFFFFFF38u;
                c.A1 = 200u;
            }
            // 0x80110000 − 23420 is 0x8010A484, so +56 now holds the entry address of
            // ptr_8010A484.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 23420u;
            c.A2 = (uint)(short)m.ReadU16(c.T0 + 8u);
            c.A3 = (uint)(short)m.ReadU16(c.T0);
            c.V1 = (uint)(short)m.ReadU16(c.T0 + 32u);
            // Arguments for func_80109FB0: +52 as A0, +8 as A2, +0 minus 5 as A3 (the new record's
            // +1572 slot index), and +32 at SP+16 as the fifth.
            c.A0 = c.T1;
            m.WriteU32(c.T0 + 56u, c.V0);
            c.A3 = c.A3 - 5u;
            m.WriteU32(c.SP + 16u, c.V1);
            c.RA = 0x8010A5C0u;
            func_80109FB0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Fills a 1580-byte record as func_80109FB0 does, with its own values: A0 goes to +1522 and
    /// picks a 1620-byte record whose +52 is copied to +1532, and A1 and A2, sign-extended, go to
    /// func_800584D4. The +1528 word gets 0x80110000 − 22580 instead of ptr_8010A144's address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A5D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A5D0u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        c.A0 = 0x800B0000u;
        // Same 1620-stride address as in ptr_8010A4C8, for index A0 + 1.
        c.A0 = c.A0 - 11472u;
        c.V1 = c.S4 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A0;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 = (+16 & 4095) − 2048 sets the sign of +1510 below: +16 of 3000 gives 952 and then
        // 100, while 1000 gives −1048 and then −100.
        c.S1 = (uint)m.ReadU16(c.S0 + 16u);
        c.S3 = c.A2;
        c.S1 = c.S1 & 4095u;
        c.S1 = c.S1 - 2048u;
        c.RA = 0x8010A638u;
        func_80057280(c, m);
        // Same sign extension and ×1580 as in func_80109FB0, from base 0x800B3288.
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.S5 = c.V1 + c.A0;
        c.A0 = c.S5;
        c.V1 = 1u;
        m.WriteU8(c.S5 + 1516u, (byte)c.V1);
        c.V1 = 1u;
        m.WriteU16(c.S5 + 1520u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 22580u;
        m.WriteU16(c.S5 + 1518u, (ushort)0);
        m.WriteU16(c.S5, (ushort)c.V1);
        m.WriteU32(c.S5 + 1528u, c.V0);
        m.WriteU8(c.S5 + 1568u, (byte)0);
        m.WriteU16(c.S5 + 1522u, (ushort)c.S4);
        c.V0 = (uint)m.ReadU16(c.S0 + 52u);
        c.A1 = 1u;
        m.WriteU16(c.S5 + 1532u, (ushort)c.V0);
        c.RA = 0x8010A6A8u;
        func_80058478(c, m);
        c.A0 = c.S5;
        c.S2 = c.S2 << 16;
        c.A1 = (uint)((int)c.S2 >> 16);
        c.S3 = c.S3 << 16;
        c.A2 = (uint)((int)c.S3 >> 16);
        c.A3 = 0u;
        c.RA = 0x8010A6C4u;
        func_800584D4(c, m);
        c.A0 = c.S5;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6D8u;
        func_800584E4(c, m);
        c.A0 = c.S5;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6ECu;
        func_800584F4(c, m);
        // 0xFFFFFF9C is −100.
        if ((int)c.S1 >= 0)
        {
            c.V0 = 100u;
        }
        else
        {
            c.V0 = 100u;
            c.V0 = 0xFFFFFF9Cu;
        }
        m.WriteU16(c.S5 + 1510u, (ushort)c.V0);
        c.V0 = 0x800E0000u;
        // Reads the word at 0x800DDAF8, next to the one func_80109FB0 uses, as the 44-byte table
        // index; +1232 gets −300 (0xFFFFFED4).
        c.A0 = m.ReadU32(c.V0 - 9480u);
        c.V0 = 0xFFFFFED4u;
        m.WriteU16(c.S5 + 1232u, (ushort)c.V0);
        c.V0 = 6096u;
        m.WriteU16(c.S5 + 1236u, (ushort)c.V0);
        m.WriteU16(c.S5 + 1238u, (ushort)c.V0);
        m.WriteU16(c.S5 + 1240u, (ushort)c.V0);
        c.V0 = 128u;
        c.V1 = 1u;
        m.WriteU8(c.S5 + 1257u, (byte)c.V1);
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 11176u;
        m.WriteU8(c.S5 + 1217u, (byte)0);
        m.WriteU8(c.S5 + 1216u, (byte)0);
        m.WriteU8(c.S5 + 1219u, (byte)0);
        m.WriteU8(c.S5 + 1218u, (byte)0);
        m.WriteU8(c.S5 + 1221u, (byte)0);
        m.WriteU8(c.S5 + 1220u, (byte)0);
        m.WriteU8(c.S5 + 1222u, (byte)0);
        m.WriteU8(c.S5 + 1260u, (byte)0);
        m.WriteU8(c.S5 + 1261u, (byte)0);
        m.WriteU16(c.S5 + 1226u, (ushort)0);
        m.WriteU16(c.S5 + 1228u, (ushort)0);
        m.WriteU16(c.S5 + 1230u, (ushort)0);
        m.WriteU16(c.S5 + 1234u, (ushort)0);
        m.WriteU8(c.S5 + 1248u, (byte)0);
        m.WriteU16(c.S5 + 1250u, (ushort)c.V0);
        m.WriteU16(c.S5 + 1252u, (ushort)c.V0);
        m.WriteU16(c.S5 + 1254u, (ushort)c.V0);
        m.WriteU8(c.S5 + 1256u, (byte)0);
        m.WriteU16(c.S5 + 1258u, (ushort)0);
        m.WriteU8(c.S5 + 1248u, (byte)0);
        // +1212 = 0x800B2BA8 + index×44, as in func_80109FB0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.A0 = (uint)m.ReadU16(c.S5 + 1510u);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S5 + 1212u, c.V0);
        // +1224 is the negation of +1510, so 100 there gives −100 here and −100 gives 100.
        c.A0 = 0u - c.A0;
        m.WriteU16(c.S5 + 1224u, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }
}
