/*
 * Four routines work on emulated CPU registers in CpuContext and on guest memory through IMemory,
 * and each saves RA, and S0 to S2 where it uses them, in its own stack frame. func_8004DC1C and
 * func_8004DC58 both call func_8006BFF0 with the same fixed arguments. func_8004DC58 also steps a
 * counter at GP+0x4E8 down by one and fires two extra calls when it reaches 28. func_8004DCD4 runs
 * only when a halfword at offset 0x406 of the object in A0 equals 22; it then updates indexed
 * table entries and makes a chain of calls. func_8004DE14 works out a level from global state,
 * uses it to pick a jump-table case that fills bytes of a 64-byte record, scales that record, and
 * adjusts a counter kept in it.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Calls func_8006BFF0 with A0 = A1 = 0, A2 = 0xFF05CDCE and A3 = 1, and passes one more
        /// word on the stack: the word read from 0x800A1AB8. It has no result of its own; RA and SP
        /// are put back as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004DC1C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DC1Cu);
            // Opens a 32-byte frame. SP+0x10 holds the stack argument for the callee and SP+0x18
            // keeps RA across the call.
            c.SP -= 0x20u;
            // A2 is built in two steps: the upper half here and the low 0xCDCE OR'd in below.
            c.A2 = 0xFF050000u;
            c.V0 = 0x800A0000u;
            c.A2 |= 0x0000CDCEu;
            c.A0 = 0x00000000u;
            c.A1 = c.A0;
            c.V0 = m.ReadU32((uint)(c.V0 + 0x00001AB8u));
            c.A3 = 0x00000001u;
            m.WriteU32(c.SP + 0x00000018u, c.RA);
            // The stack-slot argument has to be written before the call, because the callee reads
            // it from the caller's frame.
            m.WriteU32(c.SP + 0x00000010u, c.V0);
            c.RA = 0x8004DC48u;
            func_8006BFF0(c, m);
            // RA was overwritten with the return address for the call, so the saved copy is
            // reloaded before the frame is released.
            c.RA = m.ReadU32(c.SP + 0x00000018u);
            c.SP += 0x20u;
        }

        /// <summary>
        /// Steps the counter at GP+0x4E8 down by one. If the word at 0x800AA5E4 is zero, it calls
        /// func_8006BFF0 the way func_8004DC1C does, but with the stack word taken from 0x800A1A38.
        /// If the counter then equals 28, it also calls func_800680D0 and func_80067F80.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004DC58(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DC58u);
            // The decrement is written back before anything else happens, with no lower bound, so
            // a counter at 0 wraps to 0xFFFFFFFF.
            c.V0 = m.ReadU32((uint)(c.GP + 0x000004E8u));
            c.V1 = 0x800B0000u;
            // 0x800B0000 - 0x5A1C gives 0x800AA5E4. Any nonzero value there skips the
            // func_8006BFF0 call.
            c.V1 = m.ReadU32((uint)(c.V1 - 0x00005A1Cu));
            c.SP -= 0x20u;
            m.WriteU32(c.SP + 0x00000018u, c.RA);
            c.V0 -= 0x00000001u;
            m.WriteU32((uint)(c.GP + 0x000004E8u), c.V0);
            if (c.V1 != 0)
            {
                c.A0 = 0x00000000u;
            }
            else
            {
                // These are the same register arguments func_8004DC1C uses; only the stack word
                // comes from a different address.
                c.A0 = 0x00000000u;
                c.A1 = c.A0;
                c.A2 = 0xFF050000u;
                c.V0 = 0x800A0000u;
                c.A2 |= 0x0000CDCEu;
                c.V0 = m.ReadU32((uint)(c.V0 + 0x00001A38u));
                c.A3 = 0x00000001u;
                m.WriteU32(c.SP + 0x00000010u, c.V0);
                c.RA = 0x8004DC9Cu;
                func_8006BFF0(c, m);
            }
            // The counter is read again from memory after the optional call rather than reusing
            // the decremented value in V0.
            c.V1 = m.ReadU32((uint)(c.GP + 0x000004E8u));
            c.V0 = 0x0000001Cu;
            // Only an exact match with 28 fires the calls. For example, a stored 29 becomes 28 and
            // triggers them, and the next call takes it to 27, so they fire only on that one step.
            if (c.V1 != c.V0)
            {
                c.A0 = 0x00000009u;
            }
            else
            {
                c.A0 = 0x00000009u;
                c.A1 = 0x0000003Cu;
                c.RA = 0x8004DCB4u;
                // func_800680D0 gets (9, 60), then func_80067F80 gets (9, 60, 60).
                func_800680D0(c, m);
                c.A0 = 0x00000009u;
                c.A1 = 0x0000003Cu;
                c.A2 = c.A1;
                c.RA = 0x8004DCC4u;
                func_80067F80(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x00000018u);
            c.SP += 0x20u;
        }

        /// <summary>
        /// A0 points to an object and A1 is a second index, which is kept in S2. Nothing beyond the
        /// save and restore of registers happens unless the signed halfword at object+0x406 is 22.
        /// On that path it reads the object's index n from object+0, clears object+0x624, and sets
        /// field 0x108 of entry n-1 in a 160-byte table at 0x800D4FB8 to 11. It then makes five
        /// calls in a fixed order, using 240-byte entries at 0x800D61C0 and 1620-byte entries at
        /// 0x800AD984.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004DCD4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DCD4u);
            c.SP -= 0x28u;
            // S0, S1 and S2 are callee-saved, so they are stored here and reloaded at the end.
            // This keeps the object pointer and A1 alive across the calls.
            m.WriteU32(c.SP + 0x0000001Cu, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x00000020u, c.S2);
            m.WriteU32(c.SP + 0x00000024u, c.RA);
            m.WriteU32(c.SP + 0x00000018u, c.S0);
            // The halfword is sign-extended, so the test compares a signed 16-bit value with 22.
            c.V1 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0x00000406u));
            c.V0 = 0x00000016u;
            if (c.V1 != c.V0)
            {
                c.S2 = c.A1;
            }
            else
            {
                c.S2 = c.A1;
                c.A2 = 0x800D0000u;
                c.A2 += 0x00004FB8u;
                c.S0 = 0x800D0000u;
                // n is read as a signed halfword. It indexes both the 160-byte and the 240-byte
                // tables below.
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0u));
                c.S0 += 0x000061C0u;
                m.WriteU16((uint)(c.S1 + 0x00000624u), (ushort)0);
                // This computes (n*4 + n) << 5 = n*160. A1 becomes the address of entry n in the
                // table at 0x800D4FB8.
                c.A1 = c.V0 << 2;
                c.A1 += c.V0;
                c.A1 <<= 5;
                c.V1 = c.V0;
                c.A1 += c.A2;
                // The same n*160 arithmetic on n-1 addresses the previous entry, and its word at
                // +0x108 is set to 11. For n = 2 the word written is at 0x800D5058 + 0x108. For n
                // = 0 the offset is -160, which points before the table.
                c.V1 -= 0x00000001u;
                c.V0 = c.V1 << 2;
                c.V0 += c.V1;
                c.V0 <<= 5;
                c.A2 += c.V0;
                c.V0 = 0x0000000Bu;
                m.WriteU32((uint)(c.A2 + 0x00000108u), c.V0);
                c.V0 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0u));
                c.A2 = (uint)(int)(short)m.ReadU16((uint)(c.S1 + 0x00000440u));
                // This computes ((n<<4) - n) << 4 = n*240, giving A3 = 0x800D61C0 + n*240. A0
                // still holds the object pointer here, and A2 is the signed halfword from
                // object+0x440.
                c.A3 = c.V0 << 4;
                c.A3 -= c.V0;
                c.A3 <<= 4;
                c.A3 += c.S0;
                c.RA = 0x8004DD60u;
                func_800749F8(c, m);
                c.A0 = c.S1;
                c.A1 = 0x800D0000u;
                c.A1 += 0x00004DE0u;
                c.A2 = 0x0000001Au;
                // Three halfwords at 0x800D4DE0 + 0xE, 0x10 and 0x12 are cleared before
                // func_8006EDC8 is called with that block, the object and 0x1A.
                m.WriteU16((uint)(c.A1 + 0x0000000Eu), (ushort)0);
                m.WriteU16((uint)(c.A1 + 0x00000010u), (ushort)0);
                m.WriteU16((uint)(c.A1 + 0x00000012u), (ushort)0);
                c.RA = 0x8004DD80u;
                func_8006EDC8(c, m);
                c.A0 = c.S1;
                c.A1 = 0x0000001Au;
                c.V0 = 0x800B0000u;
                // This computes A2 = S2*240 + 0x800D62B0. S0 is moved up by 0xF0, one 240-byte
                // entry, so this is entry S2 + 1 counted from 0x800D61C0.
                c.A2 = c.S2 << 4;
                c.A2 -= c.S2;
                c.A2 <<= 4;
                c.S0 += 0x000000F0u;
                // Three consecutive words starting at 0x800AF2D8 are read. The first goes in A3,
                // and the other two go on the stack at SP+0x10 and SP+0x14 as the fifth and sixth
                // arguments.
                c.A3 = m.ReadU32((uint)(c.V0 - 0x00000D28u));
                c.V0 -= 0x00000D28u;
                c.V1 = m.ReadU32((uint)(c.V0 + 0x00000004u));
                c.V0 = m.ReadU32((uint)(c.V0 + 0x00000008u));
                c.A2 += c.S0;
                m.WriteU32(c.SP + 0x00000010u, c.V1);
                m.WriteU32(c.SP + 0x00000014u, c.V0);
                c.RA = 0x8004DDBCu;
                func_80074874(c, m);
                // The shifts and subtracts compute ((S2*8 - S2)*4 - S2) = 27*S2 and then
                // 27*S2*15*4 = 1620*S2. With the base this gives 0x800AD984 + S2*1620; for S2 = 1
                // that is 0x800ADFD8.
                c.V0 = c.S2 << 3;
                c.V0 -= c.S2;
                c.V0 <<= 2;
                c.V0 -= c.S2;
                c.S0 = c.V0 << 4;
                c.S0 -= c.V0;
                c.S0 <<= 2;
                c.V0 = 0x800B0000u;
                c.V0 -= 0x0000267Cu;
                c.S0 += c.V0;
                c.A0 = c.S0;
                c.A1 = 0x00000015u;
                c.RA = 0x8004DDF0u;
                // The same entry pointer, kept in S0, is passed first with 21 and then with 20.
                func_80047960(c, m);
                c.A0 = c.S0;
                c.A1 = 0x00000014u;
                c.RA = 0x8004DDFCu;
                func_800479BC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            c.S2 = m.ReadU32(c.SP + 0x00000020u);
            c.S1 = m.ReadU32(c.SP + 0x0000001Cu);
            c.S0 = m.ReadU32(c.SP + 0x00000018u);
            c.SP += 0x28u;
        }

        /// <summary>
        /// Calls func_8004E3BC with the caller's A0 and A1. A0 selects a 64-byte record at
        /// 0x800C8820 + A0*64, and A1 is only tested for nonzero. A level is then computed and used
        /// to index a jump table that writes fixed byte values into the record, or hands control to
        /// another handler. After that the record is either copied in whole from 0x800A1800 or
        /// scaled by its byte at +0xE. Finally the record's word at +0x3C is raised or lowered and
        /// added into its word at +0x1C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004DE14(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DE14u);
            c.SP -= 0x20u;
            m.WriteU32(c.SP + 0x00000014u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x00000010u, c.S0);
            m.WriteU32(c.SP + 0x00000018u, c.RA);
            // A1 is kept in S0 and A0 in S1, so both survive the call to func_8004E3BC.
            c.S0 = c.A1;
            c.RA = 0x8004DE30u;
            func_8004E3BC(c, m);
            // A1 = 0x800C8820 + A0*64 is the record that every later write in this method goes to.
            c.V1 = c.S1 << 6;
            c.V0 = 0x800D0000u;
            c.V0 -= 0x000077E0u;
            c.A1 = c.V1 + c.V0;
            c.V0 = 0x800E0000u;
            c.A0 = c.V0 - 0x00001400u;
            c.V1 = m.ReadU32((uint)(c.V0 - 0x00001400u));
            c.V0 = 0x00000003u;
            // The mode word at 0x800DEC00 decides the bonus class A3. For modes 1 and 3 it is read
            // from 0x800DEC0C; for any other mode it is 1.
            if (c.V1 == 0x00000001u || c.V1 == c.V0)
            {
                c.A3 = m.ReadU32((uint)(c.A0 + 0x0000000Cu));
            }
            else
            {
                c.A3 = 0x00000001u;
            }
            c.V0 = 0x800E0000u;
            c.A2 = 0x800B0000u;
            // The base level comes from the word at 0x800AAEAC, which is read again for the mode
            // test below.
            c.A2 = m.ReadU32((uint)(c.A2 - 0x00005154u));
            c.V1 = m.ReadU32((uint)(c.V0 - 0x00001400u));
            c.V0 = 0x00000003u;
            if (c.V1 != c.V0)
            {
                c.A0 = c.A2 + 0x00000001u;
            }
            else
            {
                // Mode 3 gives (base + 4) / 4 as a signed division rounded toward zero, which is
                // why 7 replaces 4 when the sum is negative. For example, base 6 gives 10 >> 2 =
                // 2, and base -9 gives (-9 + 7) >> 2 = -1.
                c.A0 = c.A2 + 0x00000004u;
                c.V0 = (int)c.A0 >= 0 ? c.A0 : c.A2 + 0x00000007u;
                c.A0 = (uint)((int)c.V0 >> 2);
            }
            // A nonzero A1 from the caller adds 1 to the level.
            if (c.S0 != 0)
            {
                c.A0 += 0x00000001u;
            }
            // Class 2 adds 12, any other nonzero class adds 7, and class 0 adds nothing. For
            // example, mode 1 with base 3 and class 2 gives 3 + 1 + 12 = 16.
            if (c.A3 == 0x00000002u)
            {
                c.A0 += 0x0000000Cu;
            }
            else if (c.A3 != 0)
            {
                c.A0 += 0x00000007u;
            }
            // The signed cap brings any level of 16 or more down to 15. The example above
            // therefore ends at 15.
            if ((int)c.A0 >= 0x00000010)
            {
                c.A0 = 0x0000000Fu;
            }
            c.V1 = c.A0 - 0x00000001u;
            c.V0 = 0x800A0000u;
            // Subtracting 1 and comparing unsigned lets only levels 1 to 22 use the table. Because
            // of the cap, that means 1 to 15. A level of 0 or below wraps to a large value, skips
            // the table, and leaves the record's bytes as they are.
            if (c.V1 < 0x00000016u)
            {
                c.V0 -= 0x000073B0u;
                c.V1 <<= 2;
                c.V1 += c.V0;
                // Entry level-1 of the word table at 0x80098C50 holds a code address. The switch
                // maps that address to the matching block, so which level gets which values
                // depends on the table's contents.
                c.V0 = m.ReadU32((uint)(c.V1 + 0u));
                switch (c.V0)
                {
                    // This case and the three after it set byte +0xE and fill several bytes from
                    // +0xF to +0x19 with fixed values or zero. Each case writes a slightly
                    // different set of offsets; this one also clears +0x16.
                    case 0x8004DF18u:
                        c.V0 = 0x00000028u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        c.V0 = 0x00000040u;
                        m.WriteU8((uint)(c.A1 + 0x00000011u), (byte)c.V0);
                        c.V0 = 0x0000004Bu;
                        m.WriteU8((uint)(c.A1 + 0x00000013u), (byte)c.V0);
                        c.V0 = 0x0000005Au;
                        m.WriteU8((uint)(c.A1 + 0x0000000Fu), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000010u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000014u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000015u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000016u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000017u), (byte)c.V0);
                        break;
                    case 0x8004DF58u:
                        c.V0 = 0x00000032u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        c.V0 = 0x00000040u;
                        m.WriteU8((uint)(c.A1 + 0x00000011u), (byte)c.V0);
                        c.V0 = 0x0000004Bu;
                        m.WriteU8((uint)(c.A1 + 0x00000013u), (byte)c.V0);
                        c.V0 = 0x0000005Au;
                        m.WriteU8((uint)(c.A1 + 0x0000000Fu), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000010u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000014u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000015u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000017u), (byte)c.V0);
                        break;
                    case 0x8004DF88u:
                        c.V0 = 0x0000003Cu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        c.V0 = 0x00000040u;
                        m.WriteU8((uint)(c.A1 + 0x00000011u), (byte)c.V0);
                        c.V0 = 0x00000050u;
                        m.WriteU8((uint)(c.A1 + 0x00000013u), (byte)c.V0);
                        c.V0 = 0x0000005Au;
                        m.WriteU8((uint)(c.A1 + 0x0000000Fu), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000010u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000014u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000017u), (byte)c.V0);
                        break;
                    case 0x8004DFB4u:
                        c.V0 = 0x00000046u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        c.V0 = 0x00000040u;
                        m.WriteU8((uint)(c.A1 + 0x00000011u), (byte)c.V0);
                        c.V0 = 0x00000050u;
                        m.WriteU8((uint)(c.A1 + 0x00000013u), (byte)c.V0);
                        c.V0 = 0x0000005Au;
                        m.WriteU8((uint)(c.A1 + 0x0000000Fu), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000017u), (byte)c.V0);
                        break;
                    // Here only +0xE is set, and +0x18 and +0x19 are cleared. The next case clears
                    // only +0x19, and every case after that writes only +0xE, with values rising
                    // from 90 to 255.
                    case 0x8004DFE4u:
                        c.V0 = 0x0000004Bu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)0u);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        break;
                    case 0x8004DFF8u:
                        c.V0 = 0x00000050u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)0u);
                        break;
                    case 0x8004E008u:
                        c.V0 = 0x0000005Au;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E010u:
                        c.V0 = 0x00000064u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E018u:
                        c.V0 = 0x00000073u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E020u:
                        c.V0 = 0x0000007Du;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E028u:
                        c.V0 = 0x00000087u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E030u:
                        c.V0 = 0x00000091u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E038u:
                        c.V0 = 0x0000009Bu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E040u:
                        c.V0 = 0x000000A5u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E048u:
                        c.V0 = 0x000000AFu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E050u:
                        c.V0 = 0x000000B9u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E058u:
                        c.V0 = 0x000000C8u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E060u:
                        c.V0 = 0x000000D2u;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E068u:
                        c.V0 = 0x000000DCu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E070u:
                        c.V0 = 0x000000EBu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E078u:
                        c.V0 = 0x000000FAu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    case 0x8004E080u:
                        c.V0 = 0x000000FFu;
                        m.WriteU8((uint)(c.A1 + 0x0000000Eu), (byte)c.V0);
                        break;
                    // For these targets control passes to the named method and this one returns at
                    // once. The scaling, the +0x3C update and the register restore below are not
                    // run on this path.
                    case 0x8004E47Cu:
                        call_8004E47C(c, m);
                        return;
                    case 0x8004E4E4u:
                        call_8004E4E4(c, m);
                        return;
                    case 0x8004E564u:
                        call_8004E564(c, m);
                        return;
                    case 0x8004E5D8u:
                        call_8004E5D8(c, m);
                        return;
                    case 0x8004E650u:
                        call_8004E650(c, m);
                        return;
                    case 0x8004E6C8u:
                        call_8004E6C8(c, m);
                        return;
                    case 0x8004E74Cu:
                        call_8004E74C(c, m);
                        return;
                    case 0x8004E7C0u:
                        call_8004E7C0(c, m);
                        return;
                    case 0x8004E834u:
                        call_8004E834(c, m);
                        return;
                    case 0x8004E8ACu:
                        call_8004E8AC(c, m);
                        return;
                    case 0x8004E91Cu:
                        call_8004E91C(c, m);
                        return;
                    case 0x8004E998u:
                        call_8004E998(c, m);
                        return;
                    case 0x8004EA04u:
                        call_8004EA04(c, m);
                        return;
                    case 0x8004EA7Cu:
                        call_8004EA7C(c, m);
                        return;
                    case 0x8004EAF4u:
                        call_8004EAF4(c, m);
                        return;
                    case 0x8004EB74u:
                        call_8004EB74(c, m);
                        return;
                    case 0x8004EBE4u:
                        call_8004EBE4(c, m);
                        return;
                    case 0x8004EC5Cu:
                        call_8004EC5C(c, m);
                        return;
                    case 0x8004ECDCu:
                        call_8004ECDC(c, m);
                        return;
                    // Any other address in the table is run through Dispatcher.Call, which also
                    // skips the rest of this method.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // A nonzero byte at GP+0xE4C replaces the whole record with the 64 bytes at 0x800A1800
            // instead of scaling it.
            c.V0 = m.ReadU8((uint)(c.GP + 0x00000E4Cu));
            if (c.V0 != 0)
            {
                c.V1 = c.A1;
                c.V0 = 0x800A0000u;
                c.V0 += 0x00001800u;
                c.A0 = c.V0 + 0x00000040u;
                // Each pass copies 16 bytes as four words. The loop stops when the source reaches
                // 0x800A1840, which gives four passes for the 64-byte record.
                do
                {
                    c.T6 = m.ReadU32((uint)(c.V0 + 0x00000000u));
                    c.T7 = m.ReadU32((uint)(c.V0 + 0x00000004u));
                    c.T8 = m.ReadU32((uint)(c.V0 + 0x00000008u));
                    c.T9 = m.ReadU32((uint)(c.V0 + 0x0000000Cu));
                    m.WriteU32((uint)(c.V1 + 0x00000000u), c.T6);
                    m.WriteU32((uint)(c.V1 + 0x00000004u), c.T7);
                    m.WriteU32((uint)(c.V1 + 0x00000008u), c.T8);
                    m.WriteU32((uint)(c.V1 + 0x0000000Cu), c.T9);
                    c.V0 += 0x00000010u;
                    c.V1 += 0x00000010u;
                } while (c.V0 != c.A0);
            }
            else
            {
                long product;
                c.V1 = c.A1;
                // Bytes +0xF to +0x1A and the word at +0x1C are each multiplied by byte +0xE and
                // shifted right by 8, so the result is value*scale/256. For example, scale 128
                // turns 200 into 100, and scale 255 turns 255 into 254. Byte +0xE itself is never
                // written here, so every re-read below gets the same scale.
                c.V1 = m.ReadU8((uint)(c.A1 + 0x0000000Fu));
                c.V0 = m.ReadU8((uint)(c.A1 + 0x0000000Eu));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.A0 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000010u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.A2 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000011u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T3 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000012u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word at +0x1C is scaled like the bytes, but it is masked to 0..255 before
                // being stored back as a full word.
                c.V0 = m.ReadU32((uint)(c.A1 + 0x0000001Cu));
                product = (long)(int)c.V0 * (int)c.V1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000013u));
                c.S0 = c.LO;
                c.V0 = m.ReadU8((uint)(c.A1 + 0x0000000Eu));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T4 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000014u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T5 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000015u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T2 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000016u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T0 = c.LO;
                c.V1 = m.ReadU8((uint)(c.A1 + 0x00000017u));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V0 = (uint)((int)c.A0 >> 8);
                c.A0 = m.ReadU8((uint)(c.A1 + 0x00000018u));
                // The store to +0xF happens only after the product for +0x17 has been started.
                // Every product is taken from the original bytes before any write, so the order of
                // the stores does not change the results.
                m.WriteU8((uint)(c.A1 + 0x0000000Fu), (byte)c.V0);
                c.A3 = c.LO;
                c.V0 = m.ReadU8((uint)(c.A1 + 0x0000000Eu));
                product = (long)(int)c.A0 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V1 = (uint)((int)c.A2 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000010u), (byte)c.V1);
                c.V0 = (uint)((int)c.T3 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000011u), (byte)c.V0);
                c.V0 = (uint)((int)c.T1 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000012u), (byte)c.V0);
                c.V0 = (uint)((int)c.S0 >> 8);
                c.A0 = m.ReadU8((uint)(c.A1 + 0x00000019u));
                c.V0 &= 0x000000FFu;
                m.WriteU32((uint)(c.A1 + 0x0000001Cu), c.V0);
                c.A2 = c.LO;
                c.V0 = m.ReadU8((uint)(c.A1 + 0x0000000Eu));
                c.V1 = (uint)((int)c.T4 >> 8);
                product = (long)(int)c.A0 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                m.WriteU8((uint)(c.A1 + 0x00000013u), (byte)c.V1);
                c.V0 = (uint)((int)c.T5 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000014u), (byte)c.V0);
                c.V0 = (uint)((int)c.T2 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000015u), (byte)c.V0);
                c.V0 = (uint)((int)c.T0 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000016u), (byte)c.V0);
                c.V0 = (uint)((int)c.A3 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000017u), (byte)c.V0);
                c.V0 = (uint)((int)c.A2 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000018u), (byte)c.V0);
                c.T1 = c.LO;
                c.V0 = (uint)((int)c.T1 >> 8);
                m.WriteU8((uint)(c.A1 + 0x00000019u), (byte)c.V0);
                c.V1 = m.ReadU8((uint)(c.A1 + 0x0000001Au));
                c.V0 = m.ReadU8((uint)(c.A1 + 0x0000000Eu));
                product = (long)(int)c.V1 * (int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V0 = c.LO;
                c.V0 = (uint)((int)c.V0 >> 8);
                m.WriteU8((uint)(c.A1 + 0x0000001Au), (byte)c.V0);
            }
            // This computes 0x800AD330 + (2 - A0)*1620 with the same 27*60 arithmetic used in
            // func_8004DCD4. A0 = 1 gives 0x800AD984 and A0 = 0 gives 0x800ADFD8, which are the
            // entries func_8004DCD4 uses for S2 = 0 and S2 = 1.
            c.A0 = 0x800B0000u;
            c.A0 -= 0x00002CD0u;
            c.V0 = 0x00000002u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.V1 = m.ReadU32((uint)(c.V0 + 0x00000034u));
            // If the word at +0x34 of that entry is one of these six values, the record's +0x3C
            // counter is raised; for any other value it is lowered.
            if (c.V1 == 0x000000D7u || c.V1 == 0x0000048Cu || c.V1 == 0x0000020Au
                || c.V1 == 0x000005F7u || c.V1 == 0x000005F8u || c.V1 == 0x000005FAu)
            {
                c.V1 = m.ReadU32((uint)(c.A1 + 0x0000003Cu));
                // The raise adds 100 only while the value is below 4000 as a signed number, so the
                // highest it can reach is 4099. A value at or above 4000 is left as it is, and the
                // sum computed in V0 is not stored.
                if ((int)c.V1 < 0x00000FA0)
                {
                    c.V0 = c.V1 + 0x00000064u;
                    m.WriteU32((uint)(c.A1 + 0x0000003Cu), c.V0);
                }
                else
                {
                    c.V0 = c.V1 + 0x00000064u;
                }
            }
            else
            {
                // The decrease is 50 per call, and a negative result is stored as 0. For example,
                // 30 becomes -20 and then 0.
                c.V0 = m.ReadU32((uint)(c.A1 + 0x0000003Cu));
                c.V0 -= 0x00000032u;
                m.WriteU32((uint)(c.A1 + 0x0000003Cu), c.V0);
                if ((int)c.V0 < 0)
                {
                    m.WriteU32((uint)(c.A1 + 0x0000003Cu), 0u);
                }
            }
            // The possibly changed +0x3C value is added to the word at +0x1C, after that word may
            // have been scaled and masked to a byte above.
            c.V0 = m.ReadU32((uint)(c.A1 + 0x0000001Cu));
            c.V1 = m.ReadU32((uint)(c.A1 + 0x0000003Cu));
            c.V0 += c.V1;
            m.WriteU32((uint)(c.A1 + 0x0000001Cu), c.V0);
            // The saved RA, S1 and S0 are restored in the reverse role of the prologue before the
            // 32-byte frame is released.
            c.RA = m.ReadU32(c.SP + 0x00000018u);
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            c.SP += 0x20u;
        }
    }
}
