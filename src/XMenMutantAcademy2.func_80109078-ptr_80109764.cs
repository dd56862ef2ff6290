/*
 * Two pairs of routines fill and then update 1580-byte records kept in a table at 0x800B3288.
 * func_80109078 and func_80109514 get a slot index from func_80057280 and fill that slot's header.
 * Each stores the address of its companion routine at +1528: ptr_80109330 or ptr_80109764. Each
 * also fills two 56-byte sub-blocks at +1212 and +1268. The ptr_ routines take the record pointer
 * in A0 and set +0 to 0xFFFF and +1517 to 1. Each calls func_8005D6FC twice, and calls
 * func_800573E8 once the halfword at +1518 exceeds the limit at +1510. All four routines share the
 * block at 0x8010BC68, whose signed halfwords at +8, +10 and +12 feed several calls, and each
 * saves and restores its callee-saved registers on the emulated stack.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    /// <summary>
    /// Recompiled game routines for <c>XMenMutantAcademy2</c>.
    /// Each routine works on the shared CPU context and emulated memory.
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills the record for a new slot. A0 is an index into the 1620-byte table at 0x800AD984,
        /// and A1 is the limit stored at +1510. Byte +6 of that table entry chooses the value
        /// written to +1572 and the fifth halfword of both sub-blocks. The routine returns no
        /// meaningful value in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80109078(CpuContext c, IMemory m)
        {
            // The argument is this routine's own address, 0x80109078, written in decimal.
            CallRing.Enter(2148569208u);
            // Opens a 48-byte frame. Slots 24 to 40 hold S0 to S3 and RA, and slots 16 and 20 are
            // reused later as the fifth and sixth call arguments.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S2);
            // A0 and A1 are moved into saved registers because the calls below may overwrite the
            // argument registers.
            c.S2 = c.A0;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 28u, c.S1);
            c.RA = 0x8010909Cu; func_80057280(c, m);
            // Only the low 16 bits of the slot index are used, sign-extended. The shifts and adds
            // multiply by 1580 in steps: 3, 99, 396, 395, then 1580. For index 2, S1 = 3160 +
            // 0x800B3288 = 0x800B3EE0.
            c.A1 = (uint)((int)(c.V0 << 16) >> 16);
            c.V1 = (uint)((int)c.A1 << 1);
            c.V1 = (uint)(c.V1 + c.A1);
            c.A0 = (uint)((int)c.V1 << 5);
            c.V1 = (uint)(c.V1 + c.A0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.A1);
            c.V1 = (uint)((int)c.V1 << 2);
            c.A0 = unchecked((uint)(int)0x800B0000);
            c.A0 = (uint)(c.A0 + 0x3288u);
            c.S1 = (uint)((int)c.V1 + c.A0);
            c.A0 = c.S1;
            c.A1 = 2u;
            c.V1 = 1u;
            // Header fields: +1516 = 1, +1520 = slot index, +1518 = 0, +0 = 1, +1522 = A0, +1568 =
            // 1 and +1510 = A1.
            m.WriteU8((uint)((int)c.S1 + 1516), (byte)c.V1);
            c.V1 = 1u;
            m.WriteU16((uint)((int)c.S1 + 1520), (ushort)c.V0);
            c.V0 = unchecked((uint)(int)0x80110000);
            // 0x80110000 - 0x6CD0 = 0x80109330, the address of ptr_80109330, which is stored at
            // +1528.
            c.V0 = (uint)((int)c.V0 - 0x6CD0);
            m.WriteU16((uint)((int)c.S1 + 1518), 0);
            m.WriteU16((uint)((int)c.S1 + 0), (ushort)c.V1);
            m.WriteU32((uint)((int)c.S1 + 1528), c.V0);
            m.WriteU16((uint)((int)c.S1 + 1522), (ushort)c.S2);
            m.WriteU8((uint)((int)c.S1 + 1568), (byte)c.V1);
            m.WriteU16((uint)((int)c.S1 + 1510), (ushort)c.S0);
            c.RA = 0x80109108u; func_80058478(c, m);
            c.A0 = unchecked((uint)(int)0x800B0000);
            c.A0 = (uint)((int)c.A0 - 0x2CD0);
            c.V0 = (uint)((int)c.S2 + 1);
            c.V1 = (uint)((int)c.V0 << 3);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V0 = (uint)((int)c.V1 << 4);
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            c.V0 = m.ReadU8((uint)((int)c.V0 + 6));
            // Zero gives mode 12 with S3 = 0xC00; any other value gives mode 9 with S3 = 0x400. S3
            // is written later at +1232 and +1288.
            if (c.V0 == 0)
            {
                c.V0 = 12u;
                m.WriteU32((uint)((int)c.S1 + 1572), c.V0);
                c.S3 = 0xC00u;
            }
            else
            {
                c.V0 = 9u;
                m.WriteU32((uint)((int)c.S1 + 1572), c.V0);
                c.S3 = 0x400u;
            }
            // 1620 * A0 is built in steps: 7, 27, 432, 405, then 1620 times the index.
            c.V0 = (uint)((int)c.S2 << 3);
            c.V0 = (uint)((int)c.V0 - (int)c.S2);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.S2);
            c.V1 = (uint)((int)c.V0 << 4);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.A0 = unchecked((uint)(int)0x800B0000);
            c.A0 = (uint)((int)c.A0 - 0x267Cu);
            c.A0 = (uint)((int)c.V1 + (int)c.A0);
            c.S0 = unchecked((uint)(int)0x80110000);
            c.S0 = (uint)((int)c.S0 - 0x4398u);
            c.A1 = c.S0;
            c.A2 = unchecked((uint)(int)0x800D0000);
            c.A2 = (uint)((int)c.A2 + 0x61F0u);
            // Each index owns an 80-byte row of 32-bit words at 0x800D61F0, and the mode at +1572
            // picks a word in that row. For index 1 and mode 12, the address is 0x800D61F0 + 80 +
            // 48 = 0x800D6270.
            c.V0 = (uint)((int)c.S2 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.S2);
            c.V1 = m.ReadU32((uint)((int)c.S1 + 1572));
            c.V0 = (uint)((int)c.V0 << 4);
            // Zeroes the fifth and sixth arguments that func_8007FB10 reads from the stack.
            m.WriteU32((uint)((int)c.SP + 16), 0u);
            m.WriteU32((uint)((int)c.SP + 20), 0u);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.V1 = (uint)((int)c.V1 + (int)c.A2);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            // Called with A0 = table entry, A1 = 0x8010BC68, A2 = the word from the row and A3 =
            // 0.
            c.RA = 0x801091C8u; func_8007FB10(c, m);
            // These are reloaded from memory because S0 still holds 0x8010BC68 across the call.
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            c.A2 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.A0 = c.S1;
            c.RA = 0x801091DCu; func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // func_800584E4 gets the record and three zeros. func_800584F4 then gets the record
            // and three copies of 0x1000.
            c.RA = 0x801091F0u; func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80109204u; func_800584F4(c, m);
            // 0x800DD988; its words at +384 and +388 select entries for the two sub-blocks.
            c.A3 = unchecked((uint)(int)0x800E0000);
            c.A3 = (uint)((int)c.A3 - 0x2678u);
            c.A2 = 0x1000u;
            c.T1 = 2u;
            c.A1 = 0x80u;
            c.T0 = 1u;
            c.A0 = unchecked((uint)(int)0x800B0000);
            c.V1 = m.ReadU32((uint)((int)c.A3 + 384));
            c.A0 = (uint)(c.A0 + 0x2BA8u);
            // First sub-block, starting at +1212. Halfwords at +12 to +28 are 0, 0, 0, 0, S3, 0,
            // 0x1000, 0x1000, 0x1000. The byte at +36 is 2, the halfwords at +38 to +42 are 0x80,
            // the byte at +44 is 1, and bytes +4 to +9 are cleared.
            m.WriteU16((uint)((int)c.S1 + 1224), 0);
            m.WriteU16((uint)((int)c.S1 + 1226), 0);
            m.WriteU16((uint)((int)c.S1 + 1228), 0);
            m.WriteU16((uint)((int)c.S1 + 1230), 0);
            m.WriteU16((uint)((int)c.S1 + 1232), (ushort)c.S3);
            m.WriteU16((uint)((int)c.S1 + 1234), 0);
            m.WriteU16((uint)((int)c.S1 + 1236), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S1 + 1238), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S1 + 1240), (ushort)c.A2);
            m.WriteU8((uint)((int)c.S1 + 1248), (byte)c.T1);
            m.WriteU16((uint)((int)c.S1 + 1250), (ushort)c.A1);
            m.WriteU16((uint)((int)c.S1 + 1252), (ushort)c.A1);
            m.WriteU16((uint)((int)c.S1 + 1254), (ushort)c.A1);
            m.WriteU8((uint)((int)c.S1 + 1256), (byte)c.T0);
            m.WriteU8((uint)((int)c.S1 + 1257), 0);
            m.WriteU16((uint)((int)c.S1 + 1258), 0);
            m.WriteU8((uint)((int)c.S1 + 1221), 0);
            m.WriteU8((uint)((int)c.S1 + 1220), 0);
            m.WriteU8((uint)((int)c.S1 + 1219), 0);
            m.WriteU8((uint)((int)c.S1 + 1218), 0);
            m.WriteU8((uint)((int)c.S1 + 1217), 0);
            m.WriteU8((uint)((int)c.S1 + 1216), 0);
            // Pointer = 44 * word + 0x800B2BA8, built as 3, 12, 11, then 44 times. For word 3 this
            // gives 0x800B2C2C.
            c.V0 = (uint)((int)c.V1 << 1);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            m.WriteU32((uint)((int)c.S1 + 1212), c.V0);
            // The second sub-block at +1268 repeats the first one's layout 56 bytes further on,
            // with its entry taken from +388.
            c.V1 = m.ReadU32((uint)((int)c.A3 + 388));
            m.WriteU16((uint)((int)c.S1 + 1280), 0);
            m.WriteU16((uint)((int)c.S1 + 1282), 0);
            m.WriteU16((uint)((int)c.S1 + 1284), 0);
            m.WriteU16((uint)((int)c.S1 + 1286), 0);
            m.WriteU16((uint)((int)c.S1 + 1288), (ushort)c.S3);
            m.WriteU16((uint)((int)c.S1 + 1290), 0);
            m.WriteU16((uint)((int)c.S1 + 1292), (ushort)c.A2);
            c.V0 = (uint)((int)c.V1 << 1);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            m.WriteU32((uint)((int)c.S1 + 1268), c.V0);
            m.WriteU16((uint)((int)c.S1 + 1294), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S1 + 1296), (ushort)c.A2);
            m.WriteU8((uint)((int)c.S1 + 1304), (byte)c.T1);
            m.WriteU16((uint)((int)c.S1 + 1306), (ushort)c.A1);
            m.WriteU16((uint)((int)c.S1 + 1308), (ushort)c.A1);
            m.WriteU16((uint)((int)c.S1 + 1310), (ushort)c.A1);
            m.WriteU8((uint)((int)c.S1 + 1312), (byte)c.T0);
            m.WriteU8((uint)((int)c.S1 + 1313), 0);
            m.WriteU16((uint)((int)c.S1 + 1314), 0);
            m.WriteU8((uint)((int)c.S1 + 1277), 0);
            m.WriteU8((uint)((int)c.S1 + 1276), 0);
            m.WriteU8((uint)((int)c.S1 + 1275), 0);
            m.WriteU8((uint)((int)c.S1 + 1274), 0);
            m.WriteU8((uint)((int)c.S1 + 1273), 0);
            m.WriteU8((uint)((int)c.S1 + 1272), 0);
            // Restores the saved registers and releases the 48-byte frame.
            c.RA = m.ReadU32((uint)((int)c.SP + 40));
            c.S3 = m.ReadU32((uint)((int)c.SP + 36));
            c.S2 = m.ReadU32((uint)((int)c.SP + 32));
            c.S1 = m.ReadU32((uint)((int)c.SP + 28));
            c.S0 = m.ReadU32((uint)((int)c.SP + 24));
            c.SP = (uint)((int)c.SP + 48);
            return;
        }

        /// <summary>
        /// Per-call routine for records filled by func_80109078. It is called with the record in A0
        /// and holds it in S4. It uses a 56-byte frame that saves S0 to S4 and RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80109330(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148569904u);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 48u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 32u, c.S0);
            c.S0 = unchecked((uint)(int)0x80110000);
            c.S0 = (uint)((int)c.S0 - 0x4398u);
            c.A1 = c.S0;
            c.A3 = 0u;
            c.V0 = unchecked((uint)(int)0xFFFFFFFF);
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            // Overwrites the 1 that func_80109078 left at +0, writing 0xFFFF. It also sets +1517
            // and +1568 to 1.
            m.WriteU16((uint)((int)c.S4 + 0), (ushort)c.V0);
            c.V0 = 1u;
            c.S2 = unchecked((uint)(int)0x800D0000);
            c.S2 = (uint)((int)c.S2 + 0x61F0u);
            c.S1 = unchecked((uint)(int)0x800B0000);
            // Uses the index from +1522 and the mode from +1572 to rebuild the same table entry
            // and row word that func_80109078 passed to func_8007FB10.
            c.A0 = (uint)(short)m.ReadU16((uint)((int)c.S4 + 1522));
            c.V1 = m.ReadU32((uint)((int)c.S4 + 1572));
            c.S1 = (uint)((int)c.S1 - 0x267Cu);
            m.WriteU8((uint)((int)c.S4 + 1517), (byte)c.V0);
            m.WriteU8((uint)((int)c.S4 + 1568), (byte)c.V0);
            m.WriteU32((uint)((int)c.SP + 16), 0u);
            m.WriteU32((uint)((int)c.SP + 20), 0u);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V0 = (uint)((int)c.A0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.V1 = (uint)((int)c.V1 + (int)c.S2);
            c.V0 = (uint)((int)c.A0 << 3);
            c.V0 = (uint)((int)c.V0 - (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.A0);
            c.A0 = (uint)((int)c.V0 << 4);
            c.A0 = (uint)((int)c.A0 - (int)c.V0);
            c.A0 = (uint)((int)c.A0 << 2);
            c.A2 = m.ReadU32(c.V1);
            c.A0 = (uint)((int)c.A0 + (int)c.S1);
            c.RA = 0x801093D4u; func_8007FB10(c, m);
            // The record's +1536 field is passed as A1. A0 and A2 are recomputed because argument
            // registers are not preserved across func_8007FB10.
            c.A1 = (uint)((int)c.S4 + 1536);
            c.V1 = m.ReadU32((uint)((int)c.S4 + 1572));
            c.A0 = (uint)(short)m.ReadU16((uint)((int)c.S4 + 1522));
            c.V1 = (uint)((int)c.V1 << 2);
            c.V0 = (uint)((int)c.A0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.V1 = (uint)((int)c.V1 + (int)c.S2);
            c.V0 = (uint)((int)c.A0 << 3);
            c.V0 = (uint)((int)c.V0 - (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.A0);
            c.A0 = (uint)((int)c.V0 << 4);
            c.A0 = (uint)((int)c.A0 - (int)c.V0);
            c.A0 = (uint)((int)c.A0 << 2);
            c.A2 = m.ReadU32(c.V1);
            c.A0 = (uint)((int)c.A0 + (int)c.S1);
            c.RA = 0x80109420u; func_80072B14(c, m);
            // Copies the three signed halfwords at 0x8010BC68 +8, +10 and +12 into the words at
            // +1556, +1560 and +1564.
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            m.WriteU32((uint)((int)c.S4 + 1556), c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            c.S3 = 0x6Cu;
            m.WriteU32((uint)((int)c.S4 + 1560), c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.S2 = 0xD0u;
            m.WriteU32((uint)((int)c.S4 + 1564), c.V0);
            // Stack arguments 0x6C, 0xD0 and 0xF6 are kept in S3, S2 and S1 so they can be stored
            // again for the second call.
            m.WriteU32((uint)((int)c.SP + 16), c.S3);
            m.WriteU32((uint)((int)c.SP + 20), c.S2);
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            c.S1 = 0xF6u;
            m.WriteU32((uint)((int)c.SP + 24), c.S1);
            c.A2 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.A0 = 0u;
            c.RA = 0x80109468u; func_8005D6FC(c, m);
            // The stack argument slots are rewritten so the call with A0 = 1 gets the same values
            // even if the first call used those slots.
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            m.WriteU32((uint)((int)c.SP + 16), c.S3);
            m.WriteU32((uint)((int)c.SP + 20), c.S2);
            m.WriteU32((uint)((int)c.SP + 24), c.S1);
            c.A2 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.A0 = 1u;
            c.RA = 0x80109488u; func_8005D6FC(c, m);
            // Bytes +1217 and +1273 advance together, but only +1217 is tested. Both return to 0
            // when +1217 reaches 6, so the sequence is 0, 1, 2, 3, 4, 5, 0.
            c.V0 = (uint)m.ReadU8((uint)((int)c.S4 + 1217));
            c.V0 = (uint)((int)c.V0 + 1);
            m.WriteU8((uint)((int)c.S4 + 1217), (byte)c.V0);
            c.V0 = (uint)m.ReadU8((uint)((int)c.S4 + 1273));
            c.V1 = (uint)m.ReadU8((uint)((int)c.S4 + 1217));
            c.V0 = (uint)((int)c.V0 + 1);
            c.V1 = (uint)((int)c.V1 < 6 ? 1 : 0);
            m.WriteU8((uint)((int)c.S4 + 1273), (byte)c.V0);
            if (c.V1 == 0)
            {
                m.WriteU8((uint)((int)c.S4 + 1217), 0);
                m.WriteU8((uint)((int)c.S4 + 1273), 0);
            }
            // The halfword at +1510 is compared as signed and +1518 as unsigned. func_800573E8
            // gets the slot index from +1520 only while +1518 is greater than +1510.
            c.V1 = (uint)m.ReadU16((uint)((int)c.S4 + 1518));
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S4 + 1510));
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = (uint)(short)m.ReadU16((uint)((int)c.S4 + 1520));
                c.RA = 0x801094DCu; func_800573E8(c, m);
            }
            // +1518 is read again after the optional call. func_800566F8 runs with the record and
            // A1 = 0 only when +1518 is zero.
            c.V0 = (uint)m.ReadU16((uint)((int)c.S4 + 1518));
            c.A0 = c.S4;
            if (c.V0 == 0)
            {
                c.A1 = 0u;
                c.RA = 0x801094F4u; func_800566F8(c, m);
            }
            // Restores S0 to S4 and RA and releases the 56-byte frame.
            c.RA = m.ReadU32((uint)((int)c.SP + 52));
            c.S4 = m.ReadU32((uint)((int)c.SP + 48));
            c.S3 = m.ReadU32((uint)((int)c.SP + 44));
            c.S2 = m.ReadU32((uint)((int)c.SP + 40));
            c.S1 = m.ReadU32((uint)((int)c.SP + 36));
            c.S0 = m.ReadU32((uint)((int)c.SP + 32));
            c.SP = (uint)((int)c.SP + 56);
            return;
        }

        /// <summary>
        /// Second initializer. It takes only the index in A0, fills a slot like func_80109078 does,
        /// and links it to ptr_80109764.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80109514(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148570388u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            c.RA = 0x80109534u; func_80057280(c, m);
            // Uses the same 1580-byte stride and the same 0x800B3288 base, so both initializers
            // share one slot table.
            c.A0 = (uint)((int)(c.V0 << 16) >> 16);
            c.S0 = (uint)((int)c.A0 << 1);
            c.S0 = (uint)(c.S0 + c.A0);
            c.V1 = (uint)((int)c.S0 << 5);
            c.S0 = (uint)(c.S0 + c.V1);
            c.S0 = (uint)((int)c.S0 << 2);
            c.S0 = (uint)(c.S0 - c.A0);
            c.S0 = (uint)((int)c.S0 << 2);
            c.V1 = unchecked((uint)(int)0x800B0000);
            c.V1 = (uint)(c.V1 + 0x3288u);
            c.S0 = (uint)((int)c.S0 + (int)c.V1);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V1 = 1u;
            c.S3 = 1u;
            // +1520 = slot index, +1516 = 1, +1518 = 0, +0 = 1, +1522 = A0 and +1568 = 0.
            m.WriteU16((uint)((int)c.S0 + 1520), (ushort)c.V0);
            c.V0 = unchecked((uint)(int)0x80110000);
            // 0x80110000 - 0x689C = 0x80109764, the address of ptr_80109764.
            c.V0 = (uint)((int)c.V0 - 0x689C);
            m.WriteU8((uint)((int)c.S0 + 1516), (byte)c.V1);
            m.WriteU16((uint)((int)c.S0 + 1518), 0);
            m.WriteU16((uint)((int)c.S0 + 0), (ushort)c.S3);
            m.WriteU32((uint)((int)c.S0 + 1528), c.V0);
            m.WriteU16((uint)((int)c.S0 + 1522), (ushort)c.S2);
            m.WriteU8((uint)((int)c.S0 + 1568), 0);
            c.RA = 0x8010959Cu; func_80058478(c, m);
            c.V0 = (uint)((int)c.S2 << 3);
            c.V0 = (uint)((int)c.V0 - (int)c.S2);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.S2);
            c.V1 = (uint)((int)c.V0 << 4);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.A0 = unchecked((uint)(int)0x800B0000);
            c.A0 = (uint)((int)c.A0 - 0x267Cu);
            c.A0 = (uint)((int)c.V1 + (int)c.A0);
            c.S1 = unchecked((uint)(int)0x80110000);
            c.S1 = (uint)((int)c.S1 - 0x4398u);
            c.A1 = c.S1;
            c.V1 = unchecked((uint)(int)0x800D0000);
            c.V1 = (uint)((int)c.V1 + 0x61F0u);
            // Takes the first word of the index's 80-byte row. This path never writes the mode at
            // +1572.
            c.V0 = (uint)((int)c.S2 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.S2);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            m.WriteU32((uint)((int)c.SP + 16), 0u);
            m.WriteU32((uint)((int)c.SP + 20), 0u);
            c.A2 = m.ReadU32(c.V0);
            c.A3 = 0u;
            c.RA = 0x801095FCu; func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 8));
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 12));
            c.A2 = unchecked((uint)(int)0xFFFFF254);
            c.RA = 0x80109610u; func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80109624u; func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80109638u; func_800584F4(c, m);
            c.V0 = 25u;
            c.A0 = unchecked((uint)(int)0x800E0000);
            c.A0 = (uint)((int)c.A0 - 0x2678u);
            // Sets the limit at +1510 to 25. ptr_80109764 compares +1518 against it.
            m.WriteU16((uint)((int)c.S0 + 1510), (ushort)c.V0);
            // The two sub-blocks take their entries from the words at +392 and +396 of 0x800DD988.
            c.V1 = m.ReadU32((uint)((int)c.A0 + 392));
            c.V0 = 0xDACu;
            // First sub-block: +1226 = 0xDAC (3500), +1236 to +1240 = 0x800, colour-like halfwords
            // = 0xFF, and bytes +1248 = 2, +1256 = 1. Bytes +1257 and +1258 are not written here.
            m.WriteU16((uint)((int)c.S0 + 1226), (ushort)c.V0);
            c.V0 = 0x800u;
            c.A3 = 2u;
            c.A2 = 0xFFu;
            c.A1 = unchecked((uint)(int)0x800B0000);
            c.A1 = (uint)(c.A1 + 0x2BA8u);
            m.WriteU16((uint)((int)c.S0 + 1224), 0);
            m.WriteU16((uint)((int)c.S0 + 1228), 0);
            m.WriteU16((uint)((int)c.S0 + 1230), 0);
            m.WriteU16((uint)((int)c.S0 + 1232), 0);
            m.WriteU16((uint)((int)c.S0 + 1234), 0);
            m.WriteU16((uint)((int)c.S0 + 1236), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 1238), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 1240), (ushort)c.V0);
            m.WriteU8((uint)((int)c.S0 + 1248), (byte)c.A3);
            m.WriteU8((uint)((int)c.S0 + 1256), (byte)c.S3);
            m.WriteU16((uint)((int)c.S0 + 1250), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S0 + 1252), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S0 + 1254), (ushort)c.A2);
            m.WriteU8((uint)((int)c.S0 + 1221), 0);
            m.WriteU8((uint)((int)c.S0 + 1220), 0);
            m.WriteU8((uint)((int)c.S0 + 1219), 0);
            m.WriteU8((uint)((int)c.S0 + 1218), 0);
            m.WriteU8((uint)((int)c.S0 + 1217), 0);
            m.WriteU8((uint)((int)c.S0 + 1216), 0);
            c.V0 = (uint)((int)c.V1 << 1);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A1);
            m.WriteU32((uint)((int)c.S0 + 1212), c.V0);
            // Second sub-block: +1282 = 0xE74 (3700) and +1292 to +1296 = 0x1800. The other fields
            // match the first sub-block.
            c.V0 = 0xE74u;
            c.A0 = m.ReadU32((uint)((int)c.A0 + 396));
            c.V1 = 0x1800u;
            m.WriteU16((uint)((int)c.S0 + 1280), 0);
            m.WriteU16((uint)((int)c.S0 + 1282), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 1284), 0);
            m.WriteU16((uint)((int)c.S0 + 1286), 0);
            m.WriteU16((uint)((int)c.S0 + 1288), 0);
            m.WriteU16((uint)((int)c.S0 + 1290), 0);
            m.WriteU16((uint)((int)c.S0 + 1292), (ushort)c.V1);
            m.WriteU16((uint)((int)c.S0 + 1294), (ushort)c.V1);
            c.V0 = (uint)((int)c.A0 << 1);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.A0);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A1);
            m.WriteU32((uint)((int)c.S0 + 1268), c.V0);
            m.WriteU16((uint)((int)c.S0 + 1296), (ushort)c.V1);
            m.WriteU8((uint)((int)c.S0 + 1304), (byte)c.A3);
            m.WriteU8((uint)((int)c.S0 + 1312), (byte)c.S3);
            m.WriteU16((uint)((int)c.S0 + 1306), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S0 + 1308), (ushort)c.A2);
            m.WriteU16((uint)((int)c.S0 + 1310), (ushort)c.A2);
            m.WriteU8((uint)((int)c.S0 + 1277), 0);
            m.WriteU8((uint)((int)c.S0 + 1276), 0);
            m.WriteU8((uint)((int)c.S0 + 1275), 0);
            m.WriteU8((uint)((int)c.S0 + 1274), 0);
            m.WriteU8((uint)((int)c.S0 + 1273), 0);
            m.WriteU8((uint)((int)c.S0 + 1272), 0);
            c.RA = m.ReadU32((uint)((int)c.SP + 40));
            c.S3 = m.ReadU32((uint)((int)c.SP + 36));
            c.S2 = m.ReadU32((uint)((int)c.SP + 32));
            c.S1 = m.ReadU32((uint)((int)c.SP + 28));
            c.S0 = m.ReadU32((uint)((int)c.SP + 24));
            c.SP = (uint)((int)c.SP + 48);
            return;
        }

        /// <summary>
        /// Per-call routine for records filled by func_80109514. It changes the sub-block fields
        /// step by step and passes the fading values to func_8005D6FC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80109764(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148570980u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 36u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 32u, c.S0);
            // +1518 is read before the header writes, so func_800566F8 runs first thing whenever
            // the counter is zero.
            c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1518));
            c.V0 = unchecked((uint)(int)0xFFFFFFFF);
            m.WriteU16((uint)((int)c.S1 + 0), (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8((uint)((int)c.S1 + 1517), (byte)c.V0);
            if (c.V1 == 0u)
            {
                c.A1 = 0u;
                c.RA = 0x80109798u; func_800566F8(c, m);
            }
            c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1518));
            // While +1518 is below 11, +1226 drops by 10 and +1282 by 15; after that they drop by
            // 20 and 25. For example, 3500 and 3700 become 3490 and 3685.
            c.V0 = (uint)((int)c.V0 < 11 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1226));
                c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1282));
                c.V0 = (uint)((int)c.V0 - 0x14);
                c.V1 = (uint)((int)c.V1 - 0x19);
            }
            else
            {
                c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1226));
                c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1282));
                c.V0 = (uint)((int)c.V0 - 0xA);
                c.V1 = (uint)((int)c.V1 - 0xF);
            }
            m.WriteU16((uint)((int)c.S1 + 1226), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S1 + 1282), (ushort)c.V1);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1236));
            c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1240));
            // Halfwords +1236 to +1240 grow by 900 and +1292 to +1296 by 1400 on each call. For
            // example, 0x800 becomes 2948 and 0x1800 becomes 7544. Sums are stored as 16 bits and
            // wrap past 65535.
            c.V0 = (uint)((int)c.V0 + 0x384);
            m.WriteU16((uint)((int)c.S1 + 1236), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1238));
            c.V1 = (uint)((int)c.V1 + 0x384);
            m.WriteU16((uint)((int)c.S1 + 1240), (ushort)c.V1);
            c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1294));
            c.V0 = (uint)((int)c.V0 + 0x384);
            m.WriteU16((uint)((int)c.S1 + 1238), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1292));
            c.V1 = (uint)((int)c.V1 + 0x578);
            m.WriteU16((uint)((int)c.S1 + 1294), (ushort)c.V1);
            c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1518));
            c.V0 = (uint)((int)c.V0 + 0x578);
            m.WriteU16((uint)((int)c.S1 + 1292), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1296));
            // The fade below applies only once +1518 is 14 or more.
            c.V1 = (uint)((int)c.V1 < 14 ? 1 : 0);
            c.V0 = (uint)((int)c.V0 + 0x578);
            m.WriteU16((uint)((int)c.S1 + 1296), (ushort)c.V0);
            if (c.V1 == 0)
            {
                c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1250));
                c.A0 = (uint)m.ReadU16((uint)((int)c.S1 + 1252));
                c.A1 = (uint)m.ReadU16((uint)((int)c.S1 + 1254));
                // Each of +1250 to +1254 loses a quarter of its sign-extended value. For example,
                // 255 - 63 = 192.
                c.V0 = (uint)((int)(c.V1 << 16) >> 16);
                c.V0 = (uint)((int)c.V0 >> 2);
                c.V1 = (uint)((int)c.V1 - (int)c.V0);
                c.V0 = (uint)((int)(c.A0 << 16) >> 16);
                c.V0 = (uint)((int)c.V0 >> 2);
                c.A0 = (uint)((int)c.A0 - (int)c.V0);
                c.V0 = (uint)((int)(c.A1 << 16) >> 16);
                c.V0 = (uint)((int)c.V0 >> 2);
                c.A1 = (uint)((int)c.A1 - (int)c.V0);
                m.WriteU16((uint)((int)c.S1 + 1250), (ushort)c.V1);
                // The second sub-block loses a quarter of the first block's new values, not of its
                // own. For example, 192 >> 2 = 48, so 255 at +1306 becomes 207.
                c.V1 = (uint)((int)(c.V1 << 16) >> 16);
                c.V1 = (uint)((int)c.V1 >> 2);
                m.WriteU16((uint)((int)c.S1 + 1252), (ushort)c.A0);
                c.A0 = (uint)((int)(c.A0 << 16) >> 16);
                c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1306));
                c.A0 = (uint)((int)c.A0 >> 2);
                m.WriteU16((uint)((int)c.S1 + 1254), (ushort)c.A1);
                c.V0 = (uint)((int)c.V0 - (int)c.V1);
                c.V1 = c.A1;
                m.WriteU16((uint)((int)c.S1 + 1306), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1308));
                c.V1 = (uint)((int)(c.V1 << 16) >> 16);
                c.V0 = (uint)((int)c.V0 - (int)c.A0);
                m.WriteU16((uint)((int)c.S1 + 1308), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((uint)((int)c.S1 + 1310));
                c.V1 = (uint)((int)c.V1 >> 2);
                c.V0 = (uint)((int)c.V0 - (int)c.V1);
                m.WriteU16((uint)((int)c.S1 + 1310), (ushort)c.V0);
            }
            // func_8005D6FC gets A0 = 0 and then A0 = 1, the three halfwords at 0x8010BC68 as A1
            // to A3, and the current +1250 to +1254 values as stack arguments.
            c.S0 = unchecked((uint)(int)0x80110000);
            c.S0 = (uint)((int)c.S0 - 0x4398u);
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1250));
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            m.WriteU32((uint)((int)c.SP + 16), c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1252));
            c.A2 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            m.WriteU32((uint)((int)c.SP + 20), c.V0);
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1254));
            c.A0 = 0u;
            m.WriteU32((uint)((int)c.SP + 24), c.V0);
            c.RA = 0x801098DCu; func_8005D6FC(c, m);
            // Everything is reloaded for the second call, because neither the argument registers
            // nor the stack slots are kept across the first call.
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1250));
            c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 8));
            m.WriteU32((uint)((int)c.SP + 16), c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1252));
            c.A2 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 10));
            m.WriteU32((uint)((int)c.SP + 20), c.V0);
            c.A3 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 12));
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1254));
            c.A0 = 1u;
            m.WriteU32((uint)((int)c.SP + 24), c.V0);
            c.RA = 0x80109908u; func_8005D6FC(c, m);
            // The same limit test as ptr_80109330. With 25 stored by func_80109514, func_800573E8
            // runs once +1518 reaches 26.
            c.V1 = (uint)m.ReadU16((uint)((int)c.S1 + 1518));
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1510));
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 1520));
                c.RA = 0x8010992Cu; func_800573E8(c, m);
            }
            // Restores S0, S1 and RA and releases the 48-byte frame.
            c.RA = m.ReadU32((uint)((int)c.SP + 40));
            c.S1 = m.ReadU32((uint)((int)c.SP + 36));
            c.S0 = m.ReadU32((uint)((int)c.SP + 32));
            c.SP = (uint)((int)c.SP + 48);
            return;
        }
    }
}
