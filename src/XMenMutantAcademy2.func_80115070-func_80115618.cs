/*
 * Sets up and updates records in a table of 1580-byte records at 0x800B3288, where record i lives
 * at 0x800B3288 + i*1580. func_80115378 gets an index from func_80057280, clears that record, has
 * func_80115070 fill it, places it using an entry of the 1620-byte table at 0x800AD330, and
 * returns the index in V0. func_80115070 stores 0x80115258, the entry address of ptr_80115258, at
 * offset 1528 and seeds five 56-byte slots starting at offset 1216. ptr_80115258 advances the
 * record's coordinate at 1492 and each slot's counters, then writes the slots' summed positions
 * into 64-byte entries at 0x800AF2E8. func_80115618 sets up a record in the same way but stores
 * 0x801159E4 and configures two sub-parts through a fixed sequence of calls. All of these pass
 * arguments in A0–A3, return results in V0, and keep S registers intact by saving them in their
 * stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Initializes record A0, which is an index rather than an address, in the table at 0x800B3288.
    /// The shifts and adds compute A0*1580: A0*3, plus A0*96 gives A0*99, times 4 is 396, minus A0
    /// is 395, and times 4 is 1580. Index 2 therefore lands at 0x800B3288 + 3160. It does not clear
    /// the record first; func_80115378 clears it with memset before calling here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115070(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115070u);
        // Opens a 40-byte frame. S0–S3 and RA are saved into it and restored before return, so
        // callers keep their values across this call.
        c.SP -= 40u;
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        // S1 is saved before it is overwritten with the record address, which must survive all the
        // calls below.
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        // Sets byte 1 at offset 1516, zeroes the counter at 1518 that ptr_80115258 compares
        // against 20, and clears byte 1568.
        m.WriteU8(c.S1 + 1516u, (byte)c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x5258u;
        m.WriteU16(c.S1 + 1518u, (ushort)0u);
        m.WriteU8(c.S1 + 1568u, (byte)0u);
        // Stores 0x80115258, the entry address of ptr_80115258, at offset 1528; func_80115618
        // stores a different address in the same field.
        m.WriteU32(c.S1 + 1528u, c.V0);
        // Before each call RA is set to the address just after the call site, and callees may save
        // and restore it as a plain value.
        c.RA = 0x801150D8u;
        // Calls func_80058418 with the record in A0 and 1 in A1, then func_80058478 with 5. Three
        // more calls follow, passing the triples (0,0,0), (0,0,0) and (4096,4096,4096) in A1–A3.
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 5u;
        c.RA = 0x801150E4u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801150F8u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011510Cu;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115120u;
        func_800584F4(c, m);
        // S2 counts the five slots and S3 holds the 0x800B2BA8 table base. S0 walks the record in
        // 56-byte steps, so slot k's fields sit at record + k*56 + 1216 through 1259.
        c.S2 = 0u;
        c.V0 = 0x800B0000u;
        c.S3 = c.V0 + 0x2BA8u;
        c.S0 = c.S1;
        while (true)
        {
            c.A0 = c.S1;
            // The slot index is masked to 16 bits and passed to func_80058504, together with an
            // entry from the 44-byte table at 0x800B2BA8.
            c.A1 = c.S2 & 0xFFFFu;
            c.V0 = 0x800E0000u;
            // The word at 0x800DD988 picks that entry as base + word*44, built as word*3, times 4
            // is 12, minus the word is 11, times 4 is 44. Word 2 gives base + 88. The word is
            // reread on every pass.
            c.V0 = m.ReadU32(c.V0 - 0x2678u);
            // S2 is incremented after A1 has taken its value, so the end-of-loop test S2 < 5 runs
            // once slot S2-1 is filled.
            c.S2 += 1u;
            c.A2 = c.V0 << 1;
            c.A2 += c.V0;
            c.A2 <<= 2;
            c.A2 -= c.V0;
            c.A2 <<= 2;
            c.A2 += c.S3;
            c.RA = 0x80115160u;
            func_80058504(c, m);
            // Zeroes five byte fields of the slot; bytes 1220, 1221 and 1223 are not touched here.
            m.WriteU8(c.S0 + 1216u, (byte)0u);
            m.WriteU8(c.S0 + 1217u, (byte)0u);
            m.WriteU8(c.S0 + 1219u, (byte)0u);
            m.WriteU8(c.S0 + 1218u, (byte)0u);
            m.WriteU8(c.S0 + 1222u, (byte)0u);
            c.RA = 0x80115178u;
            // Each func_8003246C result in V0 is masked and offset into a fixed signed range, then
            // stored as 16 bits. Mask 0x7F minus 0x40 gives -64..63, so a result of 0x1234 becomes
            // 0x34-0x40 = -12.
            func_8003246C(c, m);
            c.V0 &= 0x7Fu;
            c.V0 -= 0x40u;
            m.WriteU16(c.S0 + 1242u, (ushort)c.V0);
            c.RA = 0x80115188u;
            func_8003246C(c, m);
            c.V0 &= 0x3Fu;
            // Negating before subtracting 10 maps the 0x3F mask to -73..-10; a result ending in
            // 0x05 stores -15.
            c.V0 = 0u - c.V0;
            c.V0 -= 0xAu;
            m.WriteU16(c.S0 + 1244u, (ushort)c.V0);
            c.RA = 0x8011519Cu;
            func_8003246C(c, m);
            // Mask 0x1F minus 16 gives -16..15 for field 1246.
            c.V0 &= 0x1Fu;
            c.V0 -= 0x10u;
            m.WriteU16(c.S0 + 1246u, (ushort)c.V0);
            c.RA = 0x801151ACu;
            func_8003246C(c, m);
            // The offsets at 1224 and 1226 span -256..255. ptr_80115258 and func_80115378 add
            // 1224, 1226 and 1228 to the record's coordinates at 1492, 1494 and 1496.
            c.V0 &= 0x1FFu;
            c.V0 -= 0x100u;
            m.WriteU16(c.S0 + 1224u, (ushort)c.V0);
            c.RA = 0x801151BCu;
            func_8003246C(c, m);
            c.V0 &= 0x1FFu;
            c.V0 -= 0x100u;
            m.WriteU16(c.S0 + 1226u, (ushort)c.V0);
            c.RA = 0x801151CCu;
            func_8003246C(c, m);
            c.V0 &= 0x7Fu;
            c.V0 -= 0x40u;
            m.WriteU16(c.S0 + 1228u, (ushort)c.V0);
            c.RA = 0x801151DCu;
            func_8003246C(c, m);
            // The three counters at 1230, 1232 and 1234 start at 0..4095; ptr_80115258 adds
            // 50*(slot+1) to each on every run.
            c.V0 &= 0xFFFu;
            m.WriteU16(c.S0 + 1230u, (ushort)c.V0);
            c.RA = 0x801151E8u;
            func_8003246C(c, m);
            c.V0 &= 0xFFFu;
            m.WriteU16(c.S0 + 1232u, (ushort)c.V0);
            c.RA = 0x801151F4u;
            func_8003246C(c, m);
            c.V0 &= 0xFFFu;
            m.WriteU16(c.S0 + 1234u, (ushort)c.V0);
            // Fixed starting values: 0x2000 into 1236–1240, 100 into 1250 and 1252, 150 into 1254,
            // and zeros into 1248, 1256, 1257 and 1258.
            c.V0 = 0x2000u;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
            c.V0 = 0x64u;
            m.WriteU16(c.S0 + 1250u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252u, (ushort)c.V0);
            c.V0 = 0x96u;
            m.WriteU8(c.S0 + 1248u, (byte)0u);
            m.WriteU16(c.S0 + 1254u, (ushort)c.V0);
            m.WriteU8(c.S0 + 1256u, (byte)0u);
            m.WriteU8(c.S0 + 1257u, (byte)0u);
            m.WriteU16(c.S0 + 1258u, (ushort)0u);
            // Signed compare that exits after slots 0..4, so exactly five slots are written.
            c.V0 = (int)c.S2 < 5 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.S0 += 0x38u;
        }
        c.S0 += 0x38u;
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 40u;
    }

    /// <summary>
    /// Per-record update taking the record address, not an index, in A0. It sets offset 0 to 0xFFFF
    /// and byte 1517 to 1, then adds the step at 1510 to the coordinate at 1492. It advances the
    /// slot counters and writes each slot's position into the 64-byte table at 0x800AF2E8. Nothing
    /// here increments the counter at 1518; it is only tested against 0 and 20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80115258(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115258u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // When the counter at 1518 is zero, func_800566F8 is called with A1 and A2 zero. A2 is set
        // to 0 again afterwards because the callee may change it, and the loop below uses it as
        // the slot index.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        if (c.V0 != 0u)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.A1 = 0u;
            c.RA = 0x80115280u;
            func_800566F8(c, m);
            c.A2 = 0u;
        }
        c.V0 = 0x800B0000u;
        // A3 = 0x800AF2E8, the base of 64-byte entries selected by each slot's signed field 1244.
        c.A3 = c.V0 - 0xD18u;
        c.V1 = (uint)m.ReadU16(c.S0 + 1492u);
        c.A0 = (uint)m.ReadU16(c.S0 + 1510u);
        c.V0 = unchecked(0u - 1u);
        m.WriteU16(c.S0 + 0u, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)c.V0);
        // With the +200 step set by func_80115378, a coordinate of 1000 becomes 1200. The stored
        // value wraps within 16 bits.
        c.V1 += c.A0;
        m.WriteU16(c.S0 + 1492u, (ushort)c.V1);
        // A1 = A2*8 is started here and finished inside the loop as (A2*8 - A2)*8 = A2*56, the
        // slot's byte offset.
        c.A1 = c.A2 << 3;
        while (true)
        {
            c.A1 -= c.A2;
            c.A1 <<= 3;
            c.A1 = c.S0 + c.A1;
            // After the increment, V1 = A2*50, built as A2*3, times 8 is 24, plus A2 is 25, times
            // 2 is 50. Slots 0..4 thus add 50, 100, 150, 200 and 250 to their three counters, each
            // wrapping at 16 bits.
            c.A2 += 1u;
            c.V1 = c.A2 << 1;
            c.V1 += c.A2;
            c.V1 <<= 3;
            c.V1 += c.A2;
            c.V1 <<= 1;
            c.V0 = (uint)m.ReadU16(c.A1 + 1230u);
            c.A0 = (uint)m.ReadU16(c.A1 + 1232u);
            c.V0 += c.V1;
            m.WriteU16(c.A1 + 1230u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A1 + 1234u);
            c.A0 += c.V1;
            m.WriteU16(c.A1 + 1232u, (ushort)c.A0);
            // Field 1244 is read sign-extended and shifted left by 6, selecting entry value*64
            // from 0x800AF2E8. A value of 3 gives 0x800AF2E8 + 192.
            c.A0 = (uint)(short)m.ReadU16(c.A1 + 1244u);
            c.V0 += c.V1;
            c.A0 <<= 6;
            m.WriteU16(c.A1 + 1234u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1492u);
            c.V1 = (uint)m.ReadU16(c.A1 + 1224u);
            c.A0 = c.A0 + c.A3;
            c.V0 += c.V1;
            // Each entry gets the record coordinate plus the slot offset, truncated to 16 bits:
            // 1492+1224 into +8, 1494+1226 into +10, and 1496+1228 into +12.
            m.WriteU16(c.A0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1494u);
            c.V1 = (uint)m.ReadU16(c.A1 + 1226u);
            c.V0 += c.V1;
            m.WriteU16(c.A0 + 10u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1496u);
            c.V1 = (uint)m.ReadU16(c.A1 + 1228u);
            c.V0 += c.V1;
            m.WriteU16(c.A0 + 12u, (ushort)c.V0);
            c.V0 = (int)c.A2 < 5 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.A1 = c.A2 << 3;
        }
        c.A1 = c.A2 << 3;
        // Unsigned check on the counter at 1518. At 20 or more it resets 1518 to 0 and passes the
        // sign-extended value at 1520, which func_80115378 stores from func_80057280, to
        // func_800573E8. Below 20 nothing more happens.
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 < 20u ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            m.WriteU16(c.S0 + 1518u, (ushort)0u);
            c.RA = 0x80115368u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 0x18u;
    }

    /// <summary>
    /// Allocates and places a record. A0 (kept in S5) selects entry S5+1 of the 1620-byte table at
    /// 0x800AD330, and A1 (kept in S2) is passed through to func_8007FB10. It returns in V0 the
    /// sign-extended low half of func_80057280's result, which is also the record index it
    /// initialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115378(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115378u);
        // Opens a 136-byte frame. A buffer at SP+24 receives func_8007FB10's output, SP+88 keeps
        // the record index, SP+16 and SP+20 are the fifth and sixth argument slots, and S0–S7, FP
        // and RA are saved at 96..132.
        c.SP -= 136u;
        m.WriteU32(c.SP + 116u, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 104u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 132u, c.RA);
        m.WriteU32(c.SP + 128u, c.FP);
        m.WriteU32(c.SP + 124u, c.S7);
        m.WriteU32(c.SP + 120u, c.S6);
        m.WriteU32(c.SP + 112u, c.S4);
        m.WriteU32(c.SP + 108u, c.S3);
        m.WriteU32(c.SP + 100u, c.S1);
        m.WriteU32(c.SP + 96u, c.S0);
        c.RA = 0x801153B0u;
        func_80057280(c, m);
        // Only the low 16 bits of func_80057280's result are used, sign-extended, as the index.
        // For example, 0x00010003 gives index 3 and record 0x800B3288 + 4740.
        c.S7 = c.V0;
        c.S0 = c.S7 << 16;
        c.S0 = (uint)((int)(c.S0) >> 16);
        c.V0 = c.S0 << 1;
        c.V0 += c.S0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.S0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        // memset zeroes all 0x62C = 1580 bytes of the record, exactly one record stride, before
        // func_80115070 sets the fields it needs.
        c.A2 = 0x62Cu;
        c.RA = 0x801153F4u;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x801153FCu;
        func_80115070(c, m);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        // Computes the entry address for S5+1 with stride 1620: (S5+1)*7, times 4 is 28, minus
        // once is 27, times 15 is 405, times 4 is 1620. For S5 = 0 this reads 0x800AD330 + 1620 +
        // 16.
        c.V0 = c.S5 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        // The low 12 bits minus 0x800 choose a side. Results from 0 to 0x800 give FP = -2500 and
        // step +200, while 0x801..0xFFF give FP = +2500 and step -200. For example, 0x400 gives
        // -1024 and step +200, and 0xC00 gives 1024 and step -200.
        c.V0 &= 0xFFFu;
        c.V0 -= 0x800u;
        if ((int)c.V0 <= 0)
        {
            c.FP = unchecked(0u - 2500u);
            c.V0 = 200u;
        }
        else
        {
            c.FP = 2500u;
            c.V0 = unchecked(0u - 200u);
        }
        // The step goes to 1510, which ptr_80115258 adds to the coordinate at 1492 on each run.
        m.WriteU16(c.S1 + 1510u, (ushort)c.V0);
        c.V0 = c.S5 << 3;
        c.V0 -= c.S5;
        c.V0 <<= 2;
        c.V0 -= c.S5;
        // 0x800AD984 + S5*1620 equals 0x800AD330 + (S5+1)*1620, the same entry just read.
        // func_8007FB10 receives it along with the buffer at SP+24, the caller's A1, A3 = 0, and
        // zeros in both stack argument slots.
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S1 = 0x800B0000u;
        c.S1 = c.S1 - 0x267Cu;
        c.A0 = c.A0 + c.S1;
        c.A1 = c.SP + 24u;
        c.A2 = c.S2;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80115494u;
        func_8007FB10(c, m);
        // The record address is rebuilt from S7 because S0 and S1 were reused. S4 keeps index*3
        // and SP+88 keeps the index, so the loop can rebuild index*1580 from them.
        c.V1 = c.S7 << 16;
        c.V1 = (uint)((int)(c.V1) >> 16);
        c.A1 = c.V1 << 1;
        c.A1 += c.V1;
        c.S0 = c.A1 << 5;
        c.S0 += c.A1;
        c.S0 <<= 2;
        c.S0 -= c.V1;
        c.S0 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x3288u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.S3 = 0u;
        c.S6 = c.V0;
        c.S4 = c.A1;
        // Reads halfwords at buffer offsets 8, 10 and 12. FP (±2500) is added to the first, which
        // is truncated to a signed 16-bit value before func_800584D4 receives all three in A1–A3.
        // A buffer value of 100 with FP = -2500 gives A1 = -2400.
        c.A2 = (uint)(short)m.ReadU16(c.SP + 34u);
        c.A1 = (uint)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.S2 = c.S3;
        m.WriteU32(c.SP + 88u, c.V1);
        c.A1 += c.FP;
        c.A1 <<= 16;
        c.A1 = (uint)((int)(c.A1) >> 16);
        c.RA = 0x801154F8u;
        func_800584D4(c, m);
        // S1 is advanced to the entry for S5+2, so 0x620 (1568) back from it is offset 52 of entry
        // S5+1. That halfword is copied to record field 1532.
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S1 = c.S1 + c.V1;
        c.V0 = 0x800B0000u;
        // Field 1522 keeps the table index S5, and field 1520 keeps the raw func_80057280 value,
        // which ptr_80115258 later reads sign-extended.
        m.WriteU16(c.S0 + 1522u, (ushort)c.S5);
        m.WriteU16(c.S0 + 1520u, (ushort)c.S7);
        c.V1 = (uint)m.ReadU16(c.S1 - 0x620u);
        c.S1 = c.V0 - 0xD18u;
        m.WriteU16(c.S0 + 1532u, (ushort)c.V1);
        while (true)
        {
            // Each of the five slots gets a value from func_80115EA8, called with S5, 20, 25, 25
            // and a fifth argument of 25 on the stack. That value overwrites field 1244 set by
            // func_80115070 and selects the slot's 64-byte entry.
            c.A0 = c.S5;
            c.A1 = 20u;
            c.A2 = 25u;
            c.A3 = c.A2;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80115550u;
            func_80115EA8(c, m);
            // Rebuilds index*1580 as 3i*33 = 99i, times 4 is 396i, minus i, times 4 is 1580i. A2
            // then adds the slot offset S2 and the table base S6.
            c.A0 = c.S4 << 5;
            c.A0 = c.S4 + c.A0;
            c.A0 <<= 2;
            c.T0 = m.ReadU32(c.SP + 88u);
            c.S3 = c.S3 + 1u;
            c.A0 -= c.T0;
            c.A0 <<= 2;
            c.A2 = c.S2 + c.A0;
            c.A2 = c.A2 + c.S6;
            m.WriteU16(c.A2 + 1244u, (ushort)c.V0);
            // Shifting left 16 and then arithmetically right 10 sign-extends the 16-bit value and
            // multiplies it by 64 in one step, so 0xFFFF becomes -64.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)(c.V0) >> 10);
            c.A0 = c.A0 + c.S6;
            c.V0 = c.V0 + c.S1;
            // Writes the same three sums as ptr_80115258, so the entries hold positions as soon as
            // the record is created.
            c.V1 = (uint)m.ReadU16(c.A0 + 1492u);
            c.A1 = (uint)m.ReadU16(c.A2 + 1224u);
            c.V1 += c.A1;
            m.WriteU16(c.V0 + 8u, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 1244u);
            c.V0 = (uint)m.ReadU16(c.A0 + 1494u);
            c.A1 = (uint)m.ReadU16(c.A2 + 1226u);
            c.V1 <<= 6;
            c.V1 = c.V1 + c.S1;
            c.V0 += c.A1;
            m.WriteU16(c.V1 + 10u, (ushort)c.V0);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 1244u);
            c.V0 = (uint)m.ReadU16(c.A0 + 1496u);
            c.A0 = (uint)m.ReadU16(c.A2 + 1228u);
            c.V1 <<= 6;
            c.V1 = c.V1 + c.S1;
            c.V0 += c.A0;
            m.WriteU16(c.V1 + 12u, (ushort)c.V0);
            // S3 was incremented before this test, so the loop exits after five slots.
            c.V0 = (int)c.S3 < 5 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.S2 += 0x38u;
        }
        c.S2 += 0x38u;
        // V0 ends as the sign-extended low half of S7, the record index returned to the caller. S7
        // is read here before its saved value is restored.
        c.V0 = c.S7 << 16;
        c.RA = m.ReadU32(c.SP + 132u);
        c.FP = m.ReadU32(c.SP + 128u);
        c.S7 = m.ReadU32(c.SP + 124u);
        c.S6 = m.ReadU32(c.SP + 120u);
        c.S5 = m.ReadU32(c.SP + 116u);
        c.S4 = m.ReadU32(c.SP + 112u);
        c.S3 = m.ReadU32(c.SP + 108u);
        c.S2 = m.ReadU32(c.SP + 104u);
        c.S1 = m.ReadU32(c.SP + 100u);
        c.S0 = m.ReadU32(c.SP + 96u);
        c.V0 = (uint)((int)(c.V0) >> 16);
        c.SP += 136u;
    }

    /// <summary>
    /// Sets up record A0 in the same 1580-byte table with two sub-parts, 0 and 1. Unlike
    /// func_80115070, it stores 0x801159E4 at 1528, passes 2 to func_80058478, and does not clear
    /// byte 1568 or seed the 56-byte slots. Each sub-part gets func_80058504 with a 44-byte entry
    /// from 0x800B2BA8, then a fixed run of calls taking the record, the sub-part number and
    /// further arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115618(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115618u);
        c.SP -= 0x40u;
        m.WriteU32(c.SP + 24u, c.S0);
        // S0 = A0*1580 + 0x800B3288, the same record address arithmetic as func_80115070.
        c.S0 = c.A0 << 1;
        c.S0 += c.A0;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.A0;
        c.S0 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 += 0x3288u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 56u, c.RA);
        m.WriteU32(c.SP + 52u, c.S7);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU8(c.S0 + 1516u, (byte)c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x59E4u;
        m.WriteU16(c.S0 + 1518u, (ushort)0u);
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 0x8011568Cu;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x80115698u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801156ACu;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801156C0u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801156D4u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S7 and S4 keep 0x800E0000 and 0x800B2BA8 in saved registers, so the word at 0x800DD988
        // and the 44-byte table can be reached again for sub-part 1.
        c.S7 = 0x800E0000u;
        c.A1 = 0u;
        c.S4 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S7 - 0x2678u);
        c.S4 = c.S4 + 0x2BA8u;
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 += c.S4;
        c.RA = 0x80115708u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011571Cu;
        // Five calls take the record with A1–A3 all zero for sub-part 0.
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115730u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115744u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115758u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011576Cu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // func_80058C48 gets -350 in A3 and stack arguments 0 and -200. S6 holds -200 so sub-part
        // 1 can reuse it.
        c.A3 = unchecked(0u - 350u);
        c.S6 = unchecked(0u - 200u);
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S6);
        c.RA = 0x80115784u;
        func_80058C48(c, m);
        // S5 = 150 and, below, S3 = 100 sit in saved registers because they must survive the calls
        // between their uses.
        c.S5 = 150u;
        c.RA = 0x8011578Cu;
        // Three func_8003246C results, each masked to 0..4095, become A3 and the two stack
        // arguments of func_80058DEC. S2 and S1 hold the first two across the later calls.
        func_8003246C(c, m);
        c.S2 = c.V0 & 0xFFFu;
        c.RA = 0x80115794u;
        func_8003246C(c, m);
        c.S1 = c.V0 & 0xFFFu;
        c.RA = 0x8011579Cu;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.S2;
        c.V0 = c.V0 & 0xFFFu;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x801157C4u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        // func_80058F90 gets 100 in A3 and in both stack slots; func_80059290 later gets 100, 100
        // and 150.
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 100u;
        c.S3 = c.A3;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S3);
        c.RA = 0x801157E4u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801157F8u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 100u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S5);
        c.RA = 0x80115814u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115828u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011583Cu;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80115850u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Sub-part 1 repeats the sequence with A1 = 1. The shift by A1 equals <<1, so A2 is again
        // base + word*44.
        c.V0 = m.ReadU32(c.S7 - 0x2678u);
        c.A1 = 1u;
        c.A2 = c.V0 << ((int)c.A1 & 31);
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 += c.S4;
        c.RA = 0x80115878u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8011588Cu;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801158A0u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801158B4u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801158C8u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801158DCu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        // Among the fixed arguments, only func_80058C48's A3 differs between sub-parts: +350 here
        // against -350 for part 0.
        c.A3 = 350u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S6);
        c.RA = 0x801158F8u;
        func_80058C48(c, m);
        c.RA = 0x80115900u;
        // Part 1's func_80058DEC arguments come from three new func_8003246C calls rather than
        // reusing part 0's values.
        func_8003246C(c, m);
        c.S2 = c.V0 & 0xFFFu;
        c.RA = 0x80115908u;
        func_8003246C(c, m);
        c.S1 = c.V0 & 0xFFFu;
        c.RA = 0x80115910u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.S2;
        c.V0 = c.V0 & 0xFFFu;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80115930u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 100u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S3);
        c.RA = 0x8011594Cu;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80115960u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 100u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S5);
        c.RA = 0x8011597Cu;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80115990u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801159A4u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801159B8u;
        func_800596EC(c, m);
        // Restores all saved registers and releases the 64-byte frame; no value is placed in V0
        // here.
        c.RA = m.ReadU32(c.SP + 56u);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 0x40u;
    }
}
