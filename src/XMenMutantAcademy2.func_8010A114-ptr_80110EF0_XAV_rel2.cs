/*
 * Sets up records in guest memory and updates them each call, working through a CpuContext
 * register file and an IMemory address space. func_8010A114 gets a slot number from func_80057280,
 * fills a 1580-byte record and stores in it the entry constant of ptr_8010A3A0. ptr_8010A3A0
 * repeats the record's setup calls with stored inputs and counts some fields down until
 * func_800573E8 runs. func_8010A4F8 and func_8010A628 each take a 64-byte slot from func_80043984,
 * fill it and store the entry constant of ptr_8010A5C8 or ptr_8010A724; those routines hand the
 * slot to func_80043B50 once a counter or value crosses its limit. The remaining functions set,
 * adjust and clear three shared global words, or fill a table of entry constants.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an index in A0 and a value in A1, and asks func_80057280 for a slot number; unless
        /// that number's low 16 bits read as -1, it initializes the 1580-byte record for that slot.
        /// A1 ends up in +1514, which ptr_8010A3A0 compares against +1518.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A114(CpuContext c, IMemory m)
        {
            // Each method first reports its entry constant to CallRing.Enter; stored handler
            // fields below reuse these constants.
            CallRing.Enter(2148573460u);
            // Opens a 48-byte frame. S0–S4 and RA are saved here and restored at the end because
            // the body overwrites them and makes calls.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 36u, c.S3);
            // A0 and A1 are copied to S3 and S4 so they survive the calls below.
            c.S3 = c.A0;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            c.RA = 2148573500u;
            func_80057280(c, m);
            c.A3 = c.V0;
            // The result is sign-extended from 16 bits, so a low half of 65535 reads as -1, which
            // means no slot: the function then returns with nothing written.
            c.V0 = c.A3 << 16;
            c.A2 = (uint)((int)c.V0 >> 16);
            c.V0 = 4294967295u;
            if (c.A2 == c.V0)
            {
                c.V0 = c.S3 << 3;
            }
            else
            {
                // Computes S3 * 1620 through the steps 8, 7, 28, 27, 432, 405 and 1620 times S3,
                // to index a table of 1620-byte entries; S3 = 2 gives an offset of 3240.
                c.V0 = c.S3 << 3;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                // S1 points at a structure whose halfwords at +8, +10 and +12 are read further
                // down. ptr_8010A3A0 builds the same address.
                c.S1 = 2148597760u;
                c.S1 = c.S1 - 22352u;
                c.A1 = c.S1;
                // Computes S0 = A2 * 1580 through the steps 3, 99, 396, 395 and 1580 times A2,
                // then adds a base, so slot 2 lands 3160 bytes in. Every field write below is
                // relative to S0.
                c.S0 = c.A2 << 1;
                c.S0 = c.S0 + c.A2;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.A2;
                c.S0 = c.S0 << 2;
                c.V0 = 2148204544u;
                c.V0 = c.V0 + 12936u;
                c.S0 = c.S0 + c.V0;
                c.S2 = 1u;
                // This value equals the constant ptr_8010A3A0 passes to CallRing.Enter. It is
                // stored at +1528 and links the record to that update routine.
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 23648u;
                c.V1 = 1u;
                m.WriteU8(c.S0 + 1516u, (byte)c.V1);
                m.WriteU8(c.S0 + 1517u, (byte)c.V1);
                c.V1 = 2148335616u;
                c.V1 = c.V1 + 25072u;
                m.WriteU32(c.S0 + 1528u, c.V0);
                // Computes S3 * 80 to index a table of 80-byte entries; the word at +28 of that
                // entry becomes A2 for func_8007FB10.
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                // +1518 starts at 0, and while it stays 0 ptr_8010A3A0 calls func_800566F8. +1520
                // keeps the slot value from func_80057280 for a later func_800573E8 call, and
                // +1522 keeps S3 so the same func_8007FB10 arguments can be rebuilt.
                m.WriteU16(c.S0 + 1518u, (ushort)0u);
                m.WriteU16(c.S0 + 1520u, (ushort)c.A3);
                m.WriteU16(c.S0, (ushort)c.S2);
                m.WriteU16(c.S0 + 1208u, (ushort)c.S2);
                m.WriteU8(c.S0 + 1568u, (byte)0u);
                m.WriteU16(c.S0 + 1522u, (ushort)c.S3);
                // The words at SP+16 and SP+20 are the fifth and sixth arguments of func_8007FB10,
                // passed as zero.
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.V0 + 28u);
                c.A3 = 0u;
                c.RA = 2148573708u;
                func_8007FB10(c, m);
                c.A0 = c.S0;
                // Reads a triple from S1. +8 and +12 are sign-extended, while +10 is raised by 400
                // and wrapped back to a signed 16-bit value, so 32500 becomes -32636.
                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                c.A2 = (uint)m.ReadU16(c.S1 + 10u);
                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                c.A2 = c.A2 + 400u;
                c.A2 = c.A2 << 16;
                c.A2 = (uint)((int)c.A2 >> 16);
                c.RA = 2148573740u;
                func_800584D4(c, m);
                // The next two calls get the record with (0, 0, 0) and then with (4096, 4096,
                // 4096).
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2148573760u;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 4096u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2148573780u;
                func_800584F4(c, m);
                // V1 points at a block whose words at +420 and +424 select entries of a
                // 44-byte-stride table, one for each of the two sub-blocks below.
                c.V1 = 2148401152u;
                c.V1 = c.V1 - 9848u;
                c.A2 = 3796u;
                c.T0 = 4u;
                c.A1 = 180u;
                m.WriteU16(c.S0 + 1510u, (ushort)0u);
                m.WriteU16(c.S0 + 1512u, (ushort)0u);
                m.WriteU16(c.S0 + 1514u, (ushort)c.S4);
                c.A0 = m.ReadU32(c.V1 + 420u);
                // A3 = -100, stored only as a halfword at +1258 and +1314.
                c.A3 = 4294967196u;
                // First of two 56-byte sub-blocks, running from +1212 to +1258; the second, from
                // +1268 to +1314, gets the same values at offsets 56 higher. Here +1236..+1240 =
                // 3796, +1250..+1254 = 180 (ptr_8010A3A0 counts these down), byte +1248 = 4 and
                // byte +1256 = 1.
                m.WriteU16(c.S0 + 1224u, (ushort)0u);
                m.WriteU16(c.S0 + 1226u, (ushort)0u);
                m.WriteU16(c.S0 + 1228u, (ushort)0u);
                m.WriteU16(c.S0 + 1242u, (ushort)0u);
                m.WriteU16(c.S0 + 1244u, (ushort)0u);
                m.WriteU16(c.S0 + 1246u, (ushort)0u);
                m.WriteU16(c.S0 + 1230u, (ushort)0u);
                m.WriteU16(c.S0 + 1232u, (ushort)0u);
                m.WriteU16(c.S0 + 1234u, (ushort)0u);
                m.WriteU16(c.S0 + 1236u, (ushort)c.A2);
                m.WriteU16(c.S0 + 1238u, (ushort)c.A2);
                m.WriteU16(c.S0 + 1240u, (ushort)c.A2);
                m.WriteU8(c.S0 + 1217u, (byte)0u);
                m.WriteU8(c.S0 + 1216u, (byte)0u);
                m.WriteU8(c.S0 + 1219u, (byte)0u);
                m.WriteU8(c.S0 + 1218u, (byte)0u);
                m.WriteU8(c.S0 + 1222u, (byte)0u);
                m.WriteU8(c.S0 + 1248u, (byte)c.T0);
                m.WriteU16(c.S0 + 1250u, (ushort)c.A1);
                m.WriteU16(c.S0 + 1252u, (ushort)c.A1);
                m.WriteU16(c.S0 + 1254u, (ushort)c.A1);
                m.WriteU8(c.S0 + 1256u, (byte)c.S2);
                m.WriteU8(c.S0 + 1257u, (byte)0u);
                m.WriteU16(c.S0 + 1258u, (ushort)c.A3);
                // Multiplies the word at V1+420 by 44 through the steps 3, 12, 11 and 44 times,
                // then adds a base; index 3 gives 132 bytes in. The resulting pointer goes to
                // +1212.
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.A0 = 2148204544u;
                c.A0 = c.A0 + 11176u;
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.S0 + 1212u, c.V0);
                // The second sub-block uses the word at V1+424 with the same base, which A0 still
                // holds.
                c.V1 = m.ReadU32(c.V1 + 424u);
                m.WriteU16(c.S0 + 1280u, (ushort)0u);
                m.WriteU16(c.S0 + 1282u, (ushort)0u);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.S0 + 1268u, c.V0);
                m.WriteU16(c.S0 + 1284u, (ushort)0u);
                m.WriteU16(c.S0 + 1298u, (ushort)0u);
                m.WriteU16(c.S0 + 1300u, (ushort)0u);
                m.WriteU16(c.S0 + 1302u, (ushort)0u);
                m.WriteU16(c.S0 + 1286u, (ushort)0u);
                m.WriteU16(c.S0 + 1288u, (ushort)0u);
                m.WriteU16(c.S0 + 1290u, (ushort)0u);
                m.WriteU16(c.S0 + 1292u, (ushort)c.A2);
                m.WriteU16(c.S0 + 1294u, (ushort)c.A2);
                m.WriteU16(c.S0 + 1296u, (ushort)c.A2);
                m.WriteU8(c.S0 + 1273u, (byte)0u);
                m.WriteU8(c.S0 + 1272u, (byte)0u);
                m.WriteU8(c.S0 + 1275u, (byte)0u);
                m.WriteU8(c.S0 + 1274u, (byte)0u);
                m.WriteU8(c.S0 + 1278u, (byte)0u);
                m.WriteU8(c.S0 + 1304u, (byte)c.T0);
                m.WriteU16(c.S0 + 1306u, (ushort)c.A1);
                m.WriteU16(c.S0 + 1308u, (ushort)c.A1);
                m.WriteU16(c.S0 + 1310u, (ushort)c.A1);
                m.WriteU8(c.S0 + 1312u, (byte)c.S2);
                m.WriteU8(c.S0 + 1313u, (byte)0u);
                m.WriteU16(c.S0 + 1314u, (ushort)c.A3);
            }
            // Both branches meet here to restore the saved registers and pop the frame.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Update routine for a record that func_8010A114 set up, with A0 = record. It marks the
        /// record, repeats the func_8007FB10 and func_800584D4 calls with stored inputs and
        /// advances two halfwords. While +1514 is below +1518, it also counts six fields down by 12
        /// until func_800573E8 runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A3A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148574112u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S0);
            // When +1518 is zero, func_800566F8 is called first with the record, since A0 still
            // holds it, and A1 = 0.
            c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
            if (c.V0 != 0u)
            {
                c.S0 = 2148597760u;
            }
            else
            {
                c.S0 = 2148597760u;
                c.A1 = 0u;
                c.RA = 2148574156u;
                func_800566F8(c, m);
                c.S0 = 2148597760u;
            }
            c.S0 = c.S0 - 22352u;
            c.A1 = c.S0;
            c.A3 = 0u;
            c.V0 = 4294967295u;
            // +0 becomes 65535 (-1) where func_8010A114 wrote 1, and byte +1517 is set to 1 again.
            m.WriteU16(c.S1, (ushort)c.V0);
            c.V0 = 1u;
            c.V1 = 2148335616u;
            // +1522 holds the S3 index from func_8010A114, so the 80-byte and 1620-byte table
            // addresses are rebuilt exactly as they were there.
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 1522u);
            c.V1 = c.V1 + 25072u;
            m.WriteU8(c.S1 + 1517u, (byte)c.V0);
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.RA = 2148574272u;
            func_8007FB10(c, m);
            c.A0 = c.S1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.A2 = (uint)m.ReadU16(c.S0 + 10u);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12u);
            c.A2 = c.A2 + 400u;
            c.A2 = c.A2 << 16;
            c.A2 = (uint)((int)c.A2 >> 16);
            c.RA = 2148574304u;
            func_800584D4(c, m);
            // Each call adds 200 to +1232 and 300 to +1288, wrapping at 16 bits.
            c.V0 = (uint)m.ReadU16(c.S1 + 1232u);
            c.A0 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1514u);
            c.V0 = c.V0 + 200u;
            m.WriteU16(c.S1 + 1232u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 1288u);
            // Compares +1514 read as signed with +1518 zero-extended. The store to +1288 appears
            // in both branches, so it happens either way.
            c.V1 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
            c.V0 = c.V0 + 300u;
            if (c.V1 == 0u)
            {
                m.WriteU16(c.S1 + 1288u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S1 + 1288u, (ushort)c.V0);
                // Lowers the six halfwords +1250..+1254 and +1306..+1310 by 12 each. Starting from
                // 180, they reach 0 on the fifteenth such call.
                c.V0 = (uint)m.ReadU16(c.S1 + 1250u);
                c.V1 = (uint)m.ReadU16(c.S1 + 1254u);
                c.V0 = c.V0 - 12u;
                m.WriteU16(c.S1 + 1250u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1252u);
                c.V1 = c.V1 - 12u;
                m.WriteU16(c.S1 + 1254u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.S1 + 1308u);
                c.V0 = c.V0 - 12u;
                m.WriteU16(c.S1 + 1252u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1306u);
                c.V1 = c.V1 - 12u;
                m.WriteU16(c.S1 + 1308u, (ushort)c.V1);
                c.V0 = c.V0 - 12u;
                m.WriteU16(c.S1 + 1306u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 1310u);
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1250u);
                c.V0 = c.V0 - 12u;
                // Only +1250 is tested. Once it is 0 or below, func_800573E8 gets the signed slot
                // value saved at +1520.
                if ((int)c.V1 > 0)
                {
                    m.WriteU16(c.S1 + 1310u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S1 + 1310u, (ushort)c.V0);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
                    c.RA = 2148574436u;
                    func_800573E8(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Passes the caller's A0 and A1 unchanged to func_80043984 and stores its result in a
        /// global word, even when the result is -1. On success it fills that 64-byte slot, keeps A0
        /// and A1 at +8 and +10, and stores ptr_8010A5C8's entry constant at +56.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A4F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148574456u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 28u, c.RA);
            c.S0 = 2148204544u;
            c.RA = 2148574492u;
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 4294967295u;
            // The global at base-20056 receives the result in both branches.
            if (c.V1 == c.V0)
            {
                m.WriteU32(c.S0 - 20056u, c.V1);
            }
            else
            {
                m.WriteU32(c.S0 - 20056u, c.V1);
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                // Slot address = index * 64 + base, so index 5 is 320 bytes in.
                c.S0 = c.V1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 255u;
                // This value equals the constant ptr_8010A5C8 passes to CallRing.Enter.
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 23096u;
                c.A2 = c.A1;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 28u;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2148574564u;
                func_8006D58C(c, m);
                // A0 is loaded again after func_8006D58C(slot, 255, 255, 255) because the call may
                // change it.
                c.A0 = c.S0;
                c.A1 = 3u;
                // +20 and +22 start at 4000 and +24 starts at 0; ptr_8010A5C8 lowers the first two
                // by 400 and counts +24 up to 10. +30 is set to -50.
                c.V0 = 4000u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
                c.V0 = 4294967246u;
                m.WriteU16(c.A0 + 32u, (ushort)0u);
                m.WriteU16(c.A0 + 34u, (ushort)0u);
                m.WriteU16(c.A0 + 36u, (ushort)0u);
                m.WriteU16(c.A0 + 8u, (ushort)c.S1);
                m.WriteU16(c.A0 + 10u, (ushort)c.S2);
                m.WriteU16(c.A0 + 12u, (ushort)0u);
                m.WriteU16(c.A0 + 24u, (ushort)0u);
                m.WriteU8(c.A0 + 4u, (byte)0u);
                m.WriteU16(c.A0 + 14u, (ushort)0u);
                m.WriteU16(c.A0 + 16u, (ushort)0u);
                m.WriteU16(c.A0 + 18u, (ushort)0u);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 2148574640u;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Update for a slot from func_8010A4F8. Each call lowers +20 and +22 by 400, raises +18 by
        /// 100 and adds 1 to +24; once +24 reaches 10, the slot goes to func_80043B50 (A0 still
        /// holds it). Starting from the initial values, the tenth call leaves +20 and +22 at 0 and
        /// +18 at 1000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A5C8(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148574664u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V1 = (uint)m.ReadU16(c.A0 + 22u);
            c.V0 = (uint)m.ReadU16(c.A0 + 20u);
            c.V1 = c.V1 - 400u;
            m.WriteU16(c.A0 + 22u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.A0 + 18u);
            c.V0 = c.V0 - 400u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A0 + 24u);
            c.V1 = c.V1 + 100u;
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A0 + 24u, (ushort)c.V0);
            // The counter is compared as a signed 16-bit value.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
            if (c.V0 != 0u)
            {
                m.WriteU16(c.A0 + 18u, (ushort)c.V1);
            }
            else
            {
                // +18 is written in both branches, before any call.
                m.WriteU16(c.A0 + 18u, (ushort)c.V1);
                c.RA = 2148574744u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Follows the pattern of func_8010A4F8 with four inputs, all passed on to func_80043984.
        /// A1–A3 go to +8, +10 and +12, and ptr_8010A724's entry constant goes to +56.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A628(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148574760u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2148574808u;
            func_80043984(c, m);
            c.V1 = 2148204544u;
            c.S0 = c.V0;
            c.V0 = 4294967295u;
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
                // A0 is sign-extended from 16 bits and then raised by 1, so 65535 becomes 0;
                // func_80010D3C(A0, 1) returns the value stored at +2.
                c.A0 = c.S1 << 16;
                c.A0 = (uint)((int)c.A0 >> 16);
                c.A0 = c.A0 + 1u;
                c.A1 = 1u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 22748u;
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 2148574876u;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 255u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2148574900u;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 3u;
                // Start values for ptr_8010A724: +20 and +22 = 6144, +24 = 1 (its step sign), +32
                // = 0 (its call counter) and +30 = 250.
                c.V0 = 6144u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
                c.V0 = 1u;
                m.WriteU16(c.A0 + 24u, (ushort)c.V0);
                c.V0 = 250u;
                m.WriteU16(c.A0 + 32u, (ushort)0u);
                m.WriteU16(c.A0 + 34u, (ushort)0u);
                m.WriteU16(c.A0 + 36u, (ushort)0u);
                m.WriteU16(c.A0 + 8u, (ushort)c.S2);
                m.WriteU16(c.A0 + 10u, (ushort)c.S3);
                m.WriteU16(c.A0 + 12u, (ushort)c.S4);
                m.WriteU8(c.A0 + 4u, (byte)0u);
                m.WriteU16(c.A0 + 14u, (ushort)0u);
                m.WriteU16(c.A0 + 16u, (ushort)0u);
                m.WriteU16(c.A0 + 18u, (ushort)0u);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 2148574980u;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Update for a slot from func_8010A628. For the first 29 calls, +20 and +22 move by 100
        /// times the sign in +24; the sign flips to -1 once +20 passes 8192 and back to 1 below
        /// 6144. After that both drop by 500 per call, and when +20 is 100 or less the slot goes to
        /// func_80043B50. From 6144 with sign 1, +20 reaches 8244 on call 21, falls to 7444 by call
        /// 29 and reaches -56 on call 44.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A724(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575012u);
            c.SP = c.SP - 24u;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = (uint)m.ReadU16(c.A1 + 32u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A1 + 32u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 24u);
                c.A0 = (uint)(short)m.ReadU16(c.A1 + 24u);
                // Both V1 and A0 hold the sign, and each is scaled by 3, 24, 25 and then times 4
                // to give 100 × sign.
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)m.ReadU16(c.A1 + 20u);
                c.V0 = c.V0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.A1 + 20u, (ushort)c.V1);
                c.V1 = (uint)m.ReadU16(c.A1 + 22u);
                c.V0 = c.V0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.A0;
                m.WriteU16(c.A1 + 22u, (ushort)c.V1);
                c.V1 = 1u;
                // Only a sign of exactly 1 checks the upper bound. Any other sign checks the lower
                // bound and resets the sign to 1, using V1.
                if (c.V0 == c.V1)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.A1 + 20u);
                    c.V0 = (uint)((int)c.V0 < 8193 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        c.V0 = 4294967295u;
                    }
                    else
                    {
                        c.V0 = 4294967295u;
                        m.WriteU16(c.A1 + 24u, (ushort)c.V0);
                    }
                }
                else
                {
                    c.V0 = (uint)(short)m.ReadU16(c.A1 + 20u);
                    c.V0 = (uint)((int)c.V0 < 6144 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        m.WriteU16(c.A1 + 24u, (ushort)c.V1);
                    }
                }
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.A1 + 20u);
                c.V1 = (uint)m.ReadU16(c.A1 + 22u);
                c.V0 = c.V0 - 500u;
                c.V1 = c.V1 - 500u;
                m.WriteU16(c.A1 + 20u, (ushort)c.V0);
                m.WriteU16(c.A1 + 22u, (ushort)c.V1);
            }
            // This runs after either branch, so it can fire during the first 29 calls as well if
            // +20 is already low.
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 20u);
            c.V0 = (uint)((int)c.V0 < 101 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = c.A1;
                c.RA = 2148575256u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Sets a flag word to 1, a second global to A0 sign-extended from 16 bits (65535 stores
        /// -1) and a third to A1's low byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A828(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575272u);
            c.V1 = 2148204544u;
            c.V0 = 1u;
            m.WriteU32(c.V1 - 22288u, c.V0);
            c.V0 = 2148204544u;
            c.A0 = c.A0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU32(c.V0 - 22276u, c.A0);
            c.V0 = 2148204544u;
            c.A1 = c.A1 & 255u;
            m.WriteU32(c.V0 - 22280u, c.A1);
            return;
        }

        /// <summary>
        /// Sets the same flag to 1 and adds A0's low byte, sign-extended, to the word func_8010A828
        /// filled from A1; an A0 of 255 subtracts 1. The sum is not masked back to 8 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A854(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575316u);
            c.V1 = 2148204544u;
            c.V0 = 1u;
            m.WriteU32(c.V1 - 22288u, c.V0);
            c.V1 = 2148204544u;
            c.A0 = c.A0 << 24;
            c.V0 = m.ReadU32(c.V1 - 22280u);
            c.A0 = (uint)((int)c.A0 >> 24);
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V1 - 22280u, c.V0);
        }

        /// <summary>
        /// Clears the flag and the byte-valued word; the 16-bit value from func_8010A828 is left as
        /// it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A87C(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575356u);
            c.V0 = 2148204544u;
            m.WriteU32(c.V0 - 22280u, 0u);
            c.V0 = 2148204544u;
            m.WriteU32(c.V0 - 22288u, 0u);
            return;
        }

        /// <summary>
        /// Zeros HI and LO, then hands control to a fixed address through Dispatcher.Call and
        /// returns right after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A890(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575376u);
            c.HI = 0u;
            c.LO = 0u;
            Dispatcher.Call(c, m, 2148575472u); return;
        }

        /// <summary>
        /// Fills ten words of the table at A0. +0 and +4 get the constants that
        /// ptr_80110F5C_XAV_rel2 and ptr_80110F64_XAV_rel2 pass to CallRing.Enter, +12 and +32 get
        /// 0, and +36 is not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_XAV_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148601584u);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 3932u;
            m.WriteU32((c.A0 + 0u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 3940u;
            m.WriteU32((c.A0 + 4u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 5204u;
            m.WriteU32((c.A0 + 8u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 6184u;
            m.WriteU32((c.A0 + 24u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 5956u;
            m.WriteU32((c.A0 + 28u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 3980u;
            m.WriteU32((c.A0 + 16u), c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 4352u;
            m.WriteU32((c.A0 + 20u), c.V0);
            // V0 is loaded before the two zero stores and lands at +40.
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 5260u;
            m.WriteU32((c.A0 + 12u), 0u);
            m.WriteU32((c.A0 + 32u), 0u);
            m.WriteU32((c.A0 + 40u), c.V0);
        }
    }
}
