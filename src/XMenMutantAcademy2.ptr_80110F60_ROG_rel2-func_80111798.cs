/*
 * Maintains game records held in emulated memory through a CpuContext register file and an IMemory
 * view, so every argument, result and scratch value lives in registers such as A0–A3, V0–V1 and
 * S0–S2, or on the stack at SP. The main shared structure is a table of 1620-byte records at
 * 2148204544 − 11472, where record n sits at base + 1620·n and ptr_801111E8 stamps n into its
 * first halfword. ptr_80111344 links an object to one of these records and places it relative to
 * that record, ptr_80110F60_ROG_rel2 offsets an object's field +10 from its partner's, and
 * func_80111798 reads records 1 and 2. The two remaining fill methods write constant words into
 * fixed-stride tables indexed by A0. Methods that call others first save RA and any S registers
 * they use in a stack frame, and restore them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes an object in A0 (copied to A2) whose word at +52 holds a state code; apart from the
    /// flag byte at +1574, only state 1357 changes anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F60_ROG_rel2(CpuContext c, IMemory m) {
        // The number passed to CallRing.Enter is the hexadecimal address in the method's name,
        // written in decimal (0x80110F60 here); each method below does the same.
        CallRing.Enter(2148601696u);
        c.A2 = c.A0;
        c.V1 = m.ReadU32(c.A2 + 52u);
        // In state 1339, byte +1574 is set to 1 and the state is read again, so V1 holds the
        // current value for the 1357 test. Either way A1 starts at 4294967261, which is −35 as a
        // signed value and is the offset used unless a table entry replaces it.
        c.V0 = 1339u;
        if (c.V1 != c.V0) {
            c.A1 = 4294967261u;
        } else {
            c.A1 = 4294967261u;
            c.V0 = 1u;
            m.WriteU8(c.A2 + 1574u, (byte)c.V0);
            c.V1 = m.ReadU32(c.A2 + 52u);
        }
        c.V0 = 1357u;
        if (c.V1 == c.V0) {
            // The signed halfword at +1030 is used as an index only when it is 0–32. The unsigned
            // compare also rejects negative values, because sign extension makes them huge; those
            // skip the table and keep the −35 offset.
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 1030u);
            c.V0 = (uint)(c.V1 < 33u ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = 2148597760u;
            } else {
                c.V0 = 2148597760u;
                // The table at 2148597760 + 19320 holds 33 words, and index k reads the word at
                // that address + 4k. Matching values either hand the whole job to another routine
                // and return, or pick A1 as 0, −15, −35, −50 or 200. The value 2148601824 keeps
                // −35, and unlisted values go through Dispatcher.Call.
                c.V0 = c.V0 + 19320u;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0) {
                    case 2148614944u: call_80114320(c, m); return;
                    case 2148601788u: c.A1 = 0u; break;
                    case 2148601796u: c.A1 = 4294967281u; break;
                    case 2148601804u: c.A1 = 4294967261u; break;
                    case 2148601812u: c.A1 = 4294967246u; break;
                    case 2148601820u: c.A1 = 200u; break;
                    case 2148601824u: break;
                    case 2148615184u: call_80114410(c, m); return;
                    case 2148615420u: call_801144FC(c, m); return;
                    case 2148615660u: call_801145EC(c, m); return;
                    case 2148615904u: call_801146E0(c, m); return;
                    case 2148615992u: call_80114738(c, m); return;
                    case 2148616272u: call_80114850(c, m); return;
                    case 2148616548u: call_80114964(c, m); return;
                    case 2148616984u: call_80114B18(c, m); return;
                    default: Dispatcher.Call(c, m, c.V0); return;
                }
            }
            // Finds the partner record: the object's first halfword is XORed with 3 (1 becomes 2,
            // 2 becomes 1) and sign-extended. It is then scaled by shifts and subtractions (×7,
            // ×27, ×405, ×1620) and added to the table base.
            c.A0 = 2148204544u;
            c.V0 = (uint)m.ReadU16(c.A2);
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V0 ^ 3u;
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 10u);
            // The partner's halfword +10 plus A1 becomes this object's +10, truncated to 16 bits.
            // For example, a partner value of 500 with the default −35 stores 465.
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.A2 + 10u, (ushort)c.V0);
        }
    }
    /// <summary>
    /// Takes an object in A0 and a value in A1. Unless the object's state +52 is 1354, it calls
    /// func_8001FFA8 with the arguments swapped (A0 = value, A1 = object). In state 1354 it instead
    /// decrements the word at +48, which wraps to 4294967295 from 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111030(CpuContext c, IMemory m) {
        CallRing.Enter(2148601904u);
        // The 24-byte frame exists only to keep RA across the call.
        c.SP = c.SP - 24u;
        c.A2 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = m.ReadU32(c.A2 + 52u);
        c.V0 = 1354u;
        if (c.V1 != c.V0) {
            c.A0 = c.A1;
            c.A1 = c.A2;
            c.RA = 2148601960u;
            func_8001FFA8(c, m);
        } else {
            c.A0 = c.A1;
            c.V0 = m.ReadU32(c.A2 + 48u);
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.A2 + 48u, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Writes fixed words into record A0 of a table of 244-byte records at 2148335616 + 27464. The
    /// shifts compute A0 × 244 (×15, ×60, ×61, ×244), so A0 = 2 lands at base + 488.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111078(CpuContext c, IMemory m) {
        CallRing.Enter(2148601976u);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1294u;
        c.A2 = 1276u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 1277u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 1283u;
        c.A0 = 1284u;
        c.A1 = 1285u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 1286u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 1288u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 1289u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 1291u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 1292u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 1282u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 1308u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 1309u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 1314u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 1315u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 1312u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 1313u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 1310u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 1311u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 1304u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 1305u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 1306u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 1307u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 1302u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 1303u;
        m.WriteU32(c.V0 + 104u, c.V1);
        // The constants 1265, 1266, 1267, 1276, 1284 and 1285 are each kept in a register and
        // stored to several fields. Offsets 180, 228, 232 and 236 are zeroed.
        c.V1 = 1265u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        c.A0 = 1267u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 1266u;
        m.WriteU32(c.V0 + 108u, c.V1);
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 1268u;
        m.WriteU32(c.V0 + 0u, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 1367u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 1360u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 1358u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 240u, c.V1);
    }
    /// <summary>
    /// Takes an index i in A0 and prepares record i+1 of the 1620-byte table, along with a 160-byte
    /// block for i.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801111E8(CpuContext c, IMemory m) {
        CallRing.Enter(2148602344u);
        c.SP = c.SP - 32u;
        c.A2 = c.A0;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // S1 is 1620·i + base + 1620 and S0 is 1620·(i+1) + base, so both point at the same
        // record; for i = 0 that is base + 1620. The record's first halfword gets i+1.
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.V0 = c.A3 + 1620u;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 15u;
        c.V1 = c.A2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU16(c.S0, (ushort)c.V1);
        // S2 = i × 160 (×5, then ×32) + 2148335616 + 22432.
        c.V1 = c.A2 << 2;
        c.V1 = c.V1 + c.A2;
        c.V1 = c.V1 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        c.S2 = c.V1 + c.V0;
        // func_80047960 is called on the record twice, with A1 = 15 and then 21. S0–S2 are saved
        // registers, so their addresses are expected to survive these calls.
        c.RA = 2148602488u;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 21u;
        c.RA = 2148602500u;
        func_80047960(c, m);
        c.A0 = 0u;
        c.A1 = uint.MaxValue;
        c.V1 = c.S2;
        c.V0 = 29u;
        // Stores 29 as a count at record +1088, then fills that many words of the block with
        // 0xFFFFFFFF. The count is reread on every pass, and the first word is written before the
        // test, so at least one word is filled even for a count of 0 or less. With 29, bytes 0–115
        // are filled.
        m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
        while (true) {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
            c.A0 = c.A0 + 1u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.V1 = c.V1 + 4u;
        }
        c.V1 = c.V1 + 4u;
        // Overwrites chosen words with 0–14. Offsets 0, 4, 8, 12, 24, 28, 32 and 44 get 0–7; 72
        // and 76 get 8 and 9; 48 and 52 get 11 and 12; 80 and 84 both get 10; 56 and 60 both get
        // 13; and 96 gets 14. The other filled words stay 0xFFFFFFFF.
        c.V0 = 1u;
        m.WriteU32(c.S2 + 4u, c.V0);
        c.V0 = 2u;
        m.WriteU32(c.S2 + 8u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.S2 + 12u, c.V0);
        c.V0 = 4u;
        m.WriteU32(c.S2 + 24u, c.V0);
        c.V0 = 5u;
        m.WriteU32(c.S2 + 28u, c.V0);
        c.V0 = 6u;
        m.WriteU32(c.S2 + 32u, c.V0);
        c.V0 = 7u;
        m.WriteU32(c.S2 + 44u, c.V0);
        c.V0 = 8u;
        m.WriteU32(c.S2 + 72u, c.V0);
        c.V0 = 9u;
        c.A0 = 10u;
        m.WriteU32(c.S2 + 76u, c.V0);
        c.V0 = 11u;
        m.WriteU32(c.S2 + 48u, c.V0);
        c.V0 = 12u;
        c.V1 = 13u;
        m.WriteU32(c.S2 + 52u, c.V0);
        c.V0 = 14u;
        m.WriteU32(c.S2 + 0u, 0u);
        m.WriteU32(c.S2 + 84u, c.A0);
        m.WriteU32(c.S2 + 60u, c.V1);
        m.WriteU32(c.S2 + 96u, c.V0);
        m.WriteU32(c.S2 + 56u, c.V1);
        m.WriteU32(c.S2 + 80u, c.A0);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Links the object in A0 (S1) to a partner record and positions it from that partner, passing
    /// A1 (S2) to two helpers. It does nothing while the signed halfword +402 is 0, and it clears
    /// that field at the end, so a repeat call is a no-op until the field is set again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111344(CpuContext c, IMemory m) {
        CallRing.Enter(2148602692u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 48u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 40u, c.S0);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 402u);
        if (c.A1 != 0u) {
            // The partner address is 2148204544 − 9852 + 1620·k, where k is the signed halfword at
            // +1058. That base is the table base plus 1620, so this selects record k+1, the one
            // ptr_801111E8 stamps with k+1.
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1058u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 9852u;
            c.S0 = c.V1 + c.V0;
            // The argument for func_8001DC5C is chosen here. In state 12 it is 1594 when +1030 is
            // 32 and 13 otherwise; in other states it stays the +402 value.
            c.V1 = m.ReadU32(c.S1 + 52u);
            c.V0 = 12u;
            if (c.V1 != c.V0) {
                c.V0 = 32u;
                c.A0 = c.S2;
            } else {
                c.V0 = 32u;
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
                c.A1 = 1594u;
                c.A0 = c.S2;
                if (c.V1 != c.V0) {
                    c.A1 = 13u;
                }
            }
            c.RA = 2148602848u;
            func_8001DC5C(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 402u);
            c.A2 = m.ReadU32(c.S0 + 48u);
            c.A0 = c.S2;
            c.RA = 2148602864u;
            func_8001DCB4(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 1030u);
            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
            // This step sets +10 from the partner's +10. State 1357 with +1030 = 32 adds 400, and
            // state 1357 with +1030 = 20 copies the value. Other 1357 cases, and states 1362 and
            // 1364, subtract 100; everything else copies. The test order matters because 1357
            // appears in three branches, so a partner value of 300 in state 1362 becomes 200.
            c.V0 = 32u;
            c.V1 = m.ReadU32(c.S1 + 52u);
            if (c.A0 == c.V0 && c.V1 == 1357u) {
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                c.V0 = c.V0 + 400u;
            } else if (c.V1 == 1357u && c.A0 == 20u) {
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            } else if (c.V1 == 1357u || c.V1 == 1362u || c.V1 == 1364u) {
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
                c.V0 = c.V0 - 100u;
            } else {
                c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            }
            m.WriteU16(c.S1 + 10u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 12u);
            m.WriteU16(c.S1 + 12u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 14u);
            m.WriteU16(c.S1 + 14u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            m.WriteU16(c.S1 + 16u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 18u);
            c.A0 = c.S1;
            m.WriteU16(c.S1 + 18u, (ushort)c.V0);
            // func_8006F1D8 receives the object, the partner's words +52 and +48, SP+24 in A3, and
            // SP+28 and SP+32 as the fifth and sixth arguments in the stack slots at SP+16 and
            // SP+20. The word it leaves at SP+32 scales the three products below.
            c.V0 = c.SP + 28u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = c.SP + 32u;
            m.WriteU32(c.SP + 20u, c.V0);
            c.A1 = m.ReadU32(c.S0 + 52u);
            c.A2 = m.ReadU32(c.S0 + 48u);
            c.A3 = c.SP + 24u;
            c.RA = 2148603084u;
            func_8006F1D8(c, m);
            // rsin of the partner's angle +16 times that word, shifted right arithmetically by 16,
            // is added to the partner's +8. The result replaces the plain copy of +8 stored
            // earlier.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 16u);
            c.RA = 2148603096u;
            rsin(c, m);
            c.V1 = m.ReadU32(c.SP + 32u);
            long v0mul = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)v0mul;
            c.HI = (uint)(v0mul >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 16u);
            c.A0 = c.A0 + 1024u;
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            c.T0 = c.LO;
            c.V1 = (uint)((int)c.T0 >> 16);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
            c.RA = 2148603144u;
            // The next two products add 1024 to the angle, a quarter turn in the 4096-per-turn
            // convention of rsin and rcos, and shift right by 12 to drop their 4096 scale. For
            // example, rcos returning 4096 with a word of 100 gives 100.
            rcos(c, m);
            c.V1 = m.ReadU32(c.SP + 32u);
            long v0mul2 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)v0mul2;
            c.HI = (uint)(v0mul2 >> 32);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 16u);
            c.A0 = c.A0 + 1024u;
            c.T0 = c.LO;
            c.V0 = (uint)((int)c.T0 >> 12);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 2148603184u;
            rsin(c, m);
            c.V1 = m.ReadU32(c.SP + 32u);
            // The sine is negated before the multiply, and both terms are negated again for
            // func_8006F00C. Since the arithmetic shift rounds toward negative infinity, the
            // double negation can differ by one from the plain sine product.
            c.V0 = 0u - c.V0;
            long v0mul3 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)v0mul3;
            c.HI = (uint)(v0mul3 >> 32);
            c.A1 = m.ReadU32(c.SP + 24u);
            c.A0 = c.S1;
            c.A1 = 0u - c.A1;
            c.T0 = c.LO;
            c.V0 = (uint)((int)c.T0 >> 12);
            c.A2 = 0u - c.V0;
            m.WriteU32(c.SP + 32u, c.V0);
            c.RA = 2148603228u;
            func_8006F00C(c, m);
            // Copies the partner's byte +6, then calls func_8007A45C on the object.
            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
            c.A0 = c.S1;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.RA = 2148603244u;
            func_8007A45C(c, m);
            // Clears the +402 trigger and sets byte +1415 to 1 on both records. It then
            // cross-links them: object +1058 becomes the partner's first halfword − 1, and partner
            // +1060 becomes the object's first halfword − 1. For record k+1 this gives back k.
            c.V0 = 1u;
            m.WriteU16(c.S1 + 402u, (ushort)0);
            m.WriteU8(c.S1 + 1415u, (byte)c.V0);
            m.WriteU8(c.S0 + 1415u, (byte)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0u);
            c.V1 = (uint)m.ReadU16(c.S1 + 0u);
            c.V0 = c.V0 - 1u;
            c.V1 = c.V1 - 1u;
            m.WriteU16(c.S1 + 1058u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1060u, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 56u;
    }
    /// <summary>
    /// Fills record A0 of a table of 936-byte records at 2148401152 − 8184, with offsets computed
    /// as A0 × 936 (×7, ×28, ×29, ×116, ×117, ×936). Each record holds 18 slots of 52 bytes. Word 0
    /// of a slot gets an entry count of 1 or 2, words +4/+8 get that many values from 313–335, and
    /// words +28/+32 get each value plus 1003 (314 at +4 pairs with 1317 at +28).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801115AC(CpuContext c, IMemory m) {
        CallRing.Enter(2148603308u);
        c.V1 = 2148401152u;
        c.V1 = c.V1 - 8184u;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        // A0 and A1 hold the counts 1 and 2 for reuse. Each value from 313 through 335 is written
        // exactly once.
        c.A0 = 1u;
        c.V1 = 314u;
        m.WriteU32(c.V0 + 4u, c.V1);
        c.V1 = 1317u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 334u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 1337u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 317u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 1320u;
        m.WriteU32(c.V0 + 132u, c.V1);
        c.V1 = 332u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 1335u;
        m.WriteU32(c.V0 + 184u, c.V1);
        c.V1 = 313u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 1316u;
        m.WriteU32(c.V0 + 236u, c.V1);
        c.V1 = 325u;
        m.WriteU32(c.V0 + 264u, c.V1);
        c.V1 = 1328u;
        m.WriteU32(c.V0 + 288u, c.V1);
        c.V1 = 333u;
        m.WriteU32(c.V0 + 316u, c.V1);
        c.V1 = 1336u;
        c.A1 = 2u;
        m.WriteU32(c.V0 + 340u, c.V1);
        c.V1 = 321u;
        m.WriteU32(c.V0 + 368u, c.V1);
        c.V1 = 1324u;
        m.WriteU32(c.V0 + 392u, c.V1);
        c.V1 = 322u;
        m.WriteU32(c.V0 + 372u, c.V1);
        c.V1 = 1325u;
        m.WriteU32(c.V0 + 396u, c.V1);
        c.V1 = 329u;
        m.WriteU32(c.V0 + 420u, c.V1);
        c.V1 = 1332u;
        m.WriteU32(c.V0 + 444u, c.V1);
        c.V1 = 330u;
        m.WriteU32(c.V0 + 424u, c.V1);
        c.V1 = 1333u;
        m.WriteU32(c.V0 + 448u, c.V1);
        c.V1 = 320u;
        m.WriteU32(c.V0 + 472u, c.V1);
        c.V1 = 1323u;
        m.WriteU32(c.V0 + 0u, c.A0);
        m.WriteU32(c.V0 + 52u, c.A0);
        m.WriteU32(c.V0 + 104u, c.A0);
        m.WriteU32(c.V0 + 156u, c.A0);
        m.WriteU32(c.V0 + 208u, c.A0);
        m.WriteU32(c.V0 + 260u, c.A0);
        m.WriteU32(c.V0 + 312u, c.A0);
        m.WriteU32(c.V0 + 364u, c.A1);
        m.WriteU32(c.V0 + 416u, c.A1);
        m.WriteU32(c.V0 + 468u, c.A0);
        m.WriteU32(c.V0 + 496u, c.V1);
        c.V1 = 319u;
        m.WriteU32(c.V0 + 524u, c.V1);
        c.V1 = 1322u;
        m.WriteU32(c.V0 + 548u, c.V1);
        c.V1 = 323u;
        m.WriteU32(c.V0 + 576u, c.V1);
        c.V1 = 1326u;
        m.WriteU32(c.V0 + 600u, c.V1);
        c.V1 = 324u;
        m.WriteU32(c.V0 + 580u, c.V1);
        c.V1 = 1327u;
        m.WriteU32(c.V0 + 604u, c.V1);
        c.V1 = 315u;
        m.WriteU32(c.V0 + 628u, c.V1);
        c.V1 = 1318u;
        m.WriteU32(c.V0 + 652u, c.V1);
        c.V1 = 316u;
        m.WriteU32(c.V0 + 632u, c.V1);
        c.V1 = 1319u;
        m.WriteU32(c.V0 + 656u, c.V1);
        c.V1 = 328u;
        m.WriteU32(c.V0 + 680u, c.V1);
        c.V1 = 1331u;
        m.WriteU32(c.V0 + 704u, c.V1);
        c.V1 = 318u;
        m.WriteU32(c.V0 + 732u, c.V1);
        c.V1 = 1321u;
        m.WriteU32(c.V0 + 756u, c.V1);
        c.V1 = 326u;
        m.WriteU32(c.V0 + 784u, c.V1);
        c.V1 = 1329u;
        m.WriteU32(c.V0 + 808u, c.V1);
        c.V1 = 327u;
        m.WriteU32(c.V0 + 788u, c.V1);
        c.V1 = 1330u;
        m.WriteU32(c.V0 + 812u, c.V1);
        c.V1 = 335u;
        m.WriteU32(c.V0 + 836u, c.V1);
        c.V1 = 1338u;
        m.WriteU32(c.V0 + 860u, c.V1);
        c.V1 = 331u;
        m.WriteU32(c.V0 + 888u, c.V1);
        c.V1 = 1334u;
        // Among the slots at 520–884, those at 572, 624 and 780 hold two entries; the rest hold
        // one.
        m.WriteU32(c.V0 + 520u, c.A0);
        m.WriteU32(c.V0 + 572u, c.A1);
        m.WriteU32(c.V0 + 624u, c.A1);
        m.WriteU32(c.V0 + 676u, c.A0);
        m.WriteU32(c.V0 + 728u, c.A0);
        m.WriteU32(c.V0 + 780u, c.A1);
        m.WriteU32(c.V0 + 832u, c.A0);
        m.WriteU32(c.V0 + 884u, c.A0);
        m.WriteU32(c.V0 + 912u, c.V1);
    }
    /// <summary>
    /// Visits records 1 and 2 (base + 1620 and base + 3240) and writes three halfwords into 6-byte
    /// entries starting at 2148401152 − 3736, one entry per record. Only records whose halfword
    /// +1030 is 26 are touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111798(CpuContext c, IMemory m) {
        CallRing.Enter(2148603800u);
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T3 = c.V0 - 11472u;
        c.T2 = 255u;
        c.T1 = 236u;
        c.T0 = 4u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736u;
        c.A2 = 1620u;
        while (true) {
            c.A1 = c.A2 + c.T3;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 26u;
            if (c.V1 != c.V0) {
                c.V0 = 1u;
            } else {
                c.V0 = 1u;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                // The triple depends on the signed halfword +1032. A value of 0 or 1 gives (255,
                // 236, 4) from T2, T1 and T0; 2 gives (212, 84, 198); 5 gives (244, 202, 132); any
                // other value leaves the entry unchanged.
                if (c.V1 == 0u || c.V1 == 1u) {
                    m.WriteU16(c.A0, (ushort)c.T2);
                    m.WriteU16(c.A0 + 2u, (ushort)c.T1);
                    m.WriteU16(c.A0 + 4u, (ushort)c.T0);
                } else if (c.V1 == 2u) {
                    c.V0 = 212u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 84u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 198u;
                    m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                } else if (c.V1 == 5u) {
                    c.V0 = 244u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V0 = 202u;
                    m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                    c.V0 = 132u;
                    m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                }
            }
            // Each pass moves the entry pointer 6 bytes and the record offset 1620 bytes, and the
            // loop stops once A3 reaches 2.
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        c.A2 = c.A2 + 1620u;
    }
}
