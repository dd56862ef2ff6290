/*
 * Sets up and steps fixed-size records in global tables through a register context c and memory m;
 * each routine saves the registers it uses in a stack frame carved from m and restores them before
 * returning. func_80109C98 fills a 64-byte slot whose index comes from func_80043984, while
 * func_80109E18 and func_8010A1C0 fill a 1580-byte record whose index comes from func_80057280.
 * Each setup stores, at a fixed offset, a value equal to the number one of the ptr_ routines
 * passes to CallRing.Enter. The ptr_ routines take a record pointer in A0 and read and update
 * fields these setups write. Arguments beyond the fourth come from the caller's frame, 16 bytes
 * above the incoming stack pointer.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Arguments: A0 is stored at +52, A1 plus one goes to func_80010D3C, A2 and A3 go to +8
        /// and +10, and a fifth word from the caller's frame goes to +12; only the low 16 bits of
        /// each are kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109C98(CpuContext c, IMemory m) {
            CallRing.Enter(2148572312u);

            // Opens a 40-byte frame with saved registers at +16..+36; the incoming arguments are
            // moved into S1–S4 so they survive the calls below.
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            // RA is loaded with a fixed return value before each call, so the callee sees the
            // expected link value.
            c.RA = 2148572360u;
            func_80043984(c, m);
            c.V1 = 2148204544;
            c.S0 = c.V0;
            c.V0 = 4294967295u;
            // On both branches the returned value is stored to the global at 2148204544-20056;
            // only when it is 0xFFFFFFFF (-1) is the slot setup skipped.
            if (c.S0 == c.V0) {
                m.WriteU32(c.V1 - 20056, c.S0);
            } else {
                m.WriteU32(c.V1 - 20056, c.S0);
                c.A0 = c.S1 + 1u;
                c.A1 = 1u;
                c.V0 = 2148204544;
                c.V0 = c.V0 - 3352;
                // Slot address = index*64 + (2148204544-3352); for index 3 that is 192 bytes past
                // the table base.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760;
                c.V0 = c.V0 - 25196;
                // The value stored at +56 works out to 2148572564, the same number ptr_80109D94
                // passes to CallRing.Enter.
                m.WriteU32(c.S0 + 56, c.V0);
                c.RA = 2148572420;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                // func_80010D3C was called with A0 = second argument + 1 and A1 = 1; its result is
                // kept as a 16-bit field at +2, and A0 now holds the slot for the later calls.
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                m.WriteU8(c.S0 + 4, (byte)0);
                m.WriteU16(c.S0 + 8, (ushort)c.S2);
                m.WriteU16(c.S0 + 10, (ushort)c.S3);
                // SP+56 is the caller's SP+16 once this 40-byte frame is open, i.e. the fifth
                // argument, which is stored at +12.
                c.V0 = m.ReadU32(c.SP + 56);
                c.A1 = 2u;
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 18, (ushort)0);
                m.WriteU16(c.S0 + 32, (ushort)0);
                m.WriteU16(c.S0 + 34, (ushort)0);
                m.WriteU16(c.S0 + 52, (ushort)c.S4);
                m.WriteU16(c.S0 + 12, (ushort)c.V0);
                // 1024 goes to the three halfwords at +20, +22 and +24, and 8 goes to +36, the
                // counter ptr_80109D94 decrements.
                c.V0 = 1024u;
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                m.WriteU16(c.S0 + 24, (ushort)c.V0);
                c.V0 = 8u;
                m.WriteU16(c.S0 + 36, (ushort)c.V0);
                c.RA = 2148572504u;
                // func_8006D400 receives the slot in A0 and 2 in A1; func_8006D58C then gets the
                // slot with 256 in all three of A1–A3.
                func_8006D400(c, m);
                c.A0 = c.S0;
                c.A1 = 256u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2148572524u;
                func_8006D58C(c, m);
                c.V0 = 20u;
                m.WriteU16(c.S0 + 30, (ushort)c.V0);
            }
            // Restores RA and S0–S4 and pops the 40-byte frame on both the failure and the success
            // path.
            c.RA = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }
        /// <summary>
        /// Steps a record passed in A0: reduces its three 16-bit values at +38, +40 and +42 by
        /// about a quarter, hands them to func_8006D58C, then decrements the counter at +36 and
        /// calls func_80043B50 on the record once it reaches zero or below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109D94(CpuContext c, IMemory m) {
            CallRing.Enter(2148572564u);

            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.A1 = m.ReadU16(c.S0 + 38);
            c.A2 = m.ReadU16(c.S0 + 40);
            c.A3 = m.ReadU16(c.S0 + 42);
            // Each value is sign-extended from 16 bits (<<16 then >>16) and also shifted right
            // arithmetically by 18, which equals the signed value >>2; the difference is x -
            // (x>>2). For 100 that is 100-25 = 75; for -101, -101>>2 is -26, giving -75.
            c.A1 = unchecked((uint)((int)c.A1)) << 16;
            c.T0 = unchecked((uint)(((int)c.A1) >> 16));
            c.A1 = unchecked((uint)(((int)c.A1) >> 18));
            c.A2 = unchecked((uint)((int)c.A2)) << 16;
            c.V1 = unchecked((uint)(((int)c.A2) >> 16));
            c.A2 = unchecked((uint)(((int)c.A2) >> 18));
            c.A3 = unchecked((uint)((int)c.A3)) << 16;
            c.V0 = unchecked((uint)(((int)c.A3) >> 16));
            c.A3 = unchecked((uint)(((int)c.A3) >> 18));
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            // A0 is still the record, so func_8006D58C gets the record plus the three reduced
            // values.
            c.RA = 2148572644u;
            func_8006D58C(c, m);
            c.V0 = m.ReadU16(c.S0 + 36);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 36, (ushort)c.V0);
            // The decremented counter is tested as a signed 16-bit value: 1 becomes 0 and triggers
            // the call, and 0 wraps to 0xFFFF, which is -1 and also triggers it. Starting from 8,
            // as func_80109C98 sets it, the eighth pass is the first to call func_80043B50.
            c.V0 = unchecked((uint)((int)c.V0)) << 16;
            if (unchecked((int)c.V0) <= 0) {
                c.A0 = c.S0;
                c.RA = 2148572680u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Fills a 1580-byte record chosen by func_80057280 and three 56-byte sub-blocks at +1212,
        /// +1268 and +1324. A0 goes to +1522, A1–A3 are sign-extended and handed to func_800584D4,
        /// and a fifth argument sets the sub-blocks' three-halfword values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109E18(CpuContext c, IMemory m) {
            CallRing.Enter(2148572696u);

            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S4);
            // SP+64 is the caller's SP+16 once this 48-byte frame is open: the fifth argument,
            // kept in S4.
            c.S4 = m.ReadU32(c.SP + 64u);
            m.WriteU32(c.SP + 40u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2148572756u;
            // func_80057280 is called with the incoming A0–A3 unchanged; the low 16 bits of its
            // result, sign-extended, select the record.
            func_80057280(c, m);
            c.A0 = c.V0 << 16;
            c.A0 = unchecked((uint)(((int)c.A0) >> 16));
            // The shift-and-add chain computes index*1580 through 3i, 99i, 396i, 395i and 1580i;
            // index 2 lands 3160 bytes past 2148204544+12936.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V1 = c.S0 << 5;
            c.S0 = c.S0 + c.V1;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V1 = 2148204544;
            c.V1 = c.V1 + 12936;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 3u;
            c.V1 = 1u;
            c.S5 = 1u;
            // The raw result of func_80057280 is kept at +1520; +1516 and +1517 are set to 1,
            // +1518 is cleared and +0 is set to 1. ptr_8010A0F0 later writes -1 to +0 and compares
            // +1518 with 7.
            m.WriteU16(c.S0 + 1520u, (ushort)c.V0);
            c.V0 = 2148597760;
            c.V0 = c.V0 - 24336;
            m.WriteU8(c.S0 + 1516u, (byte)c.V1);
            m.WriteU16(c.S0 + 1518u, (ushort)0);
            m.WriteU16(c.S0 + 0, (ushort)c.S5);
            // This stored value equals 2148573424, the number ptr_8010A0F0 passes to
            // CallRing.Enter.
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522u, (ushort)c.S6);
            m.WriteU8(c.S0 + 1517u, (byte)c.S5);
            m.WriteU8(c.S0 + 1568u, (byte)0);
            c.RA = 2148572864u;
            // func_80058478 runs with A0 = record and A1 = 3 before the three setters below, each
            // of which also gets the record in A0.
            func_80058478(c, m);
            c.A0 = c.S0;
            // The three saved arguments are sign-extended from 16 bits before func_800584D4
            // receives them.
            c.S1 = c.S1 << 16;
            c.A1 = unchecked((uint)(((int)c.S1) >> 16));
            c.S2 = c.S2 << 16;
            c.A2 = unchecked((uint)(((int)c.S2) >> 16));
            c.S3 = c.S3 << 16;
            c.A3 = unchecked((uint)(((int)c.S3) >> 16));
            c.RA = 2148572896u;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148572916u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148572936u;
            func_800584F4(c, m);
            // A2 points at a word table read at +312, +316 and +320, one entry per sub-block; A1
            // is the base of a 44-byte-stride table those entries index.
            c.A2 = 2148401152;
            c.A2 = c.A2 - 9848;
            c.V0 = 4294967286u;
            c.A3 = 4u;
            c.A0 = 128u;
            c.A1 = 2148204544;
            m.WriteU16(c.S0 + 1510u, (ushort)c.S5);
            c.V1 = m.ReadU32(c.A2 + 312);
            c.A1 = c.A1 + 11176;
            m.WriteU16(c.S0 + 1224u, (ushort)0);
            // 4294967286 is -10 as a 32-bit value, stored as the halfword 0xFFF6.
            m.WriteU16(c.S0 + 1226u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1228u, (ushort)0);
            m.WriteU16(c.S0 + 1230u, (ushort)0);
            m.WriteU16(c.S0 + 1232u, (ushort)0);
            m.WriteU16(c.S0 + 1234u, (ushort)0);
            m.WriteU8(c.S0 + 1248u, (byte)c.A3);
            m.WriteU16(c.S0 + 1250u, (ushort)c.A0);
            m.WriteU16(c.S0 + 1252u, (ushort)c.A0);
            m.WriteU16(c.S0 + 1254u, (ushort)c.A0);
            m.WriteU8(c.S0 + 1256u, (byte)c.S5);
            m.WriteU8(c.S0 + 1257u, (byte)0);
            m.WriteU16(c.S0 + 1258u, (ushort)0);
            m.WriteU8(c.S0 + 1221u, (byte)0);
            m.WriteU8(c.S0 + 1220u, (byte)0);
            m.WriteU8(c.S0 + 1260u, (byte)0);
            m.WriteU8(c.S0 + 1261u, (byte)0);
            m.WriteU8(c.S0 + 1222u, (byte)0);
            m.WriteU8(c.S0 + 1219u, (byte)0);
            m.WriteU8(c.S0 + 1218u, (byte)0);
            m.WriteU8(c.S0 + 1217u, (byte)0);
            m.WriteU8(c.S0 + 1216u, (byte)0);
            // Entry*44 through 3v, 12v, 11v and 44v, added to A1; entry 5 gives 220 bytes past the
            // base. The same chain repeats for the other two sub-blocks.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            m.WriteU32(c.S0 + 1212, c.V0);
            // The first sub-block's halfwords at +1236..+1240 get three times the fifth argument,
            // the other two sub-blocks get it unscaled; 16-bit truncation applies, so 30000 gives
            // 90000 mod 65536 = 24464.
            c.V0 = c.S4 << 1;
            c.V0 = c.V0 + c.S4;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
            c.V1 = m.ReadU32(c.A2 + 316);
            m.WriteU16(c.S0 + 1280u, (ushort)0);
            m.WriteU16(c.S0 + 1282u, (ushort)0);
            m.WriteU16(c.S0 + 1284u, (ushort)0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            m.WriteU32(c.S0 + 1268, c.V0);
            m.WriteU16(c.S0 + 1286u, (ushort)0);
            m.WriteU16(c.S0 + 1288u, (ushort)0);
            m.WriteU16(c.S0 + 1290u, (ushort)0);
            m.WriteU16(c.S0 + 1292u, (ushort)c.S4);
            m.WriteU16(c.S0 + 1294u, (ushort)c.S4);
            m.WriteU16(c.S0 + 1296u, (ushort)c.S4);
            // The second sub-block repeats the first one's layout 56 bytes on: byte 4, three
            // halfwords of 128, flag 1 and cleared bytes.
            m.WriteU8(c.S0 + 1304u, (byte)c.A3);
            m.WriteU16(c.S0 + 1306u, (ushort)c.A0);
            m.WriteU16(c.S0 + 1308u, (ushort)c.A0);
            m.WriteU16(c.S0 + 1310u, (ushort)c.A0);
            m.WriteU8(c.S0 + 1312u, (byte)c.S5);
            m.WriteU8(c.S0 + 1313u, (byte)0);
            m.WriteU16(c.S0 + 1314u, (ushort)0);
            m.WriteU8(c.S0 + 1277u, (byte)0);
            m.WriteU8(c.S0 + 1276u, (byte)0);
            m.WriteU8(c.S0 + 1316u, (byte)0);
            m.WriteU8(c.S0 + 1317u, (byte)0);
            m.WriteU8(c.S0 + 1278u, (byte)0);
            m.WriteU8(c.S0 + 1275u, (byte)0);
            m.WriteU8(c.S0 + 1274u, (byte)0);
            m.WriteU8(c.S0 + 1273u, (byte)0);
            m.WriteU8(c.S0 + 1272u, (byte)0);
            c.V1 = m.ReadU32(c.A2 + 320);
            // 4294967196 is -100 as a 32-bit value, stored as 0xFF9C. The third sub-block gets
            // byte 2 at +1360 and 96 in its three halfwords instead of 4 and 128.
            c.V0 = 4294967196u;
            m.WriteU16(c.S0 + 1338u, (ushort)c.V0);
            c.V0 = 2u;
            m.WriteU16(c.S0 + 1336u, (ushort)0);
            m.WriteU16(c.S0 + 1340u, (ushort)0);
            m.WriteU16(c.S0 + 1342u, (ushort)0);
            m.WriteU16(c.S0 + 1344u, (ushort)0);
            m.WriteU16(c.S0 + 1346u, (ushort)0);
            m.WriteU16(c.S0 + 1348u, (ushort)c.S4);
            m.WriteU16(c.S0 + 1350u, (ushort)c.S4);
            m.WriteU16(c.S0 + 1352u, (ushort)c.S4);
            m.WriteU8(c.S0 + 1360u, (byte)c.V0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            m.WriteU32(c.S0 + 1324, c.V0);
            c.V0 = 96u;
            m.WriteU16(c.S0 + 1362u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1364u, (ushort)c.V0);
            m.WriteU16(c.S0 + 1366u, (ushort)c.V0);
            m.WriteU8(c.S0 + 1368u, (byte)c.S5);
            m.WriteU8(c.S0 + 1369u, (byte)0);
            m.WriteU16(c.S0 + 1370u, (ushort)0);
            m.WriteU8(c.S0 + 1333u, (byte)0);
            m.WriteU8(c.S0 + 1332u, (byte)0);
            m.WriteU8(c.S0 + 1372u, (byte)0);
            m.WriteU8(c.S0 + 1373u, (byte)0);
            m.WriteU8(c.S0 + 1334u, (byte)0);
            m.WriteU8(c.S0 + 1331u, (byte)0);
            m.WriteU8(c.S0 + 1330u, (byte)0);
            m.WriteU8(c.S0 + 1329u, (byte)0);
            m.WriteU8(c.S0 + 1328u, (byte)0);
            // Restores RA and S0–S6 and pops the 48-byte frame.
            c.RA = m.ReadU32(c.SP + 44);
            c.S6 = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 48;
        }
        /// <summary>
        /// Steps a record passed in A0 with the layout func_80109E18 fills: sets +0 to -1 and +1517
        /// to 1, grows the nine scale halfwords of the three sub-blocks by 250, bumps the byte at
        /// +1273, and calls func_800573E8 once +1518 is 7 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A0F0(CpuContext c, IMemory m) {
            CallRing.Enter(2148573424u);

            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V1 = m.ReadU16(c.S0 + 1518u);
            c.V0 = 4294967295u;
            m.WriteU16(c.S0 + 0, (ushort)c.V0);
            c.V0 = 1u;
            // +1517 is set to 1 on both branches; only when +1518 is zero is func_800566F8 called
            // with the record in A0 and A1 = 0.
            if (c.V1 != 0) {
                m.WriteU8(c.S0 + 1517u, (byte)c.V0);
            } else {
                m.WriteU8(c.S0 + 1517u, (byte)c.V0);
                c.A1 = 0u;
                c.RA = 2148573472u;
                func_800566F8(c, m);
            }
            // Each halfword at 1236–1240, 1292–1296 and 1348–1352 gets +250, with loads and stores
            // interleaved; values wrap at 65536, so 65400 becomes 114.
            c.V0 = m.ReadU16(c.S0 + 1236u);
            c.V1 = m.ReadU16(c.S0 + 1240u);
            c.V0 = c.V0 + 250u;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1238u);
            c.V1 = c.V1 + 250u;
            m.WriteU16(c.S0 + 1240u, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 1294u);
            c.V0 = c.V0 + 250u;
            m.WriteU16(c.S0 + 1238u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1292u);
            c.V1 = c.V1 + 250u;
            m.WriteU16(c.S0 + 1294u, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 1348u);
            c.V0 = c.V0 + 250u;
            m.WriteU16(c.S0 + 1292u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1296u);
            c.V1 = c.V1 + 250u;
            m.WriteU16(c.S0 + 1348u, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 1352u);
            c.V0 = c.V0 + 250u;
            m.WriteU16(c.S0 + 1296u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1350u);
            c.V1 = c.V1 + 250u;
            m.WriteU16(c.S0 + 1352u, (ushort)c.V1);
            // +1518 is read again after the possible call to func_800566F8, so a change made there
            // is seen by the test.
            c.V1 = m.ReadU16(c.S0 + 1518u);
            c.V0 = c.V0 + 250u;
            m.WriteU16(c.S0 + 1350u, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S0 + 1273u);
            // Unsigned compare: for 0–6 the byte at +1273 is only incremented; 7 and above also
            // pass the sign-extended index at +1520 to func_800573E8.
            c.V1 = c.V1 < 7u ? 1u : 0u;
            c.V0 = c.V0 + 1u;
            if (c.V1 != 0) {
                m.WriteU8(c.S0 + 1273u, (byte)c.V0);
            } else {
                m.WriteU8(c.S0 + 1273u, (byte)c.V0);
                c.A0 = unchecked((uint)((short)m.ReadU16(c.S0 + 1520)));
                c.RA = 2148573616u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Fills a 1580-byte record with one sub-block: A0 goes to +1522 and, plus one, selects an
        /// entry of a 1620-byte-stride table; A1 points to a structure whose signed halfwords at
        /// +8, +10 and +12 become the values passed to func_800584D4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A1C0(CpuContext c, IMemory m) {
            CallRing.Enter(2148573632u);

            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            c.RA = 2148573664u;
            // The record address uses the same index*1580 chain and base as func_80109E18, so both
            // routines fill entries of one table.
            func_80057280(c, m);
            c.A1 = c.V0 << 16;
            c.A1 = unchecked((uint)(((int)c.A1) >> 16));
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.A0 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544;
            c.A0 = c.A0 + 12936;
            c.S2 = c.V1 + c.A0;
            c.A0 = c.S2;
            c.A1 = 1u;
            c.V1 = c.A1;
            m.WriteU8(c.S2 + 1516u, (byte)c.V1);
            c.V1 = c.A1;
            m.WriteU16(c.S2 + 1520u, (ushort)c.V0);
            // Equals 2148574088, the number ptr_8010A388 passes to CallRing.Enter.
            c.V0 = 2148597760;
            c.V0 = c.V0 - 23672;
            m.WriteU16(c.S2 + 1518u, (ushort)0);
            m.WriteU16(c.S2 + 0, (ushort)c.V1);
            m.WriteU32(c.S2 + 1528, c.V0);
            m.WriteU16(c.S2 + 1522u, (ushort)c.S1);
            m.WriteU8(c.S2 + 1517u, (byte)c.V1);
            m.WriteU8(c.S2 + 1568u, (byte)0);
            c.RA = 2148573772u;
            // func_80058478 gets A1 = 1 here against 3 in func_80109E18; func_800584E4 then gets
            // 0, 256, 0.
            func_80058478(c, m);
            c.A1 = unchecked((uint)((short)m.ReadU16(c.S0 + 8)));
            c.A2 = unchecked((uint)((short)m.ReadU16(c.S0 + 10)));
            c.A3 = unchecked((uint)((short)m.ReadU16(c.S0 + 12)));
            c.A0 = c.S2;
            c.RA = 2148573792u;
            func_800584D4(c, m);
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = 256u;
            c.A3 = c.A1;
            c.RA = 2148573812u;
            func_800584E4(c, m);
            c.A0 = c.S2;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148573832u;
            func_800584F4(c, m);
            c.V0 = 2148401152;
            c.A0 = 2148204544;
            c.A0 = c.A0 - 11472;
            // One word from the fixed address 2148401152-9524 picks the 44-byte entry for the
            // single sub-block at +1212.
            c.V1 = m.ReadU32(c.V0 - 9524);
            c.S1 = c.S1 + 1u;
            m.WriteU8(c.S2 + 1217u, (byte)0);
            m.WriteU8(c.S2 + 1216u, (byte)0);
            m.WriteU16(c.S2 + 1224u, (ushort)0);
            m.WriteU16(c.S2 + 1226u, (ushort)0);
            m.WriteU16(c.S2 + 1228u, (ushort)0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544;
            c.V1 = c.V1 + 11176;
            c.V0 = c.V0 + c.V1;
            // (A0+1)*1620 through 7n, 28n, 27n, 405n and 1620n, added to 2148204544-11472; A0 = 0
            // reads byte +6 of the entry 1620 bytes in.
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1;
            m.WriteU32(c.S2 + 1212, c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU8(c.V0 + 6u);
            // A nonzero byte stores 250 at +1230, a zero byte stores -250 (4294967046), written as
            // the halfword 0xFF06.
            if (c.V0 != 0) {
                c.V0 = 250u;
            } else {
                c.V0 = 250u;
                c.V0 = 4294967046u;
            }
            m.WriteU16(c.S2 + 1230u, (ushort)c.V0);
            // 5120 fills the three halfwords at +1236..+1240 regardless of any argument.
            c.V0 = 5120u;
            m.WriteU16(c.S2 + 1236u, (ushort)c.V0);
            m.WriteU16(c.S2 + 1238u, (ushort)c.V0);
            m.WriteU16(c.S2 + 1240u, (ushort)c.V0);
            c.V0 = 4u;
            m.WriteU8(c.S2 + 1248u, (byte)c.V0);
            c.V0 = 128u;
            m.WriteU16(c.S2 + 1250u, (ushort)c.V0);
            m.WriteU16(c.S2 + 1252u, (ushort)c.V0);
            m.WriteU16(c.S2 + 1254u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU16(c.S2 + 1232u, (ushort)0);
            m.WriteU16(c.S2 + 1234u, (ushort)0);
            m.WriteU8(c.S2 + 1256u, (byte)c.V0);
            m.WriteU8(c.S2 + 1257u, (byte)0);
            m.WriteU16(c.S2 + 1258u, (ushort)0);
            m.WriteU8(c.S2 + 1221u, (byte)0);
            m.WriteU8(c.S2 + 1220u, (byte)0);
            m.WriteU8(c.S2 + 1260u, (byte)0);
            m.WriteU8(c.S2 + 1261u, (byte)0);
            m.WriteU8(c.S2 + 1222u, (byte)0);
            m.WriteU8(c.S2 + 1219u, (byte)0);
            m.WriteU8(c.S2 + 1218u, (byte)0);
            m.WriteU8(c.S2 + 1217u, (byte)0);
            m.WriteU8(c.S2 + 1216u, (byte)0);
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
        /// <summary>
        /// Steps a record with func_8010A1C0's layout: same +0 and +1517 handling as ptr_8010A0F0,
        /// then fills a buffer through func_801093F4, copies three halfwords from it to
        /// +1492..+1496, bumps +1217 and calls func_800573E8 once +1518 is 7 or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A388(CpuContext c, IMemory m) {
            CallRing.Enter(2148574088u);

            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = m.ReadU16(c.S1 + 1518u);
            c.V0 = 4294967295u;
            m.WriteU16(c.S1 + 0, (ushort)c.V0);
            c.V0 = 1u;
            if (c.V1 != 0) {
                m.WriteU8(c.S1 + 1517u, (byte)c.V0);
            } else {
                m.WriteU8(c.S1 + 1517u, (byte)c.V0);
                c.A1 = 0u;
                c.RA = 2148574140u;
                func_800566F8(c, m);
            }
            // func_801093F4 gets the signed halfword at +1522, A1 = 3 and A2 = the buffer at
            // 2148597760-21344; S0 keeps that address so its halfwords at +8, +10 and +12 can be
            // read afterward.
            c.A1 = 3u;
            c.S0 = 2148597760;
            c.S0 = c.S0 - 21344;
            c.A0 = unchecked((uint)((short)m.ReadU16(c.S1 + 1522)));
            c.A2 = c.S0;
            c.RA = 2148574164u;
            func_801093F4(c, m);
            c.V0 = m.ReadU16(c.S0 + 8);
            // +1518 is read after func_801093F4 returns; the byte at +1217 is incremented on every
            // call and wraps at 256.
            c.V1 = m.ReadU16(c.S1 + 1518);
            m.WriteU16(c.S1 + 1492u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 10);
            c.V1 = c.V1 < 7u ? 1u : 0u;
            m.WriteU16(c.S1 + 1494u, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S1 + 1217u);
            c.A0 = m.ReadU16(c.S0 + 12);
            c.V0 = c.V0 + 1u;
            m.WriteU8(c.S1 + 1217u, (byte)c.V0);
            // Both branches store the third halfword at +1496; only 7 or more in +1518 adds the
            // func_800573E8 call with the sign-extended index at +1520.
            if (c.V1 != 0) {
                m.WriteU16(c.S1 + 1496u, (ushort)c.A0);
            } else {
                m.WriteU16(c.S1 + 1496u, (ushort)c.A0);
                c.A0 = unchecked((uint)((short)m.ReadU16(c.S1 + 1520)));
                c.RA = 2148574224u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
    }
}
