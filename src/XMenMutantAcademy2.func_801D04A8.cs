/*
 * Fills a table of 90 records of 64 bytes each, which starts at 2149515264 + 30224. On entry it
 * stores the ten values it overwrites (c.S0 to c.S7, c.FP, c.RA) in a 64-byte frame below c.SP,
 * and it reloads them just before returning. A first loop gives every record a counter-based
 * halfword at +0, 0xFFFF at +2 and zeroes at +4 and +48. The blocks after it then set up every one
 * of the 90 records again, in groups. They write a per-group value at +2, mostly halfwords at +18
 * to +30, the flag bytes at +4 and +6, and often an index at +52. Many groups take +26 and +28
 * from 12-byte entries in tables near 2149449728, and some copy fields from records 0 to 3, so
 * those four must be filled first. All but the last two records are then passed to func_8006D58C,
 * with the record address in c.A0 and three values in c.A1 to c.A3, and a few also go through
 * func_8006D400.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D04A8(CpuContext c, IMemory m) {
            CallRing.Enter(2149385384u);
            // c.SP drops by 64. The slots at c.SP+24 to c.SP+60 keep the caller's values, and
            // c.SP+16 later holds a table pointer across calls. The same 64 is added back at the
            // end.
            c.SP = c.SP - 64u;
            c.V0 = 2149515264u;
            m.WriteU32(c.SP + 40u, c.S4);
            // c.S4 walks the records at a 64-byte stride from 2149515264 + 30224 = 2149545488.
            // Every later block addresses its records relative to this same base.
            c.S4 = c.V0 + 30224u;
            m.WriteU32(c.SP + 44u, c.S5);
            c.S5 = 0u;
            c.A1 = 2148204544u;
            // c.A0 holds all ones, so only its low 16 bits, 0xFFFF, are stored at +2 of each
            // record. Every later block overwrites +2, so this value lasts only until then.
            c.A0 = 4294967295u;
            // c.V1 runs 48 bytes ahead of c.S4. Its offsets 4294967250 and 4294967252 wrap mod
            // 2^32 to -46 and -44, which reach the record's +2 and +4, and its plain offset 0
            // reaches the word at +48.
            c.V1 = c.S4 + 48u;
            m.WriteU32(c.SP + 60u, c.RA);
            m.WriteU32(c.SP + 56u, c.FP);
            m.WriteU32(c.SP + 52u, c.S7);
            m.WriteU32(c.SP + 48u, c.S6);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            while (true) {
                // The source halfword comes from one fixed address on every pass, because c.A1
                // never changes. Record i gets that value plus i, cut to 16 bits. For example, a
                // stored 65530 gives record 10 the value 65540 - 65536 = 4.
                c.V0 = (uint)m.ReadU16(c.A1 - 21804u);
                c.V0 = c.V0 + c.S5;
                m.WriteU16(c.S4 + 0u, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.V1 + 4294967250u, (ushort)(c.A0 & 0xFFFF));
                m.WriteU8(c.V1 + 4294967252u, 0);
                m.WriteU32(c.V1 + 0, 0);
                c.V1 = c.V1 + 64u;
                c.S5 = c.S5 + 1u;
                // The signed compare ends the loop after the pass with c.S5 = 89, so exactly 90
                // records (5760 bytes) are touched. c.S4 is stepped only when another pass
                // follows.
                c.V0 = (int)c.S5 < 90 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
            // Restarts at record 0 for a pass over records 0 to 3.
            c.V0 = 2149515264u;
            c.S4 = c.V0 + 30224u;
            c.S7 = 1u;
            c.S5 = 0u;
            c.S1 = 2u;
            // 4294963200 is -4096, so its low 16 bits store 61440, while c.S2 stores 4096. The
            // branches below choose between these two halfwords.
            c.S3 = 4294963200u;
            c.S2 = 4096u;
            // c.S0 sits 4 bytes into the record. So its offsets -2, +16, +18, +22, +24 and +26
            // reach record offsets +2, +20, +22, +26, +28 and +30.
            c.S0 = c.S4 + 4u;
            while (true) {
                c.V0 = 4294967295u;
                // Each of records 0 to 3 gets 1 at +2, 0 at +26 and 0xFFFF at +28.
                m.WriteU16(c.S0 - 2u, (ushort)(c.S7 & 0xFFFF));
                m.WriteU16(c.S0 + 22, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 24, (ushort)(c.V0 & 0xFFFF));
                // Records 0 and 2 get 61440 at +20, and records 1 and 3 get 4096. c.S1 serves both
                // as the constant 2 in this test and as the byte stored at +6 below.
                if (c.S5 == 0u || c.S5 == c.S1) {
                    m.WriteU16(c.S0 + 16, (ushort)(c.S3 & 0xFFFF));
                } else {
                    m.WriteU16(c.S0 + 16, (ushort)(c.S2 & 0xFFFF));
                }
                // The signed test c.S5 < 2 puts 61440 at +22 for records 0 and 1, and 4096 for
                // records 2 and 3. For example, record 1 ends with 4096 at +20 and 61440 at +22.
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                // The +6 byte is cleared here and set to 2 a few lines later, so 2 is what
                // remains.
                m.WriteU8(c.S0 + 2, 0);
                if (c.V0 != 0u) {
                    m.WriteU16(c.S0 + 18, (ushort)(c.S3 & 0xFFFF));
                } else {
                    m.WriteU16(c.S0 + 18, (ushort)(c.S2 & 0xFFFF));
                }
                m.WriteU8(c.S0 + 2, (byte)c.S1);
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // +30 gets 508 and the +4 byte is cleared before the call. The call receives the
                // record in c.A0 and 128 in each of c.A1, c.A2 and c.A3.
                c.V0 = 508u;
                m.WriteU16(c.S0 + 26, (ushort)(c.V0 & 0xFFFF));
                m.WriteU8(c.S0 + 0, 0);
                c.RA = 0x801D05A0u;
                func_8006D58C(c, m);
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
            c.S3 = 128u;
            c.S7 = 3u;
            // This block builds records 4 to 7, with c.S4 starting at base + 256. It copies fields
            // from records 0 to 3, with c.S1 starting at base, so target 4+i mirrors source i.
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 30224u;
            c.S4 = c.V1 + 256u;
            c.V0 = 2149449728u;
            // 4294960936 wraps to -6360, so c.FP is 2149449728 - 6360. c.S2 = c.FP + 8 then walks
            // 12-byte entries that this block fills.
            c.FP = c.V0 + 4294960936u;
            c.S5 = 0u;
            c.S2 = c.FP + 8u;
            // c.S0 is record 4 + 28. Its wrapped offsets reach: -26 to +2, -24 to +4, -22 to +6,
            // -10 to +18, -8 to +20, -6 to +22, -4 to +24 and -2 to +26. Its offsets +2 and +24
            // reach +30 and +52.
            c.S0 = c.V1 + 284u;
            c.S1 = c.V1 + 0u;
            // The +28 halfword of records 0 and 1 is bumped before the copy. After the 0xFFFF
            // written by the previous loop it wraps to 0, because 65535 + 1 = 65536 and only the
            // low 16 bits are kept.
            c.V0 = (uint)m.ReadU16(c.S1 + 28u);
            c.V1 = (uint)m.ReadU16(c.S1 + 92u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V1 + 1u;
            m.WriteU16(c.S1 + 28u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.S1 + 92u, (ushort)(c.V1 & 0xFFFF));
            while (true) {
                // Target record 4+i takes i at +52 and 3 at +2. It copies the +18 to +28 halfwords
                // and the +6 byte of record i, then gets 509 at +30 and a cleared +4. The +18 and
                // +24 fields are not written by this method before this point.
                m.WriteU16(c.S0 + 24u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967270u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 26u);
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 28u);
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 20u);
                c.A0 = c.S4;
                m.WriteU16(c.S0 + 4294967288u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 22u);
                c.A1 = c.S3;
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 24u);
                c.A2 = c.S3;
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 18u);
                c.A3 = c.S3;
                m.WriteU16(c.S0 + 4294967286u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU8(c.S1 + 6u);
                c.V0 = 509u;
                m.WriteU8(c.S0 + 4294967272u, 0);
                m.WriteU16(c.S0 + 2u, (ushort)(c.V0 & 0xFFFF));
                m.WriteU8(c.S0 + 4294967274u, (byte)c.V1);
                c.RA = 0x801D0660u;
                func_8006D58C(c, m);
                c.V0 = 1u;
                // For targets i = 1 and 3 (records 5 and 7), +26 is lowered by one after the call.
                // The table entry written next therefore gets the lowered value.
                bool decrementSlot = c.S5 == c.V0;
                c.V0 = 3u;
                if (decrementSlot || c.S5 == c.V0) {
                    c.V0 = (uint)m.ReadU16(c.S0 + 4294967294u);
                    c.V0 = c.V0 - 1u;
                    m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                }
                c.S1 = c.S1 + 64u;
                c.V0 = (uint)m.ReadU16(c.S0 + 4294967294u);
                c.S5 = c.S5 + 1u;
                // The entry at c.S2 - 6 gets the record's +26, and c.S2 - 4 gets its +28. c.S2 - 2
                // and c.S2 then get those two values plus 32 times the signed bytes at c.S2 + 2
                // and c.S2 + 3. For example, +26 = 100 with a byte of 0xFE (-2) gives 100 - 64 =
                // 36.
                m.WriteU16(c.S2 + 4294967290u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S0 + 0);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S2 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                // Going through sbyte before the shift makes negative bytes subtract. (uint)-2 <<
                // 5 is 2^32 - 64, and the wrapped sum is then cut to 16 bits.
                c.V0 = (uint)(int)(sbyte)m.ReadU8(c.S2 + 2u);
                c.V1 = (uint)m.ReadU16(c.S2 + 4294967290u);
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)(int)(sbyte)m.ReadU8(c.S2 + 3u);
                c.S0 = c.S0 + 64u;
                m.WriteU16(c.S2 + 4294967294u, (ushort)(c.V1 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S2 + 4294967292u);
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.S2 + 0, (ushort)(c.V1 & 0xFFFF));
                // Four entries end up at c.FP + 2 + 12i, for i = 0 to 3.
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S2 = c.S2 + 12u;
            }
            c.S2 = c.S2 + 12u;
            // Records 8 to 11 start at base + 512. Their +2 is set to 4, 5, 6 and 7 in turn, and
            // +30 to 505.
            c.S7 = 4u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 30480u;
            c.S4 = c.V1 + 256u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.S3 = 505u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294960936u;
            // c.S1 starts at the same -6360 table address plus 52 and steps by 12. Each record
            // takes +26 from c.S1 - 2 and +28 from c.S1.
            c.S1 = c.V0 + 52u;
            c.S0 = c.V1 + 260u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // Both counters advance before the call. c.A0 already holds the current record, so
                // the call still receives that record.
                c.S5 = c.S5 + 1u;
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                c.S7 = c.S7 + 1u;
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 0);
                c.S1 = c.S1 + 12u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D0750u;
                func_8006D58C(c, m);
                // In this group the +4 byte is cleared after the call rather than before it.
                m.WriteU8(c.S0 + 0, 0);
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            // 4294960984 wraps to -6312, so c.S2 is 2149449728 - 6312, and c.FP lies 48 bytes past
            // it. c.FP + 2 and c.FP + 4 later supply +26 and +28 of record 14.
            c.S2 = 2149449728u;
            c.S2 = c.S2 + 4294960984u;
            c.FP = c.S2 + 48u;
            c.S7 = 8u;
            c.S1 = 2149515264u;
            c.S1 = c.S1 + 30736u;
            // c.S1 is base + 512, so c.S4 = c.S1 + 256 is record 12. Records 12 to 16 are each set
            // up one by one, not in a loop.
            c.S4 = c.S1 + 256u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // 4294967261 and 4294967260 store 65501 and 65500 at +26 and +28, which are -35 and
            // -36 read as signed 16-bit values.
            c.V0 = 4294967261u;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 4294967260u;
            c.S0 = 4096u;
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 219u;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x801D07C0u;
            func_8006D58C(c, m);
            // Record 12 goes through func_8006D400 with c.A1 = 2 after func_8006D58C and before
            // its +4 byte is cleared. Record 13 follows the same order.
            c.A0 = c.S4;
            c.A1 = 2u;
            c.RA = 0x801D07CCu;
            func_8006D400(c, m);
            c.S7 = 9u;
            m.WriteU8(c.S4 + 4u, 0);
            // Record 13 (base + 832) passes 100 in c.A1 to c.A3 instead of 128.
            c.S4 = c.S1 + 320u;
            c.A0 = c.S4;
            c.A1 = 100u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.S7 = 10u;
            c.S5 = 0u;
            // c.V1 = c.S1 - 512 is the table base, so +794 and +796 reach record 12's +26 and +28.
            // Record 13 stores those values minus 14 and minus 6: 65501 - 14 = 65487 and 65500 - 6
            // = 65494.
            c.V1 = c.S1 + 4294966784u;
            c.S6 = c.S2 + 88u;
            c.V0 = (uint)m.ReadU16(c.V1 + 794u);
            c.S3 = c.S1 + 580u;
            c.V0 = c.V0 + 4294967282u;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V1 = (uint)m.ReadU16(c.V1 + 796u);
            c.V0 = 221u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.V0 & 0xFFFF));
            c.V1 = c.V1 + 4294967290u;
            m.WriteU16(c.S4 + 28u, (ushort)(c.V1 & 0xFFFF));
            c.RA = 0x801D0834u;
            func_8006D58C(c, m);
            c.A0 = c.S4;
            c.A1 = 2u;
            c.RA = 0x801D0840u;
            func_8006D400(c, m);
            m.WriteU8(c.S4 + 4u, 0);
            // Record 14 (base + 896) takes +26 and +28 from c.FP + 2 and c.FP + 4. c.FP then moves
            // on to c.S2 + 60 for record 15.
            c.S4 = c.S1 + 384u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 2u);
            c.S7 = 11u;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 4u);
            c.FP = c.S2 + 60u;
            // From here c.S2 is reused as the constant 497 for +30 of records 14 and 15.
            c.S2 = 497u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.S2 & 0xFFFF));
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x801D0890u;
            func_8006D58C(c, m);
            // After its call, record 14 has its +6 byte cleared and +22 set to 4096 a second time.
            m.WriteU8(c.S4 + 6u, 0);
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU8(c.S4 + 4u, 0);
            // Record 16 (base + 1024) is written before record 15. It gets 0 and 120 at +26 and
            // +28, and 498 at +30 only after the call.
            c.S4 = c.S1 + 512u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 120u;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            m.WriteU16(c.S4 + 26u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            c.RA = 0x801D08D4u;
            func_8006D58C(c, m);
            c.S7 = 12u;
            c.V0 = 498u;
            m.WriteU16(c.S4 + 30u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU8(c.S4 + 4u, 0);
            // Record 15 (base + 960) gets +2 = 12 and takes +26 and +28 from the entry at c.S2 +
            // 60.
            c.S4 = c.S1 + 448u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 2u);
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 4u);
            c.S7 = 19u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.S2 & 0xFFFF));
            m.WriteU8(c.S4 + 6u, 0);
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x801D092Cu;
            func_8006D58C(c, m);
            m.WriteU8(c.S4 + 4u, 0);
            // Records 17 to 20 start at base + 1088. c.S3 points 4 bytes into each record, and
            // c.S6 = c.S2 + 88 walks 12-byte table entries.
            c.S4 = c.S1 + 576u;
            while (true) {
                m.WriteU16(c.S3 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S6 + 4294967294u);
                m.WriteU16(c.S3 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S6 + 0);
                c.T0 = 4096u;
                m.WriteU16(c.S3 + 16u, (ushort)(c.T0 & 0xFFFF));
                m.WriteU16(c.S3 + 18u, (ushort)(c.T0 & 0xFFFF));
                m.WriteU16(c.S3 + 20u, (ushort)(c.T0 & 0xFFFF));
                m.WriteU16(c.S3 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S3 + 24u, (ushort)(c.V0 & 0xFFFF));
                // When c.S5 is 0, the test below succeeds on its first operand, so c.V0, which
                // still holds a table value, is never compared. For other records c.V0 is set to
                // 2. Records 17 and 19 thus get 61440 at +20, records 18 and 20 keep 4096, and
                // c.T0 ends as 1 for the +6 byte in both branches.
                if (c.S5 != 0u) {
                    c.V0 = 2u;
                }
                if (c.S5 == 0u || c.S5 == c.V0) {
                    c.V0 = 4294963200u;
                    c.T0 = 1u;
                    m.WriteU16(c.S3 + 16u, (ushort)(c.V0 & 0xFFFF));
                } else {
                    m.WriteU16(c.S3 + 16u, (ushort)(c.T0 & 0xFFFF));
                    c.T0 = 1u;
                }
                // c.S5 - 2, taken unsigned, is below 2 only for c.S5 = 2 or 3. For 0 and 1 it
                // wraps to near 2^32. So +2 is 19 for records 17 and 18 and is overwritten to 20
                // for records 19 and 20.
                c.V0 = c.S5 + 4294967294u;
                c.V0 = c.V0 < 2u ? 1u : 0u;
                m.WriteU8(c.S3 + 2, (byte)c.T0);
                if (c.V0 != 0u) {
                    c.V0 = 20u;
                    m.WriteU16(c.S3 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                }
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 222u;
                m.WriteU16(c.S3 + 26u, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D09BCu;
                func_8006D58C(c, m);
                c.S5 = c.S5 + 1u;
                m.WriteU8(c.S3 + 0, 0);
                c.S3 = c.S3 + 64u;
                c.S4 = c.S4 + 64u;
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S6 = c.S6 + 12u;
            }
            c.S6 = c.S6 + 12u;
            // Records 21 and 22 start at base + 1344. Both get +2 = 49, because c.S7 is not
            // stepped in this loop, and +30 = 111.
            c.S7 = 49u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 31312u;
            c.S4 = c.V1 + 256u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.S3 = 111u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961068u;
            c.S1 = c.V0 + 52u;
            c.S0 = c.V1 + 260u;
            while (true) {
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 0);
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = 1u;
                // Only the second record (c.S5 = 1) gets a +6 byte, set to 1. c.A0 is the same in
                // both branches.
                if (c.S5 != c.V0) {
                    c.A0 = c.S4;
                } else {
                    c.A0 = c.S4;
                    m.WriteU8(c.S0 + 2, (byte)c.S5);
                }
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x801D0A50u;
                func_8006D58C(c, m);
                m.WriteU8(c.S0 + 0, 0);
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                c.S4 = c.S4 + 64u;
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S1 = c.S1 + 12u;
            }
            c.S1 = c.S1 + 12u;
            // Sixteen records, 23 to 38, start at base + 1472. Each gets +2 = 24, +30 = 505 and
            // 114 in c.A1 to c.A3.
            c.S3 = 114u;
            c.S7 = 24u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 31568u;
            c.S4 = c.V1 + 128u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.S6 = 505u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961116u;
            c.S1 = c.V0 + 28u;
            c.S0 = c.V1 + 132u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = c.S3;
                c.A2 = c.S3;
                c.A3 = c.S3;
                // The index is written before c.S5 is incremented, so record 23 gets +52 = 0 and
                // record 38 gets 15.
                m.WriteU16(c.S0 + 48u, (ushort)(c.S5 & 0xFFFF));
                c.S5 = c.S5 + 1u;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 0);
                c.S1 = c.S1 + 12u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.S6 & 0xFFFF));
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D0AE8u;
                func_8006D58C(c, m);
                m.WriteU8(c.S0 + 0, 0);
                c.V0 = (int)c.S5 < 16 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            c.S7 = 23u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 31696u;
            // Records 39 and 40 start at base + 2496, with +2 = 23, +30 = 504 and +52 = 0 and 1.
            c.S4 = c.V1 + 1024u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961140u;
            c.S1 = c.V0 + 196u;
            c.S0 = c.V1 + 1028u;
            while (true) {
                m.WriteU16(c.S0 + 48u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S1 + 0);
                c.V0 = 504u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.V0 & 0xFFFF));
                // The two records differ only in their call and +6 byte. Record 40 passes 128,
                // 128, 8 and gets +6 = 3, while record 39 passes 0, 0, 255 and gets +6 = 0. Both
                // then have +4 cleared and go through func_8006D400 with c.A1 = 0.
                if (c.S5 != 0u) {
                    m.WriteU16(c.S0 + 24u, (ushort)(c.V1 & 0xFFFF));
                    c.A0 = c.S4;
                    c.A1 = 128u;
                    c.A2 = c.A1;
                    c.A3 = 8u;
                    c.RA = 0x801D0B88u;
                    func_8006D58C(c, m);
                    c.V0 = 3u;
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                } else {
                    m.WriteU16(c.S0 + 24u, (ushort)(c.V1 & 0xFFFF));
                    c.A0 = c.S4;
                    c.A1 = 0u;
                    c.A2 = c.A1;
                    c.A3 = 255u;
                    c.RA = 0x801D0B6Cu;
                    func_8006D58C(c, m);
                    m.WriteU8(c.S0 + 2, 0);
                }
                m.WriteU8(c.S0 + 0, 0);
                c.A0 = c.S4;
                c.A1 = 0u;
                c.RA = 0x801D0BA0u;
                func_8006D400(c, m);
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                c.S4 = c.S4 + 64u;
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S1 = c.S1 + 12u;
            }
            c.S1 = c.S1 + 12u;
            c.S7 = 64u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 32720u;
            // Records 41 and 42 start at base + 2624. They get +2 = 64 and 65, +30 = 502, +6 = 0
            // and 1, and the word at +44 set to 1.
            c.S4 = c.V1 + 128u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961332u;
            c.S1 = c.V0 + 28u;
            c.S0 = c.V1 + 132u;
            while (true) {
                m.WriteU16(c.S0 + 48u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S1 + 0);
                c.V0 = 502u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.V0 & 0xFFFF));
                if (c.S5 != 0u) {
                    m.WriteU16(c.S0 + 24u, (ushort)(c.V1 & 0xFFFF));
                    c.V0 = 1u;
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                } else {
                    m.WriteU16(c.S0 + 24u, (ushort)(c.V1 & 0xFFFF));
                    m.WriteU8(c.S0 + 2, 0);
                }
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 1u;
                m.WriteU32(c.S0 + 40u, c.V0);
                c.RA = 0x801D0C44u;
                func_8006D58C(c, m);
                c.S5 = c.S5 + 1u;
                m.WriteU8(c.S0 + 0, 0);
                c.S0 = c.S0 + 64u;
                c.S4 = c.S4 + 64u;
                c.S1 = c.S1 + 12u;
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                // c.S7 is stepped only between passes, which gives 64 and then 65.
                c.S7 = c.S7 + 1u;
            }
            c.S7 = c.S7 + 1u;
            // 2149580800 + 4294934608 wraps to base + 2624, so c.S4 = base + 2752 is record 43.
            // Sixteen records, 43 to 58, follow.
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294934608u;
            c.S4 = c.V0 + 128u;
            c.S5 = 0u;
            c.S3 = 4096u;
            c.V1 = 2149449728u;
            c.V1 = c.V1 + 4294961356u;
            c.S1 = c.V1 + 28u;
            c.S0 = c.V0 + 132u;
            c.V0 = 2149449728u;
            // c.S2 walks 4-byte entries. Each record's +2 is the first halfword of its entry plus
            // 28.
            c.S2 = c.V0 + 4294960308u;
            while (true) {
                c.A0 = c.S4;
                // 64 goes into c.A1 to c.A3, and c.S4 is advanced by c.A1. That works as the
                // record stride only because this value is 64.
                c.A1 = 64u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 48u, (ushort)(c.S5 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S2 + 0);
                c.S2 = c.S2 + 4u;
                c.S5 = c.S5 + 1u;
                c.V0 = c.V0 + 28u;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                c.S4 = c.S4 + c.A1;
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S1 + 0);
                c.S1 = c.S1 + 12u;
                c.V0 = 506u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S3 & 0xFFFF));
                // These records also clear the halfwords at +8 through +18, and +30 gets 506.
                m.WriteU16(c.S0 + 10u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 12u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 4u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 6u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 8u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S0 + 24u, (ushort)(c.V1 & 0xFFFF));
                c.RA = 0x801D0D00u;
                func_8006D58C(c, m);
                m.WriteU8(c.S0 + 0, 0);
                c.V0 = (int)c.S5 < 16 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            c.S7 = 13u;
            c.S2 = 2149449728u;
            c.S2 = c.S2 + 4294961380u;
            c.FP = c.S2 + 192u;
            // c.S1 = base + 2752, so c.S4 = c.S1 + 1024 is record 59. Records 59, 61 and 60 are
            // then set up one at a time, in that order.
            c.S1 = 2149580800u;
            c.S1 = c.S1 + 4294934736u;
            c.S4 = c.S1 + 1024u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.S7 = 14u;
            c.S5 = 0u;
            // c.S2 + 316 starts the 12-byte entries for records 86 and 87. It is kept in the slot
            // at c.SP + 16 because c.T0 is reused inside that loop for the constants 4096 and
            // 5344.
            c.T0 = c.S2 + 316u;
            // c.S6 = c.S1 + 2782 is record 86 + 30. The loop reaches +52 as +22 and reaches lower
            // fields through wrapped offsets, such as -28 for +2 and -4 for +26.
            c.S6 = c.S1 + 2782u;
            c.S0 = 4096u;
            m.WriteU32(c.SP + 16u, c.T0);
            c.V0 = (uint)m.ReadU16(c.FP + 2u);
            c.S3 = 497u;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 4u);
            // c.FP moves to c.S2 + 216 for record 61 and then to c.S2 + 204 for record 60. Records
            // 59, 61 and 60 therefore each read a different table entry.
            c.FP = c.S2 + 216u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.S3 & 0xFFFF));
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x801D0D88u;
            func_8006D58C(c, m);
            m.WriteU8(c.S4 + 4u, 0);
            // Record 61 (base + 3904) is the only record with 5897 at +20. Its +30 gets 498.
            c.S4 = c.S1 + 1152u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 2u);
            c.S7 = 15u;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V1 = (uint)m.ReadU16(c.FP + 4u);
            c.FP = c.S2 + 204u;
            c.V0 = 5897u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 498u;
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.S4 + 28u, (ushort)(c.V1 & 0xFFFF));
            c.RA = 0x801D0DDCu;
            func_8006D58C(c, m);
            m.WriteU8(c.S4 + 4u, 0);
            // Record 60 (base + 3840) follows the pattern of record 59, with +2 = 15 and +30 =
            // 497.
            c.S4 = c.S1 + 1088u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            m.WriteU16(c.S4 + 2, (ushort)(c.S7 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 2u);
            c.A3 = c.A1;
            m.WriteU16(c.S4 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)m.ReadU16(c.FP + 4u);
            c.S7 = 16u;
            m.WriteU16(c.S4 + 20u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 22u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 24u, (ushort)(c.S0 & 0xFFFF));
            m.WriteU16(c.S4 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.S4 + 30u, (ushort)(c.S3 & 0xFFFF));
            m.WriteU16(c.S4 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.RA = 0x801D0E24u;
            func_8006D58C(c, m);
            m.WriteU8(c.S4 + 4u, 0);
            c.S4 = c.S1 + 2752u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S6 + 22u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S6 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                // Each pass reloads the table pointer from c.SP + 16, uses it for +26 and +28,
                // advances it by 12 and stores it back.
                c.T0 = m.ReadU32(c.SP + 16u);
                c.S5 = c.S5 + 1u;
                c.V0 = (uint)m.ReadU16(c.T0 + 4294967294u);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S6 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.T0 + 0);
                c.T0 = c.T0 + 12u;
                m.WriteU32(c.SP + 16u, c.T0);
                c.T0 = 4096u;
                m.WriteU16(c.S6 + 4294967286u, (ushort)(c.T0 & 0xFFFF));
                // Records 86 and 87 get 4096, 5344 and 4096 at +20, +22 and +24, +2 = 16 and +30 =
                // 505. Their +4 byte is not written in this loop.
                c.T0 = 5344u;
                m.WriteU16(c.S6 + 4294967288u, (ushort)(c.T0 & 0xFFFF));
                c.T0 = 4096u;
                c.V0 = 505u;
                m.WriteU16(c.S6 + 4294967290u, (ushort)(c.T0 & 0xFFFF));
                m.WriteU16(c.S6 + 4294967284u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S6 + 0, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S6 + 4294967294u, (ushort)(c.V1 & 0xFFFF));
                c.RA = 0x801D0E90u;
                func_8006D58C(c, m);
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S6 = c.S6 + 64u;
            }
            c.S6 = c.S6 + 64u;
            // 2149580800 + 4294937488 wraps to base + 5504, so c.S4 = base + 5248 is record 82.
            // Records 82 and 83 get +2 = 17, 10240 at +20 and 506 at +30.
            c.S7 = 17u;
            c.V1 = 2149580800u;
            c.V1 = c.V1 + 4294937488u;
            c.S4 = c.V1 + 4294967040u;
            c.S5 = 0u;
            c.S3 = 10240u;
            c.S2 = 4096u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961692u;
            // c.S1 lands at 2149449728 - 5604 - 44 after two wrapped additions, and it steps by 12
            // per record.
            c.S1 = c.V0 + 4294967252u;
            c.S0 = c.V1 + 4294967070u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 22u, (ushort)(c.S5 & 0xFFFF));
                c.S5 = c.S5 + 1u;
                m.WriteU16(c.S0 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU16(c.S1 + 0);
                c.S1 = c.S1 + 12u;
                c.V0 = 506u;
                m.WriteU16(c.S0 + 4294967286u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967288u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967284u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V1 & 0xFFFF));
                c.RA = 0x801D0F18u;
                func_8006D58C(c, m);
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            // Records 84 and 85 start at base + 5376, with +2 = 18 and +30 = 505. Here the +4 byte
            // is cleared before the call.
            c.S7 = 18u;
            c.V1 = 2149580800u;
            c.V1 = c.V1 + 4294937232u;
            c.S4 = c.V1 + 128u;
            c.S5 = 0u;
            c.S2 = 4096u;
            c.S3 = 505u;
            c.V0 = 2149449728u;
            c.V0 = c.V0 + 4294961644u;
            c.S1 = c.V0 + 28u;
            c.S0 = c.V1 + 132u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 48u, (ushort)(c.S5 & 0xFFFF));
                c.S5 = c.S5 + 1u;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 4294967294u);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S0 + 22u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 0);
                c.S1 = c.S1 + 12u;
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU8(c.S0 + 0, 0);
                m.WriteU16(c.S0 + 24u, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D0FA0u;
                func_8006D58C(c, m);
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            // c.S4 = base + 5376 - 448 = base + 4928, which is record 77. The loop runs once,
            // because c.S5 is 1 after the first pass and the exit test is c.S5 > 0.
            c.S7 = 47u;
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294937360u;
            c.S4 = c.V0 + 4294966848u;
            c.S5 = 0u;
            // +26 and +28 get 65501 and 65516 (-35 and -20). Record 77 goes through func_8006D400
            // (c.A1 = 2) before func_8006D58C, which receives 0, 0, 244.
            c.S3 = 4294967261u;
            c.S2 = 4294967276u;
            c.S1 = 4096u;
            c.S0 = c.V0 + 4294966878u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 2u;
                c.V0 = 511u;
                m.WriteU16(c.S0 + 22u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967286u, (ushort)(c.S1 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967288u, (ushort)(c.S1 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.S1 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967284u, (ushort)(0 & 0xFFFF));
                m.WriteU8(c.S0 + 4294967272u, 0);
                m.WriteU8(c.S0 + 4294967270u, 0);
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D100Cu;
                func_8006D400(c, m);
                c.A0 = c.S4;
                c.A1 = 0u;
                c.A2 = c.A1;
                c.A3 = 244u;
                c.RA = 0x801D1020u;
                func_8006D58C(c, m);
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                if ((int)c.S5 > 0) {
                    break;
                }
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
            c.S3 = 128u;
            // Records 78 to 81 start at base + 4992. They copy the +18 to +28 halfwords of records
            // 0 to 3, which c.S1 reaches as base + 4928 - 4928.
            c.S7 = 46u;
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294936912u;
            c.S4 = c.V0 + 64u;
            c.S5 = 0u;
            c.S0 = c.V0 + 94u;
            c.S1 = c.V0 + 4294962368u;
            while (true) {
                m.WriteU16(c.S0 + 22u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 26u);
                c.A0 = c.S4;
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 28u);
                c.A1 = c.S3;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 20u);
                c.A2 = c.S3;
                m.WriteU16(c.S0 + 4294967286u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 22u);
                c.A3 = c.S3;
                m.WriteU16(c.S0 + 4294967288u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 24u);
                c.S5 = c.S5 + 1u;
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 18u);
                c.S4 = c.S4 + 64u;
                m.WriteU16(c.S0 + 4294967284u, (ushort)(c.V0 & 0xFFFF));
                c.V1 = (uint)m.ReadU8(c.S1 + 6u);
                c.S1 = c.S1 + 64u;
                c.V0 = 510u;
                m.WriteU8(c.S0 + 4294967270u, 0);
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                // Each target's +6 takes the source's +6 byte, and its +4 is cleared. Every target
                // gets +2 = 46, +30 = 510 and its index at +52.
                m.WriteU8(c.S0 + 4294967272u, (byte)c.V1);
                c.RA = 0x801D10BCu;
                func_8006D58C(c, m);
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
            // Records 62 and 63 start at base + 3968. First, c.V0 goes back to base so that +5082
            // and +5210 reach +26 of records 79 and 81, just copied from records 1 and 3. Each is
            // lowered by one, the same step the records 4 to 7 block applied to records 5 and 7.
            c.S7 = 48u;
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294936976u;
            c.S4 = c.V0 + 4294966272u;
            c.S5 = 0u;
            c.S6 = 4294967254u;
            c.S2 = 4096u;
            c.S3 = 507u;
            c.S0 = c.V0 + 4294966276u;
            c.S1 = 4294967076u;
            c.V0 = c.V0 + 4294962304u;
            c.V1 = (uint)m.ReadU16(c.V0 + 5082u);
            c.A0 = (uint)m.ReadU16(c.V0 + 5210u);
            c.V1 = c.V1 + 4294967295u;
            c.A0 = c.A0 + 4294967295u;
            m.WriteU16(c.V0 + 5082u, (ushort)(c.V1 & 0xFFFF));
            m.WriteU16(c.V0 + 5210u, (ushort)(c.A0 & 0xFFFF));
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                // +26 starts at 65316 (-220) and rises by 256 per record, so record 63 gets 36.
                // +28 gets 65494 (-42) and +30 gets 507.
                m.WriteU16(c.S0 + 22u, (ushort)(c.S1 & 0xFFFF));
                m.WriteU16(c.S0 + 24u, (ushort)(c.S6 & 0xFFFF));
                m.WriteU16(c.S0 + 16u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 18u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 20u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 26u, (ushort)(c.S3 & 0xFFFF));
                c.RA = 0x801D1140u;
                func_8006D58C(c, m);
                c.S1 = c.S1 + 256u;
                c.S5 = c.S5 + 1u;
                m.WriteU8(c.S0 + 0, 0);
                c.S0 = c.S0 + 64u;
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
            // c.S0 = base + 3968, and c.S4 = c.S0 + 768 is record 74. It is written through c.A0
            // directly: +26 = 15, +28 = 65484 (-52), +2 = 64, +6 byte = 1 and +30 = 507.
            c.S7 = 64u;
            c.S0 = 2149580800u;
            c.S0 = c.S0 + 4294935952u;
            c.S4 = c.S0 + 768u;
            c.A0 = c.S4;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 15u;
            m.WriteU16(c.A0 + 26u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 4294967244u;
            m.WriteU16(c.A0 + 28u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 4096u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0 & 0xFFFF));
            m.WriteU16(c.A0 + 24u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 507u;
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = 1u;
            m.WriteU16(c.A0 + 2, (ushort)(c.S7 & 0xFFFF));
            m.WriteU16(c.A0 + 18u, (ushort)(0 & 0xFFFF));
            m.WriteU8(c.A0 + 6u, (byte)c.V0);
            c.RA = 0x801D11B8u;
            func_8006D58C(c, m);
            // Ten records, 64 to 73, start at base + 4096. Each gets +26 = 65308 (-228), +30 = 506
            // and its index at +52.
            c.S7 = 28u;
            c.S4 = c.S0 + 128u;
            c.S5 = 0u;
            c.S3 = 4294967068u;
            c.S2 = 4096u;
            c.S0 = c.S0 + 158u;
            c.S1 = 4294967220u;
            while (true) {
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 506u;
                m.WriteU16(c.S0 + 22u, (ushort)(c.S5 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967294u, (ushort)(c.S1 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967286u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967288u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.S0 + 4294967284u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D1210u;
                func_8006D58C(c, m);
                // +28 starts at -76 and rises by 32, while +2 starts at 28 and rises by 1. So
                // record 67 (i = 3) gets +28 = 20 and +2 = 31, and record 73 gets 212 and 37.
                c.S1 = c.S1 + 32u;
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                c.S4 = c.S4 + 64u;
                c.V0 = (int)c.S5 < 10 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S7 = c.S7 + 1u;
            }
            c.S7 = c.S7 + 1u;
            // Records 75 and 76 start at base + 4800, and both get +2 = 2. c.S1 = base is never
            // advanced, so both take record 0's +26 and +20.
            c.S7 = 2u;
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294936080u;
            c.S4 = c.V0 + 704u;
            c.S5 = 0u;
            c.S1 = c.V0 + 4294963200u;
            c.S0 = c.V0 + 734u;
            while (true) {
                m.WriteU16(c.S0 + 4294967268u, (ushort)(c.S7 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 26u);
                m.WriteU16(c.S0 + 4294967292u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = (uint)m.ReadU16(c.S1 + 20u);
                // Record 75 takes record 0's +6 byte, its +22, and its +28 minus 82. Record 76
                // reads +134, +150 and +156, which are record 2's +6, +22 and +28, and adds 82 to
                // the last.
                if (c.S5 == 0u) {
                    m.WriteU16(c.S0 + 4294967286u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = (uint)m.ReadU8(c.S1 + 6u);
                    m.WriteU8(c.S0 + 4294967272u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 28u);
                    c.V0 = c.V0 + 4294967214u;
                    m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = (uint)m.ReadU16(c.S1 + 22u);
                    m.WriteU16(c.S0 + 4294967288u, (ushort)(c.V0 & 0xFFFF));
                } else {
                    m.WriteU16(c.S0 + 4294967286u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = (uint)m.ReadU8(c.S1 + 134u);
                    m.WriteU8(c.S0 + 4294967272u, (byte)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S1 + 156u);
                    c.V0 = c.V0 + 82u;
                    m.WriteU16(c.S0 + 4294967294u, (ushort)(c.V0 & 0xFFFF));
                    c.V0 = (uint)m.ReadU16(c.S1 + 150u);
                    m.WriteU16(c.S0 + 4294967288u, (ushort)(c.V0 & 0xFFFF));
                }
                c.A0 = c.S4;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.V0 = 4096u;
                // Both records then get 4096 at +24, 0 at +18 and 500 at +30 before the call.
                m.WriteU16(c.S0 + 4294967290u, (ushort)(c.V0 & 0xFFFF));
                c.V0 = 500u;
                m.WriteU16(c.S0 + 4294967284u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.S0 + 0, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x801D12DCu;
                func_8006D58C(c, m);
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 64u;
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
            // Records 88 and 89 (base + 5632) get +2 = 66 and zero at +26, +28 and the +4 byte.
            // They are not passed to either function.
            c.S7 = 66u;
            c.S5 = 0u;
            c.V0 = 2149580800u;
            c.V0 = c.V0 + 4294936784u;
            c.V1 = c.V0 + 836u;
            while (true) {
                c.S5 = c.S5 + 1u;
                m.WriteU16(c.V1 + 4294967294u, (ushort)(c.S7 & 0xFFFF));
                m.WriteU16(c.V1 + 22u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.V1 + 24u, (ushort)(0 & 0xFFFF));
                m.WriteU8(c.V1 + 0, 0);
                c.V0 = (int)c.S5 < 2 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.V1 = c.V1 + 64u;
            }
            c.V1 = c.V1 + 64u;
            // The ten caller values are reloaded from the slots they were stored in, and c.SP is
            // raised by 64, which undoes the drop made on entry.
            c.RA = m.ReadU32(c.SP + 60u);
            c.FP = m.ReadU32(c.SP + 56u);
            c.S7 = m.ReadU32(c.SP + 52u);
            c.S6 = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 64u;
            return;
        }

    }
}
