/*
 * Sets up a numbered slot and then draws and updates a list of bit-mask entries, working only
 * through the register context c and the memory interface m at fixed addresses.
 * func_801F01DC_practice takes the index at 0x800B0000-0x501C, stores a buffer pointer and four
 * pointers derived from that buffer's header in per-slot tables, and clears fields of the matching
 * 1620-byte record. It also zeroes the entry count at 0x800B0000-0x5240. func_801F07A8_practice
 * walks that many words from 0x800D4278 and draws each one through func_801F0444, which draws one
 * label per set bit and returns the cursor after the last label. func_801F0A28_practice counts
 * down the word at -0x5250, sets the flag at -0x5068, and can empty the list. Each routine saves
 * the S registers it uses and restores them before it returns.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F01DC_practice(CpuContext c, IMemory m) {
            CallRing.Enter(0x801F01DCu);
            // Reserves a 0x30-byte frame; adding 0xFFFFFFD0 wraps to SP - 0x30. S0-S5 and RA go to
            // slots 0x10-0x28 and are reloaded at the end.
            c.SP = unchecked(c.SP + 0xFFFFFFD0u);
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            m.WriteU32(unchecked(c.SP + 0x14u), c.S1); // sw
            c.S1 = 0x801F0000u + 0x56D8u;
            m.WriteU32(unchecked(c.SP + 0x1Cu), c.S3); // sw
            c.S3 = 0x800B0000u - 0x4B98u;
            m.WriteU32(unchecked(c.SP + 0x10u), c.S0); // sw
            c.S0 = 0x800B0000u - 0x267Cu;
            c.A0 = 0x800A0000u;
            m.WriteU32(unchecked(c.SP + 0x20u), c.S4); // sw
            // S4 is the one-based index from 0x800B0000-0x501C. S5 = S4 - 1 is the slot used by
            // every table below, and S2 = 4*S5 is its byte offset into the word tables. For
            // example, S4 = 3 gives S5 = 2 and S2 = 8.
            c.S4 = m.ReadU32(unchecked(c.V0 - 0x501Cu));
            c.A0 = unchecked(c.A0 - 0x334Cu);
            m.WriteU32(unchecked(c.SP + 0x28u), c.RA); // sw
            m.WriteU32(unchecked(c.SP + 0x24u), c.S5); // sw
            m.WriteU32(unchecked(c.SP + 0x18u), c.S2); // sw
            c.V0 = unchecked(c.S4 + 0xFFFFFFFFu);
            c.S5 = c.V0;
            c.S2 = unchecked(c.S5 << 2);
            // The zero-based slot is published at -0x5050 and read back from memory after the
            // calls near the end.
            m.WriteU32(unchecked(c.V1 - 0x5050u), c.V0); // sw
            // The cursor word at S3+0x1C becomes this slot's entry in the table at 0x801F56D8. S1
            // keeps the address of that entry so the header reads below can reach the buffer
            // through it.
            c.V0 = m.ReadU32(unchecked(c.S3 + 0x1Cu));
            c.S1 = unchecked(c.S2 + c.S1);
            m.WriteU32(c.S1, c.V0); // sw
            // The shift-subtract chain multiplies by 1620: 8S5-S5 = 7S5, times 4 = 28S5, minus S5
            // = 27S5, then 16*27S5 - 27S5 = 405S5, times 4 = 1620S5. This is the stride of the
            // records based at 0x800B0000-0x267C; for example, S5 = 2 gives 3240.
            c.V0 = unchecked(c.S5 << 3);
            c.V0 = unchecked(c.V0 - c.S5);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 = unchecked(c.V0 - c.S5);
            c.V1 = unchecked(c.V0 << 4);
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 + c.S0);
            // The signed halfword at record+0x406 is doubled and indexes a halfword table at
            // 0x800A0000-0x334C. The loaded value becomes A0 for func_80010AB8.
            c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.V1 + 0x406u))); // lh
            c.V1 = 0x800B0000u;
            c.V0 = unchecked(c.V0 << 1);
            c.V0 = unchecked(c.V0 + c.A0);
            c.A0 = unchecked((uint)(short)m.ReadU16(c.V0));
            c.V0 = 0x800B0000u;
            // The word at -0x5018, minus 1, is stored at -0x5014. It is the argument of the second
            // func_801EFE08 call.
            c.V0 = m.ReadU32(unchecked(c.V0 - 0x5018u));
            c.A1 = m.ReadU32(unchecked(c.S3 + 0x1Cu));
            c.V0 = unchecked(c.V0 - 1u);
            m.WriteU32(unchecked(c.V1 - 0x5014u), c.V0); // sw
            c.RA = 0x801F0290u;
            // A1 is the old cursor value. The V0 this call returns is left untouched until the
            // cursor update, where it is added to the cursor.
            func_80010AB8(c, m);
            c.T0 = 0x0u;
            // S0 moves one record lower so that adding 1620*S4 (built in A0 below) lands on record
            // S5, since 1620*S4 - 1620 = 1620*S5.
            c.S0 = unchecked(c.S0 - 1620u);
            c.A0 = 0x801F0000u;
            c.A0 = unchecked(c.A0 + 0x56F8u);
            c.A0 = unchecked(c.S2 + c.A0);
            c.A3 = 0x801F0000u;
            // The buffer starts with three size words. The first derived pointer is buffer+0xC,
            // stored in the table at 0x801F56F8.
            c.V1 = m.ReadU32(c.S1);
            c.A3 = unchecked(c.A3 + 0x56E8u);
            c.V1 = unchecked(c.V1 + 0xCu);
            m.WriteU32(c.A0, c.V1); // sw
            c.A0 = 0x801F0000u;
            // The second pointer is buffer + size0 + 0x10, stored at 0x801F55F8.
            c.A1 = m.ReadU32(c.S1);
            c.A0 = unchecked(c.A0 + 0x55F8u);
            c.V1 = m.ReadU32(c.A1);
            c.A0 = unchecked(c.S2 + c.A0);
            c.V1 = unchecked(c.V1 + 0x10u);
            c.A1 = unchecked(c.A1 + c.V1);
            m.WriteU32(c.A0, c.A1); // sw
            c.A1 = 0x801F0000u;
            // The third pointer is buffer + size0 + size1 + 0x14, stored at 0x801F5720.
            c.A0 = m.ReadU32(c.S1);
            c.A1 = unchecked(c.A1 + 0x5720u);
            c.V1 = m.ReadU32(unchecked(c.A0 + 0x4u));
            c.A2 = m.ReadU32(c.A0);
            c.A1 = unchecked(c.S2 + c.A1);
            c.V1 = unchecked(c.V1 + c.A2);
            c.V1 = unchecked(c.V1 + 0x14u);
            c.A0 = unchecked(c.A0 + c.V1);
            m.WriteU32(c.A1, c.A0); // sw
            // The fourth pointer is buffer + size0 + size1 + size2 + 0x14, stored at 0x801F56E8.
            // For example, sizes 0x20, 0x40 and 0x10 give offsets 0xC, 0x30, 0x74 and 0x84.
            c.A2 = m.ReadU32(c.S1);
            c.A3 = unchecked(c.S2 + c.A3);
            c.A1 = m.ReadU32(unchecked(c.A2 + 0x4u));
            c.A0 = m.ReadU32(c.A2);
            c.V1 = m.ReadU32(unchecked(c.A2 + 0x8u));
            c.A1 = unchecked(c.A1 + 0x4u);
            c.A0 = unchecked(c.A0 + c.A1);
            c.V1 = unchecked(c.V1 + c.A0);
            c.V1 = unchecked(c.V1 + 0x10u);
            c.A2 = unchecked(c.A2 + c.V1);
            // This is the same 1620 multiply, applied to S4, and it is interleaved with the fourth
            // pointer's store.
            c.V1 = unchecked(c.S4 << 3);
            c.V1 = unchecked(c.V1 - c.S4);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 - c.S4);
            c.A0 = unchecked(c.V1 << 4);
            c.A0 = unchecked(c.A0 - c.V1);
            m.WriteU32(c.A3, c.A2); // sw
            // The cursor at S3+0x1C advances by the value func_80010AB8 returned, so the next
            // slot's buffer starts after this one.
            c.V1 = m.ReadU32(unchecked(c.S3 + 0x1Cu));
            c.A0 = unchecked(c.A0 << 2);
            c.V1 = unchecked(c.V1 + c.V0);
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 0x6EF8u);
            c.V0 = unchecked(c.S2 + c.V0);
            m.WriteU32(unchecked(c.S3 + 0x1Cu), c.V1); // sw
            // Zeroes this slot's words in the tables at 0x800D6EF8 and 0x800D6EE8.
            m.WriteU32(c.V0, 0x0u); // sw
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 0x6EE8u);
            c.S2 = unchecked(c.S2 + c.V0);
            c.V0 = unchecked(c.A0 + c.S0);
            m.WriteU32(c.S2, 0x0u); // sw
            // Clears record+0x53A, and the loop then clears the five bytes record+0x5B4 to +0x5B8.
            m.WriteU16(unchecked(c.V0 + 0x53Au), unchecked((ushort)0x0u)); // sh
            c.V0 = unchecked(c.T0 + c.A0);
            // T0 runs from 0 to 4, with a signed test against 5. V0 is rebuilt from T0+A0 before
            // each pass because the comparison reuses V0.
            while (true) {
                c.V0 = unchecked(c.V0 + c.S0);
                m.WriteU8(unchecked(c.V0 + 0x5B4u), unchecked((byte)0x0u)); // sb
                c.T0 = unchecked(c.T0 + 1u);
                c.V0 = (uint)((int)c.T0 < (int)5 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = unchecked(c.T0 + c.A0);
            }
            c.V0 = unchecked(c.T0 + c.A0);
            c.S0 = 0x800B0000u;
            c.A1 = 0x800B0000u;
            // 0x800B0000-11472 equals 0x800B0000-0x2CD0, which is exactly 1620 below the base at
            // -0x267C. With 1620*(S5+1) added, it addresses the same record S5, whose +0x5B0
            // halfword is then cleared.
            c.A1 = unchecked(c.A1 - 11472u);
            c.V0 = unchecked(c.S5 + 1u);
            c.V1 = unchecked(c.V0 << 3);
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 - c.V0);
            c.V0 = unchecked(c.V1 << 4);
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = unchecked(c.V0 << 2);
            // A0 takes the slot from -0x5050 for func_801EFE08 before the entry count is cleared.
            c.A0 = m.ReadU32(unchecked(c.S0 - 0x5050u));
            c.V0 = unchecked(c.V0 + c.A1);
            m.WriteU16(unchecked(c.V0 + 0x5B0u), unchecked((ushort)0x0u)); // sh
            c.V0 = 0x800B0000u;
            // Empties the list. func_801F07A8_practice uses this count as its number of entries,
            // and func_801F0A28_practice can also zero it.
            m.WriteU32(unchecked(c.V0 - 0x5240u), 0x0u); // sw
            c.RA = 0x801F03DCu;
            func_801EFE08(c, m);
            c.V1 = 0x800D0000u;
            // S0 holds 0x800B0000 across func_801EFE08. The slot is re-read from memory, and its
            // word from the table at 0x800D6ED8 becomes A0 for func_801F125C.
            c.V0 = m.ReadU32(unchecked(c.S0 - 0x5050u));
            c.V1 = unchecked(c.V1 + 0x6ED8u);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 = unchecked(c.V0 + c.V1);
            c.A0 = m.ReadU32(c.V0);
            c.RA = 0x801F03FCu;
            func_801F125C(c, m);
            c.V0 = 0x800B0000u;
            // Runs func_801EFE08 again with the value stored at -0x5014, then func_801EFBBC.
            c.A0 = m.ReadU32(unchecked(c.V0 - 0x5014u));
            c.RA = 0x801F040Cu;
            func_801EFE08(c, m);
            c.RA = 0x801F0414u;
            func_801EFBBC(c, m);
            c.V1 = 0x800B0000u;
            c.RA = m.ReadU32(unchecked(c.SP + 0x28u)); // lw
            c.S5 = m.ReadU32(unchecked(c.SP + 0x24u)); // lw
            c.S4 = m.ReadU32(unchecked(c.SP + 0x20u)); // lw
            c.S3 = m.ReadU32(unchecked(c.SP + 0x1Cu)); // lw
            c.S2 = m.ReadU32(unchecked(c.SP + 0x18u)); // lw
            c.S1 = m.ReadU32(unchecked(c.SP + 0x14u)); // lw
            c.S0 = m.ReadU32(unchecked(c.SP + 0x10u)); // lw
            // After the saved registers are restored, 10 is stored at -0x4FFC and the frame is
            // released.
            c.V0 = 0xAu;
            m.WriteU32(unchecked(c.V1 - 0x4FFCu), c.V0); // sw
            c.SP = unchecked(c.SP + 0x30u);
        }

        // Draws one label at the cursor held in S0..S3 through func_8006C268.
        private static void DrawPracticeLabel(CpuContext c, IMemory m, uint text, uint returnAddress) {
            // The text address goes in the stack slot SP+0x10 as the fifth argument because A0-A3
            // carry S0-S3. The caller's 0x30 frame keeps 0x10-0x17 free for this. V0, A0-A3 and RA
            // are overwritten.
            c.V0 = text;
            m.WriteU32(unchecked(c.SP + 0x10u), c.V0); // sw
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S3;
            c.RA = returnAddress;
            func_8006C268(c, m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F0444(CpuContext c, IMemory m) {
            // A0 is the starting cursor and is copied to S0, which advances by each label's width.
            // A1-A3 go to S1-S3 and are passed unchanged to every draw.
            CallRing.Enter(0x801F0444u);
            c.SP = unchecked(c.SP - 0x30u);
            m.WriteU32(unchecked(c.SP + 0x18u), c.S0); // sw
            c.S0 = c.A0;
            m.WriteU32(unchecked(c.SP + 0x1Cu), c.S1); // sw
            c.S1 = c.A1;
            m.WriteU32(unchecked(c.SP + 0x20u), c.S2); // sw
            c.S2 = c.A2;
            m.WriteU32(unchecked(c.SP + 0x24u), c.S3); // sw
            c.S3 = c.A3;
            m.WriteU32(unchecked(c.SP + 0x28u), c.S4); // sw
            // The fifth argument, a bit mask, is read from the caller's SP+0x10, which is SP+0x40
            // after this frame.
            c.S4 = m.ReadU32(unchecked(c.SP + 0x40u)); // lw
            // V1 records whether any label has been drawn yet. It picks between paired labels and
            // decides whether the shared label at 0x801F4F70 is drawn first.
            c.V1 = 0x0u;
            m.WriteU32(unchecked(c.SP + 0x2Cu), c.RA); // sw
            // For bit 0x1, A0-A3 still hold the entry arguments, so func_8006C268 is called
            // directly and the cursor advances by 15.
            if ((c.S4 & 0x1u) != 0u) {
                c.V0 = 0x801F0000u + 0x4F68u;
                m.WriteU32(unchecked(c.SP + 0x10u), c.V0); // sw
                c.RA = 0x801F0490u;
                func_8006C268(c, m);
                c.S0 = unchecked(c.S0 + 15u);
                c.V1 = 0x1u;
            }
            // Bits 0x1000, 0x4000, 0x2000 and 0x8000 are tested in that order. After an earlier
            // label, the first label of each pair is drawn with a step of 22 or 26; otherwise the
            // second label is drawn with a step of 11 or 15. For example, mask 0x1001 from cursor
            // 100 draws at 100, then at 115, and returns 137.
            if ((c.S4 & 0x1000u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F58u, 0x801F04C8u);
                    c.S0 = unchecked(c.S0 + 22u);
                } else {
                    DrawPracticeLabel(c, m, 0x801F4F64u, 0x801F04F0u);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                c.V1 = 0x1u;
            }
            if ((c.S4 & 0x4000u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F5Cu, 0x801F0528u);
                    c.S0 = unchecked(c.S0 + 22u);
                } else {
                    DrawPracticeLabel(c, m, 0x801F4F66u, 0x801F0550u);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                c.V1 = 0x1u;
            }
            if ((c.S4 & 0x2000u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F54u, 0x801F0588u);
                    c.S0 = unchecked(c.S0 + 26u);
                } else {
                    DrawPracticeLabel(c, m, 0x801F4F62u, 0x801F05B0u);
                    c.S0 = unchecked(c.S0 + 15u);
                }
                c.V1 = 0x1u;
            }
            if ((c.S4 & 0x8000u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F50u, 0x801F05E8u);
                    c.S0 = unchecked(c.S0 + 26u);
                } else {
                    DrawPracticeLabel(c, m, 0x801F4F60u, 0x801F0610u);
                    c.S0 = unchecked(c.S0 + 15u);
                }
                c.V1 = 0x1u;
            }
            // For bits 0x40, 0x20, 0x80 and 0x10, the label at 0x801F4F70 (step 11) is drawn first
            // only after an earlier label. The bit's own label then steps 13, so mask 0x40 alone
            // from 50 returns 63.
            if ((c.S4 & 0x40u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F70u, 0x801F0648u);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                DrawPracticeLabel(c, m, 0x801F556Cu, 0x801F066Cu);
                c.S0 = unchecked(c.S0 + 13u);
                c.V1 = 0x1u;
            }
            if ((c.S4 & 0x20u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F70u, 0x801F06A4u);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                DrawPracticeLabel(c, m, 0x801F557Cu, 0x801F06C8u);
                c.S0 = unchecked(c.S0 + 13u);
                c.V1 = 0x1u;
            }
            if ((c.S4 & 0x80u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F70u, 0x801F0700u);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                DrawPracticeLabel(c, m, 0x801F55F0u, 0x801F0724u);
                c.S0 = unchecked(c.S0 + 13u);
                c.V1 = 0x1u;
            }
            // This is the last test, so V1 is not updated.
            if ((c.S4 & 0x10u) != 0u) {
                if (c.V1 != 0u) {
                    DrawPracticeLabel(c, m, 0x801F4F70u, 0x801F075Cu);
                    c.S0 = unchecked(c.S0 + 11u);
                }
                DrawPracticeLabel(c, m, 0x801F570Cu, 0x801F0780u);
                c.S0 = unchecked(c.S0 + 13u);
            }
            // Returns the cursor after the last label; a mask of 0 returns the starting A0
            // unchanged.
            c.V0 = c.S0;
            c.RA = m.ReadU32(unchecked(c.SP + 0x2Cu)); // lw
            c.S4 = m.ReadU32(unchecked(c.SP + 0x28u)); // lw
            c.S3 = m.ReadU32(unchecked(c.SP + 0x24u)); // lw
            c.S2 = m.ReadU32(unchecked(c.SP + 0x20u)); // lw
            c.S1 = m.ReadU32(unchecked(c.SP + 0x1Cu)); // lw
            c.S0 = m.ReadU32(unchecked(c.SP + 0x18u)); // lw
            c.SP = unchecked(c.SP + 0x30u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F07A8_practice(CpuContext c, IMemory m) {
            CallRing.Enter(0x801F07A8u);
            c.V0 = 0x800B0000u;
            // Nothing is drawn unless the word at 0x800B0000-0x5A1C is zero and the word at
            // 0x801F4EC4 equals 2. The registers are still saved and restored either way.
            c.V0 = m.ReadU32(unchecked(c.V0 - 0x5A1Cu));
            c.SP = unchecked(c.SP - 0x40u);
            m.WriteU32(unchecked(c.SP + 0x38u), c.FP); // sw
            // FP keeps the starting cursor, and S1 is the running cursor compared against it.
            c.FP = c.A0;
            m.WriteU32(unchecked(c.SP + 0x3Cu), c.RA); // sw
            m.WriteU32(unchecked(c.SP + 0x34u), c.S7); // sw
            m.WriteU32(unchecked(c.SP + 0x30u), c.S6); // sw
            m.WriteU32(unchecked(c.SP + 0x2Cu), c.S5); // sw
            m.WriteU32(unchecked(c.SP + 0x28u), c.S4); // sw
            m.WriteU32(unchecked(c.SP + 0x24u), c.S3); // sw
            m.WriteU32(unchecked(c.SP + 0x20u), c.S2); // sw
            m.WriteU32(unchecked(c.SP + 0x1Cu), c.S1); // sw
            m.WriteU32(unchecked(c.SP + 0x18u), c.S0); // sw
            if (c.V0 == 0u) {
                c.V0 = 0x801F0000u;
                c.V1 = m.ReadU32(unchecked(c.V0 + 0x4EC4u));
                c.A1 = 0x800B0000u;
                if (c.V1 == 2u) {
                    c.V0 = 0x800B0000u;
                    // Uses the same 1620-byte record addressing as func_801F01DC_practice to store
                    // 5000 at record+0x5EA. It also stores 5000 at +4 of a 20-byte-stride table at
                    // 0x800E0000-0x7BD0; index 2 gives offsets 3240 and 40.
                    c.A0 = m.ReadU32(unchecked(c.V0 - 0x501Cu));
                    c.A1 = unchecked(c.A1 - 0x2CD0u);
                    c.V0 = unchecked(c.A0 << 3);
                    c.V0 = unchecked(c.V0 - c.A0);
                    c.V0 = unchecked(c.V0 << 2);
                    c.V0 = unchecked(c.V0 - c.A0);
                    c.V1 = unchecked(c.V0 << 4);
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.V1 = unchecked(c.V1 << 2);
                    c.V1 = unchecked(c.V1 + c.A1);
                    c.A1 = 5000u;
                    m.WriteU16(unchecked(c.V1 + 0x5EAu), unchecked((ushort)c.A1)); // sh
                    c.V1 = 0x800E0000u;
                    c.V1 = unchecked(c.V1 - 0x7BD0u);
                    c.V0 = unchecked(c.A0 << 2);
                    c.V0 = unchecked(c.V0 + c.A0);
                    c.V0 = unchecked(c.V0 << 2);
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(unchecked(c.V0 + 0x4u), unchecked((ushort)c.A1)); // sh
                    c.RA = 0x801F084Cu;
                    // func_801F2374 is called four times, and only its returned pointer in V0 is
                    // used. S0 keeps the first result so it can be combined with the second.
                    func_801F2374(c, m);
                    c.S0 = c.V0;
                    c.RA = 0x801F0854u;
                    func_801F2374(c, m);
                    c.V1 = m.ReadU32(unchecked(c.S0 + 0x14u));
                    c.V0 = m.ReadU32(unchecked(c.V0 + 0x30u));
                    c.S2 = 0x0u;
                    c.V1 = unchecked(c.V1 + c.V0);
                    // S4 = word(first+0x14) + word(second+0x30) - 14. It is the A1 passed to every
                    // draw in the loop.
                    c.S4 = unchecked(c.V1 - 14u);
                    c.RA = 0x801F086Cu;
                    func_801F2374(c, m);
                    c.S1 = c.FP;
                    c.V0 = m.ReadU32(unchecked(c.V0 + 0x18u));
                    c.V1 = 0x800B0000u;
                    c.V0 = unchecked(c.V0 + 400u);
                    // The third result's +0x18 word plus 400 is stored at -0x4CAC.
                    m.WriteU32(unchecked(c.V1 - 0x4CACu), c.V0); // sw
                    c.RA = 0x801F0884u;
                    func_801F2374(c, m);
                    c.V1 = 0x800B0000u;
                    c.V0 = m.ReadU32(unchecked(c.V0 + 0x2Cu));
                    c.V1 = m.ReadU32(unchecked(c.V1 - 0x5240u));
                    // S7 = fourth result's +0x2C word minus 111 is the width budget. The loop
                    // stops as soon as S1-FP is no longer below it (signed).
                    c.S7 = unchecked(c.V0 - 111u);
                    if ((int)c.V1 > 0) {
                        // S5 walks the entries from 0x800D4278. S3 starts at -4 so that S3+S6
                        // addresses the previous entry. Both advance by 4 on every pass, including
                        // skipped entries.
                        c.S3 = 0xFFFFFFFCu;
                        c.V0 = 0x800D0000u;
                        c.S6 = unchecked(c.V0 + 0x4278u);
                        c.S5 = c.S6;
                        while (true) {
                            // The width is checked before each entry, so a full row ends the loop
                            // even if entries remain.
                            c.V0 = unchecked(c.S1 - c.FP);
                            c.V0 = (uint)((int)c.V0 < (int)c.S7 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = 0x800u;
                                break;
                            }
                            c.V1 = m.ReadU32(c.S5);
                            // Entries equal to 0x800, 0, 8, 2 or the word at -0x50BC draw nothing
                            // and leave the cursor where it is.
                            if (c.V1 != 0x800u) {
                                c.V0 = 0x800B0000u;
                                c.V0 = m.ReadU32(unchecked(c.V0 - 0x50BCu));
                                if (c.V1 != c.V0 && c.V1 != 0u && c.V1 != 8u && c.V1 != 2u) {
                                    c.S0 = c.V1;
                                    if ((int)c.S2 > 0) {
                                        c.V1 = m.ReadU32(unchecked(c.S3 + c.S6));
                                        c.A0 = c.S0 & ~c.V1;
                                        // The test passes when the previous entry is non-empty,
                                        // all its bits are in the current entry, the current entry
                                        // adds bits, and at least one of those bits lies in 0xF0.
                                        // In that case the label at 0x801F4F70 is drawn, the
                                        // cursor steps 13, and only the new bits are kept. For
                                        // example, previous 0x1000 and current 0x1020 leave 0x20;
                                        // otherwise the cursor steps 6.
                                        if ((c.V1 & c.S0) != 0u && c.A0 != 0u && (c.V1 & ~c.S0) == 0u && (c.S0 & 0xF0u) != 0u) {
                                            c.S0 = c.A0;
                                            c.T0 = 0x801F4F70u;
                                            m.WriteU32(unchecked(c.SP + 0x10u), c.T0); // sw
                                            c.A0 = c.S1;
                                            c.A1 = c.S4;
                                            c.A2 = 0x80u;
                                            c.A3 = 0x0u;
                                            c.RA = 0x801F0954u;
                                            func_8006C268(c, m);
                                            c.S1 = unchecked(c.S1 + 13u);
                                        } else {
                                            c.S1 = unchecked(c.S1 + 6u);
                                        }
                                        // Strips any 0x1000-0x8000 bits the previous entry had.
                                        // For example, previous 0x2000 and current 0x2001 leave
                                        // 0x0001.
                                        c.V0 = m.ReadU32(unchecked(c.S3 + c.S6));
                                        c.V0 = ~(c.V0 & 0xF000u);
                                        c.S0 = c.S0 & c.V0;
                                    }
                                    c.V0 = 0x800B0000u;
                                    // The entry whose zero-based position equals the word at
                                    // -0x5260 minus 1 gets A2 = 0x1E or 0xFA, chosen by bit 0x8 of
                                    // the word at -0x50CC; all others get 0x80. With -0x5260 = 3,
                                    // that is the third entry.
                                    c.V0 = m.ReadU32(unchecked(c.V0 - 0x5260u));
                                    c.V0 = unchecked(c.V0 - 1u);
                                    c.A0 = c.S1;
                                    c.A1 = c.S4;
                                    m.WriteU32(unchecked(c.SP + 0x10u), c.S0); // sw
                                    if (c.S2 != c.V0) {
                                        c.A2 = 0x80u;
                                    } else {
                                        c.V0 = 0x800B0000u;
                                        c.V0 = m.ReadU32(unchecked(c.V0 - 0x50CCu));
                                        c.V0 = c.V0 & 0x8u;
                                        c.A2 = c.V0 == 0u ? 0x1Eu : 0xFAu;
                                    }
                                    c.A3 = 0x0u;
                                    c.RA = 0x801F09D8u;
                                    // The mask goes in as the stack argument, and the returned
                                    // cursor replaces S1.
                                    func_801F0444(c, m);
                                    c.S1 = c.V0;
                                }
                            }
                            c.S3 = unchecked(c.S3 + 4u);
                            c.V0 = 0x800B0000u;
                            // The count is re-read from memory on every pass, so a change to
                            // -0x5240 during the draws changes where the loop stops.
                            c.V0 = m.ReadU32(unchecked(c.V0 - 0x5240u));
                            c.S2 = unchecked(c.S2 + 1u);
                            c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);
                            c.S5 = unchecked(c.S5 + 4u);
                            if (c.V0 == 0u) {
                                break;
                            }
                        }
                    }
                }
            }
            c.RA = m.ReadU32(unchecked(c.SP + 0x3Cu)); // lw
            c.FP = m.ReadU32(unchecked(c.SP + 0x38u)); // lw
            c.S7 = m.ReadU32(unchecked(c.SP + 0x34u)); // lw
            c.S6 = m.ReadU32(unchecked(c.SP + 0x30u)); // lw
            c.S5 = m.ReadU32(unchecked(c.SP + 0x2Cu)); // lw
            c.S4 = m.ReadU32(unchecked(c.SP + 0x28u)); // lw
            c.S3 = m.ReadU32(unchecked(c.SP + 0x24u)); // lw
            c.S2 = m.ReadU32(unchecked(c.SP + 0x20u)); // lw
            c.S1 = m.ReadU32(unchecked(c.SP + 0x1Cu)); // lw
            c.S0 = m.ReadU32(unchecked(c.SP + 0x18u)); // lw
            c.SP = unchecked(c.SP + 0x40u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F0A28_practice(CpuContext c, IMemory m) {
            CallRing.Enter(0x801F0A28u);
            c.V0 = 0x800E0000u;
            // Acts only when the word at 0x800E0000-0x1400 equals 4. It also requires the signed
            // halfword at +0x41C of the current 1620-byte record to be 0, 1 or 5.
            c.V1 = m.ReadU32(unchecked(c.V0 - 0x1400u));
            c.A0 = 0x800B0000u;
            if (c.V1 != 4u) {
                return;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 0x501Cu));
            c.A0 = unchecked(c.A0 - 0x2CD0u);
            c.V1 = unchecked(c.V0 << 3);
            c.V1 = unchecked(c.V1 - c.V0);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 - c.V0);
            c.V0 = unchecked(c.V1 << 4);
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 = unchecked(c.V0 + c.A0);
            c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.V0 + 0x41Cu))); // lh
            if (c.V1 != 0u && c.V1 != 5u && c.V1 != 1u) {
                return;
            }
            c.A0 = 0x800B0000u;
            // Counts down the word at -0x5250. At zero or below it is clamped to 0, the flag at
            // -0x5068 is set, and -0x5260 becomes 100; once the counter is at 0, this repeats on
            // every call.
            c.V0 = m.ReadU32(unchecked(c.A0 - 0x5250u));
            c.V0 = unchecked(c.V0 - 1u);
            m.WriteU32(unchecked(c.A0 - 0x5250u), c.V0); // sw
            if ((int)c.V0 <= 0) {
                c.V0 = 0x800B0000u;
                c.V1 = 0x1u;
                m.WriteU32(unchecked(c.A0 - 0x5250u), 0x0u); // sw
                c.A0 = 0x800B0000u;
                m.WriteU32(unchecked(c.V0 - 0x5068u), c.V1); // sw
                c.V0 = m.ReadU32(unchecked(c.A0 - 0x5260u));
                c.V1 = 100u;
                // The write is skipped when the value is already 100, so the word ends up as 100
                // either way.
                if (c.V0 != c.V1) {
                    m.WriteU32(unchecked(c.A0 - 0x5260u), c.V1); // sw
                }
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 0x5250u));
            // While the counter is below 11 (signed), a list whose single entry is exactly 0x2000
            // or 0x8000 is emptied. func_801F07A8_practice then draws nothing.
            c.V0 = (uint)((int)c.V0 < 11 ? 1 : 0);
            c.A0 = 0x800B0000u;
            if (c.V0 != 0u) {
                c.V1 = m.ReadU32(unchecked(c.A0 - 0x5240u));
                c.V0 = 0x800D0000u;
                if (c.V1 == 1u) {
                    c.V1 = m.ReadU32(unchecked(c.V0 + 0x4278u));
                    c.V0 = 0x8000u;
                    if (c.V1 == 0x2000u || c.V1 == 0x8000u) {
                        m.WriteU32(unchecked(c.A0 - 0x5240u), 0x0u); // sw
                    }
                }
            }
            c.A0 = 0x801F0000u;
            // The word at 0x801F55EC counts calls that reach this point. Results below 21 return
            // early; reaching 21 sets the flag at -0x5068 and resets the count, so from 0 the flag
            // is set once every 21 such calls.
            c.V0 = m.ReadU32(unchecked(c.A0 + 0x55ECu));
            c.V0 = unchecked(c.V0 + 1u);
            m.WriteU32(unchecked(c.A0 + 0x55ECu), c.V0); // sw
            c.V0 = (uint)((int)c.V0 < 21 ? 1 : 0);
            c.V1 = 0x800B0000u;
            if (c.V0 != 0u) {
                return;
            }
            c.V0 = 0x1u;
            m.WriteU32(unchecked(c.V1 - 0x5068u), c.V0); // sw
            m.WriteU32(unchecked(c.A0 + 0x55ECu), 0x0u); // sw
        }
    }
}
